/*
 * Response message that builds one TempGroupMsg for each element of the groupList JSON array. Each
 * element's fields are read by TempGroupMsg.readBody.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex.txl
{
    public class StaticGroupSyncRsp : MessageBody
    {
        public List<TempGroupMsg> TempGroupMsg { get; set; }

        protected override void readBody(dynamic data)
        {
            JArray groupArray = data.groupList;
            // The list is rebuilt on every read, so an empty groupList leaves an empty, non-null
            // list rather than stale entries.
            this.TempGroupMsg = new List<TempGroupMsg>();

            if (groupArray.Count > 0)
            {
                for (int i = 0; i < groupArray.Count; i++)
                {
                    TempGroupMsg groupMsg = new TempGroupMsg();
                    dynamic groupNode = groupArray[i];
                    groupMsg.readBody(groupNode);
                    this.TempGroupMsg.Add(groupMsg);
                }
            }
        }
    }
}

using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex.txl
{
    public class StaticGroupSyncRsp : MessageBody
    {
        public List<TempGroupMsg> TempGroupMsg { get; set; }

        protected override void readBody(dynamic data)
        {
            // A missing groupList gives null here and Count throws; an empty array yields an empty
            // list.
            JArray PersonJarray = data.groupList;
            this.TempGroupMsg = new List<TempGroupMsg>();

            if (PersonJarray.Count > 0)
            {
                for (int i = 0; i < PersonJarray.Count; i++)
                {
                    // This local shadows the property of the same name, so the list is reached
                    // through this.
                    TempGroupMsg TempGroupMsg = new TempGroupMsg();
                    dynamic PersonNode = PersonJarray[i];
                    TempGroupMsg.readBody(PersonNode);
                    this.TempGroupMsg.Add(TempGroupMsg);
                }
            }
        }
    }
}

/*
 * Parses a response that lists department-contact links with a data version, turning each
 * contactRelationList element into a DeptConsInfo in array order.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex.txl
{
    public class DeptsWithConRsp : MessageBody
    {
        public long dataVersion { get; set; }
        public List<DeptConsInfo> contactRelationList { get; set; }

        protected override void readBody(dynamic data)
        {
            dataVersion = data.dataVersion;

            // contactRelationList must be a JSON array. An empty array leaves an empty list rather
            // than null, and each call replaces the earlier list.
            JArray contactRelationArray = (JArray)data.contactRelationList;
            contactRelationList = new List<DeptConsInfo>();
            if (contactRelationArray.Count > 0)
            {
                for (int nIndex = 0; nIndex < contactRelationArray.Count; nIndex++)
                {
                    var deptConsInfo = new DeptConsInfo();
                    deptConsInfo.readBody(contactRelationArray[nIndex]);
                    contactRelationList.Add(deptConsInfo);
                }
            }
        }
    }
}

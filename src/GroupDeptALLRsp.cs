/*
 * Response message that reads a data version and a department list from dynamic data. Each element
 * of the deptList JArray fills a new DeptBase through DeptBase.readBody, in array order.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using IPIUtility;

namespace DalveVex
{
    public class GroupDeptALLRsp:MessageBody
    {
        public ulong DataVersion { get; set; }

        public List<DeptBase> DeptList { get; set; }

        protected override void readBody(dynamic data)
        {
            this.DataVersion = data.dataVersion;

            JArray deptList = (JArray)data.deptList;
            // Replacing the list here discards departments from any earlier call; an empty array
            // gives an empty list.
            this.DeptList = new List<DeptBase>();

            for (int i = 0; i < deptList.Count; i++)
            {
                DeptBase item = new DeptBase();
                dynamic json = deptList[i];
                item.readBody(json);
                this.DeptList.Add(item);
            }
        }
    }
}

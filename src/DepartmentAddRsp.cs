/*
 * Parses a department update response into a data version, the ids of removed departments and the
 * departments added or changed, each element decoded through DeptBase.readBody.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex
{
    public class DepartmentAddRsp : MessageBody
    {
        public ulong DataVersion { get; set; }

        public Int64[] DeletedDeptId { get; set; }

        public List<DeptBase> DeptList { get; set; }

        protected override void readBody(dynamic data)
        {
            DataVersion = data.dataVersion;
            // Both deletedIds and deptIncList must be JSON arrays here, because the reader takes
            // Count on them without a null check.
            JArray jDeletedIdsArray = (JArray)data.deletedIds;
            DeletedDeptId = new Int64[jDeletedIdsArray.Count];
            for (int nIndex = 0; nIndex < jDeletedIdsArray.Count; nIndex++)
                DeletedDeptId[nIndex] = Convert.ToInt64(jDeletedIdsArray[nIndex]);

            JArray jDeptIncListArray = (JArray)data.deptIncList;
            DeptList = new List<DeptBase>();
            // The list keeps the order of deptIncList.
            for (int nIndex = 0; nIndex < jDeptIncListArray.Count; nIndex++)
            {
                var deptBase = new DeptBase();
                deptBase.readBody(jDeptIncListArray[nIndex]);
                DeptList.Add(deptBase);
            }
        }
    }
}

/*
 * Parses a department lookup reply: GetDeptIdRsp.readBody walks the entInfoList JSON array and
 * gives each element to a new EntInfo, which copies six fields from it; the results keep the
 * array's order.
 */
using IPIUtility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace DalveVex.txl
{
    public class GetDeptIdRsp : MessageBody
    {
        public List<EntInfo> entInfoList { get; set; }
        protected override void readBody(dynamic data)
        {
            // The member is cast to JArray before its elements are read.
            JArray ja = (JArray)data.entInfoList;
            // A fresh list on each call means repeated readBody calls replace earlier results, and
            // an empty array leaves an empty list rather than null.
            this.entInfoList = new List<EntInfo>();
            if (ja.Count > 0)
            {
                for (int i = 0; i < ja.Count; i++)
                {
                    EntInfo entinfo = new EntInfo();
                    var json = ja[i];
                    entinfo.readBody(json);
                    this.entInfoList.Add(entinfo);
                }
            }
        }
    }

    public class EntInfo:MessageConstant
    {
        public long entId { get; set; }
        public String entName { get; set; }
        public String userName { get; set; }
        public long contactId { get; set; }
        public String mobile { get; set; }
        public String shortName { get; set; }
        public void readBody(dynamic data)
        {
            // Each value is converted to its property's type at runtime through dynamic binding.
            this.entId = data.entId;
            this.entName = data.entName;
            this.userName = data.userName;
            this.contactId = data.contactId;
            this.mobile = data.mobile;
            this.shortName = data.shortName;
        }
    }
}

/*
 * Feedback request body with suggestion text, phone type and version; readBody reads nothing back.
 */
using IPIUtility;
using Newtonsoft.Json.Linq;
using System;

namespace DalveVex.txl
{
    public class FeedBackReq : MessageBody
    {
        public String suggestion { get; set; }
        public String phoneType { get; set; }
        public String phoneVersion { get; set; }
        protected override void readBody(dynamic data)
        {
        }
    }
}

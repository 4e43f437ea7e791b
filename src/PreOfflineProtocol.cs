/*
 * Update-check bodies on MessageBody: the request's readBody reads nothing, while the response
 * copies five members from the dynamic data.
 */
using System;
namespace DalveVex
{
    public class CheckUpdateReq : MessageBody
    {
        public uint clientType { get; set; }
        public ushort clientVersion { get; set; }
        public ushort computerOperating { get; set; }
        protected override void readBody(dynamic data)
        {
        }
    }

    public class CheckUpdateRsp : MessageBody
    {
        public uint ClientVersion { get; set; }
        public String distributeTime { get; set; }
        public uint Size { get; set; }
        public String Url { get; set; }
        public String Desc { get; set; }
        protected override void readBody(dynamic data)
        {
            // Runtime binding looks members up by these exact names, which differ in case from the
            // properties.
            ClientVersion = data.clientVersion;
            distributeTime = data.distributeTime;
            Size = data.size;
            Url = data.url;
            Desc = data.desc;
        }
    }
}

/*
 * Login request made only of settable properties: credentials, client and version bytes, an entId,
 * a type string and four long version values. It is filled through these properties.
 */
using IPIUtility;

namespace DalveVex
{
    public class LoginReq:MessageBody
    {
        public long encryptFactor { get; set; }
        public byte ver { get; set; }
        public byte client { get; set; }
        public short clientVersion { get; set; }
        public short status { get; set; }
        public string password { get; set; }
        public string mobile { get; set; }
        public long entDeptVer { get; set; }
        public long entVer { get; set; }
        public long personGroupVer { get; set; }
        public long personVer { get; set; }
        public string mobileModel { get; set; }
        public long entId { get; set; }
        public string type { get; set; }

        /// <summary>
        /// Left empty, so reading incoming data never changes any property of this request.
        /// </summary>
        protected override void readBody(object data)
        {
        }
    }
}

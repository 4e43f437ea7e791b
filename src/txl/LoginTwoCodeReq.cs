/*
 * Holds the fields of a QR-code login request as plain settable properties: encryptFactor, ver,
 * client, clientVersion, status, the four long counters entDeptVer, entVer, personGroupVer and
 * personVer, mobileModel and the QR code address.
 */
using IPIUtility;

namespace DalveVex.txl
{
    /// <summary>
    /// 扫码登入
    /// </summary>
    public class LoginTwoCodeReq : MessageBody
    {
        public long encryptFactor { get; set; }
        public byte ver { get; set; }
        public byte client { get; set; }
        public short clientVersion { get; set; }
        public short status { get; set; }
        public long entDeptVer { get; set; }
        public long entVer { get; set; }
        public long personGroupVer { get; set; }
        public long personVer { get; set; }
        public string mobileModel { get; set; }
        /// <summary>
        /// 二维码地址
        /// </summary>
        public string qrCode { get; set; }

        protected override void readBody(dynamic data)
        {
        }
    }
}

/*
 * Reads enterprise details out of a dynamic message body, copying the text fields directly and
 * decoding the Base64 logo into bytes.
 */
using IPIUtility;

namespace DalveVex
{
     public class EntInfoRsp : MessageBody
    {

        public string EntCode { get; set; }

        public string EntName { get; set; }

        public string EntContactCustomAttr { get; set; }

        /// <summary>
        /// Derived from the decoded logo's byte count rather than read from the message.
        /// </summary>
        public ushort LogoLength { get; set; }

        public byte[] EntLogo { get; set; }

        protected override void readBody(dynamic data)
        {
            //企业号
            EntCode = data.entCode;

            //企业名称
            EntName = data.entName;

            //企业联系人自定义属性
            EntContactCustomAttr = data.entContactCustomAttr;

            //企业logo
            EntLogo = DalveVex.Helper.CBase64.DecodeBase64Byte((string)data.entLogo);

            //企业logo长度
            LogoLength = (ushort)EntLogo.Length;
        }
    }
}

/*
 * Fills a contact photo reply from dynamic data by decoding the Base64 photo string into bytes and
 * copying the contact id.
 */
using DalveVex.Helper;

namespace DalveVex
{
    public class ContactPhotoRsp : MessageBody
    {
        public byte[] Photo { get; set; }

        public long contactId { get; set; }

        protected override void readBody(dynamic data)
        {
            string photoStr = data.photo;
            Photo = CBase64.DecodeBase64Byte(photoStr);
            contactId = data.contactId;
        }
    }
}

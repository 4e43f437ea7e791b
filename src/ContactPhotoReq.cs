/*
 * Request message that carries a contactId; its body reader ignores the incoming data.
 */
namespace DalveVex
{
    public class ContactPhotoReq : MessageBody
    {
        public int contactId { get; set; }

        protected override void readBody(dynamic data)
        {
        }
    }
}

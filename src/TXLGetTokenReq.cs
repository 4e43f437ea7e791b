/*
 * Request message carrying mobile and entId values; its body reader leaves them unchanged.
 */
namespace DalveVex
{
    public class TXLGetTokenReq : MessageBody
    {
        public string mobile { get; set; }
        public long entId { get; set; }

        protected override void readBody(dynamic data)
        {
        }
    }
}

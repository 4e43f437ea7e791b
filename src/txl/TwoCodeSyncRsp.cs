/*
 * Response message whose body reader copies the qrCode string from the incoming data.
 */
namespace DalveVex.txl
{
    public class TwoCodeSyncRsp : MessageBody
    {
        public string qrCode { get; set; }

        protected override void readBody(dynamic data)
        {
            qrCode = data.qrCode;
        }

    }
}

/*
 * Sync request with no fields; its body reader does nothing.
 */
namespace DalveVex.txl
{
    public class TwoCodeSyncReq : MessageBody
    {        
        protected override void readBody(dynamic data)
        {
        }
    }
}

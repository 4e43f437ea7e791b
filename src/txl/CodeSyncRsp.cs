/*
 * Response body with no fields; its readBody override ignores the data it receives.
 */
namespace DalveVex.txl
{
    public class CodeSyncRsp : MessageBody
    {

        protected override void readBody(object data)
        {
            
        }
    }
}

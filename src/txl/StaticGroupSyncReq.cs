/*
 * Sync request naming one groupId; its body reader leaves the fields unchanged.
 */
namespace DalveVex.txl
{
    public class StaticGroupSyncReq : MessageBody
    {
        
        public uint groupId { get; set; }
        
        protected override void readBody(dynamic data)
        {
        }
    }
}

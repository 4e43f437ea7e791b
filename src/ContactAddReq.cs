/*
 * Request body carrying a ulong data version; its readBody override parses nothing, leaving
 * dataVersion unchanged.
 */
namespace DalveVex
{
    /// <summary>
    /// 添加联系人协议
    /// </summary>
    public class ContactAddReq : MessageBody
    {
        public ulong dataVersion
        {
            get;
            set;
        }



        protected override void readBody(object data)
        {
        }
    }
}

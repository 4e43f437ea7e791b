/*
 * Request message holding deptIds and contactIds arrays, which stay null until assigned; reading a
 * body changes nothing.
 */
namespace DalveVex
{
    public class NewEntContactExtReq : MessageBody
    {
        public long[] deptIds = null;
        public long[] contactIds = null;
        protected override void readBody(object data)
        {
        }
    }
}

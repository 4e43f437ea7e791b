/*
 * Request body holding a ulong DataVersion; its readBody override parses nothing, so incoming data
 * is ignored.
 */
namespace DalveVex
{
    /// <summary>
    /// 获取部门协议
    /// </summary>
    public class DepartmentAddReq : MessageBody
    {
        public ulong DataVersion
        {
            get;
            set;
        }

        protected override void readBody(object data)
        {
        }
    }
}

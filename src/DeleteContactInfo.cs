/*
 * One deleted address-book entry, filled by readBody from the contactId and deptId fields of a
 * dynamic object. ContactAddRsp calls it for each element of its deleted list.
 */
namespace DalveVex
{
    /// <summary>
    /// 被删除的通讯录项
    /// </summary>
    public class DeleteContactInfo:MessageConstant
    {
        /// <summary>
        /// 联系人id
        /// </summary>
        public long ContactId
        {
            get;
            set;
        }
        /// <summary>
        /// 部室
        /// </summary>
        public long DeptId
        {
            get;
            set;
        }

        public void readBody(object data)
        {
            ContactId = ((dynamic)data).contactId;

            DeptId = ((dynamic)data).deptId;
        }
    }
}

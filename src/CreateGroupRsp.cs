using System;
namespace DalveVex
{
    /// <summary>
    /// 创建群组的应答数据的载荷
    /// </summary>
    public class CreateGroupRsp
    {
        /// <summary>
        /// 群组ID
        /// </summary>
        public long groupId { get; set; }
        /// <summary>
        /// 群组创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 群主id 联系人ID或一级联系人id
        /// </summary>
        public long belongContact { get; set; }
        /// <summary>
        /// 群组名称
        /// </summary>
        public string GroupName { get; set; }
      
    }
}

namespace DalveVex
{
    /// <summary>
    /// Holds one directory contact; readBody overwrites every property from the parsed message.
    /// </summary>
    public class ContractBase : MessageConstant
    {

        /// <summary>
        /// 部门Id
        /// </summary>
        public long DeptId { get; set; }

        /// <summary>
        /// 联系人Id
        /// </summary>
        public long ContactId { get; set; }

        /// <summary>
        /// 是否有头像
        /// </summary>
        public bool IsExistsPhoto { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 首字母简拼
        /// </summary>
        public string FirstNamePy { get; set; }

        /// <summary>
        /// 首拼数字
        /// </summary>
        public string FirstNameNum { get; set; }

        /// <summary>
        /// 全拼
        /// </summary>
        public string FullNamePy { get; set; }

        /// <summary>
        /// 全拼数字
        /// </summary>
        public string FullNameNum { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public long Sort { get; set; }

        /// <summary>
        /// 查看级别
        /// </summary>
        public uint viewLev { get; set; }

        /// <summary>
        /// 开放级别
        /// </summary>
        public uint openLev { get; set; }

        /// <summary>
        /// 用户状态
        /// </summary>
        public uint status { get; set; }

        /// <summary>
        /// Every field is assigned through dynamic binding, so a missing member or a value that
        /// cannot convert to the property type throws at run time. No field is set after the first
        /// failure, which leaves the object partly filled.
        /// </summary>
        public void readBody(dynamic data)
        {
            DeptId = data.deptId;
            ContactId = data.contactId;
            // The message field is named photo but lands in IsExistsPhoto, so it must carry a
            // boolean.
            IsExistsPhoto = data.photo;
            Name = data.name;
            Phone = data.phone;
            Email = data.email;
            Position = data.position;
            FirstNamePy = data.firstNamePy;
            FirstNameNum = data.firstNameNum;
            FullNamePy = data.fullNamePy;
            FullNameNum = data.fullNameNum;
            Sort = data.sort;
            // These three properties are uint, so a negative number in the message fails the
            // conversion instead of wrapping.
            viewLev = data.viewLev;
            openLev = data.openLev;
            status = data.status;
        }

    }
}

/*
 * Holds the fields of a login response and fills them from a dynamically typed message in
 * readBody, which overrides MessageBody's body reader. Each property is a plain getter and setter
 * over a private field with no checks, so a value is stored exactly as it converts from data.
 * readBody copies members of data with lower-camel names onto the matching properties one by one.
 */
using Newtonsoft.Json;
using IPIUtility;

namespace DalveVex
{
    /// <summary>
    /// 登录响应
    /// </summary>
    public class LoginRsp : MessageBody
    {
        /// <summary>
        /// 身份验证令牌
        /// </summary>
        private long token;
        /// <summary>
        /// A 64-bit value that readBody fills from data.token.
        /// </summary>
        public long Token
        {
            get { return this.token; }
            set { this.token = value; }
        }

        /// <summary>
        /// 用户部门ID
        /// </summary>
        private uint deptId;
        public uint DeptId
        {
            get { return this.deptId; }
            set { this.deptId = value; }
        }

        /// <summary>
        /// 企业编号
        /// </summary>
        private uint entId_i;
        /// <summary>
        /// This is the property filled from the data key entId; the key carries no _i suffix.
        /// </summary>
        public uint EntId_i
        {
            get { return this.entId_i; }
            set { this.entId_i = value; }
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        private long userId;
        public long UserId
        {
            get { return this.userId; }
            set { this.userId = value; }
        }

        /// <summary>
        /// 联系人编号
        /// </summary>
        private long contactId;
        public long ContactId
        {
            get { return this.contactId; }
            set { this.contactId = value; }
        }

        /// <summary>
        /// 企业部门最高层、企业最高层
        /// </summary>
        private uint utype_entDeptCount;
        /// <summary>
        /// readBody assigns none of the four Utype_ properties, so after parsing they still hold
        /// their earlier value, which is 0 on a new object.
        /// </summary>
        public uint Utype_entDeptCount
        {
            get { return this.utype_entDeptCount; }
            set { this.utype_entDeptCount = value; }
        }

        /// <summary>
        /// 企业最高层
        /// </summary>
        private ushort utype_entCount;
        public ushort Utype_entCount
        {
            get { return this.utype_entCount; }
            set { this.utype_entCount = value; }
        }


        /// <summary>
        /// 个人分组最高层、个人最高层
        /// </summary>
        private ushort utype_personGroupCount;
        public ushort Utype_personGroupCount
        {
            get { return this.utype_personGroupCount; }
            set { this.utype_personGroupCount = value; }
        }

        /// <summary>
        /// 个人最高层
        /// </summary>
        private ushort utype_personCount;
        public ushort Utype_personCount
        {
            get { return this.utype_personCount; }
            set { this.utype_personCount = value; }
        }

        private ulong entId;
        /// <summary>
        /// Reads and writes the ushort entDeptCount, so the stored count is limited to the range 0
        /// to 65535.
        /// </summary>
        public ushort EntDeptCount
        {
            get { return this.entDeptCount; }
            set { this.entDeptCount = value; }
        }

        /// <summary>
        /// 企业部门数量
        /// </summary>
        private ushort entDeptCount;
        public ushort EntCount
        {
            get { return this.entCount; }
            set { this.entCount = value; }
        }
        /// <summary>
        /// 企业数量
        /// </summary>
        private ushort entCount;
        /// <summary>
        /// The password is kept as a plain string, exactly as read from data.password.
        /// </summary>
        public string PassWord
        {
            get { return this.password; }
            set { this.password = value; }
        }

        /// <summary>
        /// 个人分组数量
        /// </summary>
        private ushort personGroupCount;
        public ushort PersonGroupCount
        {
            get { return this.personGroupCount; }
            set { this.personGroupCount = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        private string password;

        /// <summary>
        /// 用户个人数量
        /// </summary>
        private ushort personCount;
        public ushort PersonCount
        {
            get { return this.personCount; }
            set { this.personCount = value; }
        }


        /// <summary>
        /// 企业部门类型
        /// </summary>
        private byte entDept_utype;
        public byte EntDept_utype
        {
            get { return this.entDept_utype; }
            set { this.entDept_utype = value; }
        }

        /// <summary>
        /// 企业类型
        /// </summary>
        private byte ent_utype;
        public byte Ent_utype
        {
            get { return this.ent_utype; }
            set { this.ent_utype = value; }
        }

        /// <summary>
        /// 个人分组类型
        /// </summary>
        private byte personGroup_utype;
        public byte PersonGroup_utype
        {
            get { return this.personGroup_utype; }
            set { this.personGroup_utype = value; }
        }

        /// <summary>
        /// 个人类型
        /// </summary>
        private byte person_utype;
        public byte Person_utype
        {
            get { return this.person_utype; }
            set { this.person_utype = value; }
        }

        /// <summary>
        /// Called with an already parsed message body. It assigns fourteen properties from members
        /// of data and returns nothing, so callers read the result through the properties
        /// afterwards.
        /// </summary>
        protected override void readBody(dynamic data)
        {
            // Because data is dynamic, each right side is bound at run time. If a member's value
            // cannot convert to the property's type, the assignment throws at run time, not at
            // compile time.
            Token = data.token;
            DeptId= data.deptId;
            // The JSON entId becomes EntId_i, a uint. A value that is too large or negative fails
            // during the dynamic conversion instead of being truncated silently.
            EntId_i= data.entId;
            UserId = data.userId;
            // The type and count pairs for enterprise department, enterprise, person group and
            // person are each read from keys that match their property names.
            EntDept_utype = data.entDept_utype;
            EntDeptCount = data.entDeptCount;
            Ent_utype = data.ent_utype;
            EntCount = data.entCount;
            PersonGroup_utype = data.personGroup_utype;
            PersonGroupCount = data.personGroupCount;
            Person_utype = data.person_utype;
            PersonCount = data.personCount;
            // Stored unchanged.
            PassWord = data.password;
            // This is the last assignment, but order does not matter here because no setter reads
            // another property.
            ContactId = data.contactId;
        }
    }
}

/*
 * Holds the reply to a two-step verification login as plain properties. The MessageBody base hands
 * a dynamic payload to the readBody override, which fills them. readBody copies the token, the
 * user and contact identity, four type tags with their totals, the password value and the mobile
 * number. Every property passes straight through to its field with no checks, so callers can also
 * set values directly.
 */
using IPIUtility;

namespace DalveVex.txl
{
	/// <summary>
	/// 两步验证登录的回应
	/// </summary>
    public class LoginTwoCodeRsp : MessageBody
    {
		#region members
		private long token;
		/// <summary>
		/// 登录成功后的Token
		/// </summary>
	    public long Token
	    {
		    get { return token; }
		    set { token = value; }
	    }
		private string password;
		/// <summary>
		/// 个人登录密码,为加密后的Md5值
		/// </summary>
	    public string PassWord
	    {
		    get { return password; }
		    set { password = value; }
	    }
		private uint deptId;
		/// <summary>
		/// 个人所属部门编号
		/// </summary>
	    public uint DeptId
	    {
		    get { return deptId; }
		    set { deptId = value; }
	    }
		/// <summary>
		/// Receives the payload's entId member, which readBody's note marks as 32-bit, so it fits
		/// this uint field.
		/// </summary>
		private uint entId_i;
		/// <summary>
		/// 个人所属企业编号(兼容原有字段)
		/// </summary>
	    public uint EntId_i
	    {
		    get { return entId_i; }
		    set { entId_i = value; }
	    }
		private long userId;
		/// <summary>
		/// 用户编号
		/// </summary>
	    public long UserId
	    {
		    get { return userId; }
		    set { userId = value; }
	    }
		/// <summary>
		/// readBody fills this from the payload's entDeptCount member, not from a member with the
		/// utype_ prefix. The EntDeptCount property further down is a separate field.
		/// </summary>
		private uint utype_entDeptCount;
		/// <summary>
		/// 个人所属部门的总数
		/// </summary>
	    public uint Utype_entDeptCount
	    {
		    get { return utype_entDeptCount; }
		    set { utype_entDeptCount = value; }
	    }
		private ushort utype_entCount;
		/// <summary>
		/// 个人所属企业的总数
		/// </summary>
	    public ushort Utype_entCount
	    {
		    get { return utype_entCount; }
		    set { utype_entCount = value; }
	    }
		private ushort utype_personGroupCount;
		/// <summary>
		/// 个人所属讨论组的总数
		/// </summary>
	    public ushort Utype_personGroupCount
	    {
		    get { return utype_personGroupCount; }
		    set { utype_personGroupCount = value; }
	    }
		private ushort utype_personCount;
		/// <summary>
		/// 个人好友的总数
		/// </summary>
	    public ushort Utype_personCount
	    {
		    get { return utype_personCount; }
		    set { utype_personCount = value; }
	    }
		private ulong entId;
        /// <summary>
        /// readBody assigns none of entDeptCount, entCount, personGroupCount or personCount, so
        /// these stay 0 unless a caller sets them through their properties.
        /// </summary>
        private ushort entDeptCount;
		/// <summary>
		/// 参数部门列表的数量
		/// </summary>
	    public ushort EntDeptCount
	    {
		    get { return entDeptCount; }
		    set { entDeptCount = value; }
	    }
        private ushort entCount;
		/// <summary>
		/// 参数企业列表的数量
		/// </summary>
	    public ushort EntCount
	    {
		    get { return entCount; }
		    set { entCount = value; }
	    }
		private ushort personGroupCount;
		/// <summary>
		/// 参数讨论组列表的数量
		/// </summary>
	    public ushort PersonGroupCount
	    {
		    get { return personGroupCount; }
		    set { personGroupCount = value; }
	    }
		private ushort personCount;
		/// <summary>
		/// 参数好友列表的数量
		/// </summary>
	    public ushort PersonCount
	    {
		    get { return personCount; }
		    set { personCount = value; }
	    }
		/// <summary>
		/// In readBody each of the four type tags is read just before its matching total. For
		/// example, entDept_utype pairs with utype_entDeptCount and ent_utype pairs with
		/// utype_entCount.
		/// </summary>
		private byte entDept_utype;
		/// <summary>
		/// entDeptList (部门列表,不包括类型)类型标签
		/// </summary>
	    public byte EntDept_utype
	    {
		    get { return entDept_utype; }
		    set { entDept_utype = value; }
	    }
		private byte ent_utype;
		/// <summary>
		/// entIdList (企业列表,不包括类型)类型标签
		/// </summary>
	    public byte Ent_utype
	    {
		    get { return ent_utype; }
		    set { ent_utype = value; }
	    }
		private byte personGroup_utype;
		/// <summary>
		/// personGroupIdList (讨论组列表,不包括类型)类型标签
		/// </summary>
	    public byte PersonGroup_utype
	    {
		    get { return personGroup_utype; }
		    set { personGroup_utype = value; }
	    }
		private byte person_utype;
		/// <summary>
		/// personIdList (好友号列表,不包括类型)类型标签
		/// </summary>
	    public byte Person_utype
	    {
		    get { return person_utype; }
		    set { person_utype = value; }
	    }
		private string mobile;
		/// <summary>
		/// 本人的手机号码
		/// </summary>
	    public string Mobile
	    {
		    get { return mobile; }
		    set { mobile = value; }
	    }
		private long contactId;
		/// <summary>
		/// 联系ID
		/// </summary>
	    public long ContactId
	    {
		    get { return contactId; }
		    set { contactId = value; }
	    }
		#endregion
        /// <summary>
        /// Writes straight into the backing fields rather than through the setters, in the order
        /// shown. Because data is dynamic, every member access and conversion is bound at runtime.
        /// A member missing from the payload, or a value that cannot convert implicitly to the
        /// field's type, throws at that line and leaves the fields after it unset.
        /// </summary>
        protected override void readBody(dynamic data)
        {
            this.contactId = data.contactId;  //联系ID<64bit>
            this.token = data.token;  //登录成功后的Token<64bit>
            this.deptId = data.deptId;  //个人所属部门编号<32bit>
            this.entId_i = data.entId;  //个人所属企业编号(兼容原有字段)<32bit>
            this.userId = data.userId;  //用户编号<64bit>
            this.entDept_utype = data.entDept_utype;  //个人所属部门的具体类型<8bit>
            this.utype_entDeptCount = data.entDeptCount;  //个人所属部门的总数<32bit>
            this.ent_utype = data.ent_utype;  //个人所属企业的具体类型<8bit>
            this.utype_entCount = data.entCount;  //个人所属企业的总数<16bit>
            this.personGroup_utype = data.personGroup_utype;  //个人所属讨论组的具体类型<8bit>
            this.utype_personGroupCount = data.personGroupCount;  //个人所属讨论组的总数<16bit>
            this.person_utype = data.person_utype;  //个人好友的具体类型<8bit>
            this.utype_personCount = data.personCount;  //个人好友的总数<16bit>
            // Stored exactly as received. readBody's note gives it as a 16-character MD5 value,
            // and nothing here hashes, trims or checks it.
            this.password = data.password;  //个人登录密码,为加密后的Md5值<char(16)>
            // Mobile is read last, so it is set only if every earlier member bound without error.
            this.mobile = data.mobile;  //本人的手机号码<string>

        }
    }
}

/*
 * Holds the fields of a login-code response and fills them from a dynamically typed payload
 * through readBody, which overrides a MessageBody hook. Each payload member read there is copied
 * into one private field. The public properties only read and write those fields, with no checks
 * or conversion.
 */
namespace DalveVex
{
    public class LoginCodeRsp : MessageBody
    {
        private long token;
        public long Token { get { return token; } set { token = value; } }
        private string password;
        public string PassWord { get { return password; } set { password = value; } }
        private uint deptId;
        public uint DeptId { get { return deptId; } set { deptId = value; } }
        /// <summary>
        /// Receives the payload member named entId when readBody runs.
        /// </summary>
        private uint entId_i;
        public uint EntId_i { get { return entId_i; } set { entId_i = value; } }
        private long userId;
        public long UserId { get { return userId; } set { userId = value; } }
        /// <summary>
        /// These four utype_ fields take the payload's entDeptCount, entCount, personGroupCount and
        /// personCount in readBody. The similarly named EntDeptCount, EntCount, PersonGroupCount
        /// and PersonCount properties below are not set there and keep whatever a caller assigns.
        /// </summary>
        private uint utype_entDeptCount;
        public uint Utype_entDeptCount { get { return utype_entDeptCount; } set { utype_entDeptCount = value; } }
        private ushort utype_entCount;
        public ushort Utype_entCount { get { return utype_entCount; } set { utype_entCount = value; } }
        private ushort utype_personGroupCount;
        public ushort Utype_personGroupCount { get { return utype_personGroupCount; } set { utype_personGroupCount = value; } }
        private ushort utype_personCount;
        public ushort Utype_personCount { get { return utype_personCount; } set { utype_personCount = value; } }
        private ulong entId;
        private ushort entDeptCount;
        public ushort EntDeptCount { get { return entDeptCount; } set { entDeptCount = value; } }
        private ushort entCount;
        public ushort EntCount { get { return entCount; } set { entCount = value; } }
        private ushort personGroupCount;
        public ushort PersonGroupCount { get { return personGroupCount; } set { personGroupCount = value; } }
        private ushort personCount;
        public ushort PersonCount { get { return personCount; } set { personCount = value; } }
        private byte entDept_utype;
        public byte EntDept_utype { get { return entDept_utype; } set { entDept_utype = value; } }
        private byte ent_utype;
        public byte Ent_utype { get { return ent_utype; } set { ent_utype = value; } }
        private byte personGroup_utype;
        public byte PersonGroup_utype { get { return personGroup_utype; } set { personGroup_utype = value; } }
        private byte person_utype;
        public byte Person_utype { get { return person_utype; } set { person_utype = value; } }
        protected override void readBody(dynamic data)
        {
            // Because data is dynamic, each conversion to a field's type is bound at run time. A
            // member that is absent or not convertible to that type fails on its own line, and
            // earlier fields stay assigned.
            this.token = data.token;
            this.deptId = data.deptId;
            this.entId_i = data.entId;
            this.userId = data.userId;
            // Each of the four groups is read as its _utype byte followed by its count.
            this.entDept_utype = data.entDept_utype;
            this.utype_entDeptCount = data.entDeptCount;
            this.ent_utype = data.ent_utype;
            this.utype_entCount = data.entCount;
            this.personGroup_utype = data.personGroup_utype;
            this.utype_personGroupCount = data.personGroupCount;
            this.person_utype = data.person_utype;
            this.utype_personCount = data.personCount;
            this.password = data.password;
        }
    }
}

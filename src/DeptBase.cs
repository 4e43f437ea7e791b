/*
 * Holds one department record read from dynamic message data: its id, the Fid value, the contact
 * count, the name, the full name and a sort value. The fields can only be set through readBody,
 * and the properties only expose them for reading.
 */
namespace DalveVex
{
    public class DeptBase : MessageConstant
    {

        private long deptId;

        public long DeptId
        {
            get
            {
                return deptId;
            }
        }

        private long deptFid;

        public long DeptFid
        {
            get
            {
                return deptFid;
            }
        }

        private ushort deptContactCount;

        public ushort DeptContactCount
        {
            get
            {
                return deptContactCount;
            }
        }

        private string deptName;

        public string DeptName
        {
            get
            {
                return deptName;
            }
        }

        private string fullName;

        public string FullName
        {
            get
            {
                return fullName;
            }
        }

        private long sort;

        public long Sort
        {
            get
            {
                return sort;
            }
        }

        /// <summary>
        /// Copies six named members of the dynamic object into the fields, one by one. Each value
        /// is converted at runtime to the field's type, for example the contact count to ushort.
        /// Fields already set are overwritten, and each call replaces the whole record.
        /// </summary>
        public void readBody(dynamic data)
        {
            this.deptId = data.deptId;
            this.deptFid = data.deptFid;
            this.deptContactCount = data.deptContactCount;
            this.deptName = data.deptName;
            this.fullName = data.fullName;
            this.sort = data.sort;
        }
    }
}

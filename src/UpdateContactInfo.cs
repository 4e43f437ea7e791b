/*
 * Carries one contact's updated details, scoped by department and contact ids, and fills every
 * property from a dynamically typed message body through readBody; the properties are plain data
 * with no checks of their own.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalveVex
{
    public class UpdateContactInfo : MessageConstant
    {
        public long DeptId { get; set; }
        public long ContactId { get; set; }
        public bool IsPhotoUpdated { get; set; }
        public bool IsextUpdate { get; set; }

        public string Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Position { get; set; }
        public string FirstNamePy { get; set; }
        public string FirstNameNum { get; set; }
        public string FullNamePy { get; set; }
        public string FullNameNum { get; set; }

        public long Sort { get; set; }
        public uint viewLev { get; set; }
        public uint openLev { get; set; }
        public uint status { get; set; }

        /// <summary>
        /// Each property is copied from the same-named camelCase member of data, and each
        /// conversion is bound at runtime, so a member whose value cannot convert to the property's
        /// type throws at that assignment.
        /// </summary>
        public void readBody(dynamic data)
        {
            DeptId = data.deptId;
            ContactId = data.contactId;
            IsPhotoUpdated = data.photoUpdate;
            IsextUpdate = data.extUpdate;

            Name = data.name;
            Phone = data.phone;
            Email = data.email;
            Position = data.position;
            FirstNamePy = data.firstNamePy;
            FirstNameNum = data.firstNameNum;
            FullNamePy = data.fullNamePy;
            FullNameNum = data.fullNameNum;
            // Sort and the three uint levels are value types, so a null member cannot be stored in
            // them and fails here.
            Sort = data.sort;
            viewLev = data.viewLev;
            openLev = data.openLev;
            status = data.status;
        }
    }
}

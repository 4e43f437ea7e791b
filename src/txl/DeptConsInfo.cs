/*
 * Holds one department-contact link (department id, contact id, position, sort order), filled
 * field by field from a dynamic JSON object.
 */
namespace DalveVex.txl
{
    public class DeptConsInfo : MessageConstant
    {
        public long deptId { get; set; }
        public long contactId { get; set; }
        public string position { get; set; }
        public long sort { get; set; }

        public void readBody(dynamic data)
        {
            deptId = data.deptId;
            contactId = data.contactId;
            position = data.position;
            sort = data.sort;
        }
    }
}

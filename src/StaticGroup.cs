/*
 * Plain data holder for a group: a name, members kept as one string, a conversation id, a manager
 * id and a count.
 */
namespace DalveVex
{
    public class StaticGroup
    {
        public string Name { get; set; }
        public string Members { get; set; }
        public string ConversationId { get; set; }
        public int ManagerId { get; set; }
        public int Count { get; set; }
    }
}

/*
 * Data record for one temporary group change: its seq, conversation, type, sender, send time,
 * targets and recipients, plus an imGroupName with its imGroupNameType.
 */
namespace DalveVex
{
    public class TempGroupChangeItem
    {
        public uint seq { get; set; }
        public string conversationId { get; set; }
        public int type { get; set; }
        public int senderId { get; set; }
        public string sendTime { get; set; }
        /// <summary>
        /// Targets are integer ids, while recipientIds below are kept as strings.
        /// </summary>
        public int[] targetId { get; set; }
        public string[] recipientIds { get; set; }
        public int imGroupNameType { get; set; }
        public string imGroupName { get; set; }
    }
}

/*
 * A plain reply to an offline-message batch: command id, conversation id, the acknowledged
 * sequence numbers, a result code and a 64-bit seq, with no serialization logic of its own.
 */
namespace DalveVex
{
    public class MediaImServerOfflineRsp
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public int cmd { get; set; }
        /// <summary>
        ///会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string conversationId { get; set; }
        public int[] seqs { get; set; }
        /// <summary>
        /// 任务执行的结果代码
        /// </summary>
        public int result { get; set; }
        public long seq { get; set; }
    }
}

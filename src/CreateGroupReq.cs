namespace DalveVex
{
    /// <summary>
    /// Plain request holder with no serialization of its own; cmd, token and seq are required.
    /// </summary>
    public class CreateGroupReq
    {
        /// <summary>
        /// 命令(必填) = 2
        /// </summary>
        public int cmd { get; set; }
        /// <summary>
        /// token(必填）
        /// </summary>
        public int token { get; set; }
        /// <summary>
        /// 请求序列号(必填)
        /// </summary>
        public uint seq { get; set; }
        /// <summary>
        /// 群名称
        /// </summary>
        public string groupName { get; set; }
        /// <summary>
        /// 群成员
        /// </summary>
        public int[] members { get; set; }
    }
}

namespace DalveVex
{
    /// <summary>
    /// Reply to a single media message, carrying the request's sequence number and a result code.
    /// </summary>
    public class MediaImServerRsp
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public int cmd { get; set; }
        /// <summary>
        /// 请求序列号
        /// </summary>
        public int seq { get; set; }
        /// <summary>
        /// 任务执行的结果代码
        /// </summary>
        public int result { get; set; }
    }
}

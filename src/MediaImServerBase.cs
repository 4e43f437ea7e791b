using System;

namespace DalveVex
{
    /// <summary>
    /// One unpacked media message, filled per entry when reading an offline batch.
    /// </summary>
    public class MediaImServerBase
    {
        /// <summary>
        /// 序列号
        /// </summary>
        public uint seq { get; set; }
        /// <summary>
        /// 录音方式：1表示普通二进制，2表示SPEEX
        /// </summary>
        public uint type { get; set; }
        /// <summary>
        /// 发送者ID
        /// </summary>
        public uint SenderId { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime SendTime { get; set; }
        /// <summary>
        /// 接收者数量（暂支持1）
        /// </summary>
        public uint IdCount { get; set; }
        /// <summary>
        /// 接收者Id列表
        /// </summary>
        public string[] RecipientIds { get; set; }
        /// <summary>
        /// 图片格式：jpg、png、gif等
        /// </summary>
        public string ImgType { get; set; }
        /// <summary>
        /// 录音时间
        /// </summary>
        public uint Second { get; set; }
        /// <summary>
        /// 数据长度
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] Content { get; set; }
        /// <summary>
        /// 自定义消息ID
        /// </summary>
        public string Msgid { get; set; }
        /// <summary>
        /// 客户端接入方式
        /// </summary>
        public uint Model { get; set; }
    }
}

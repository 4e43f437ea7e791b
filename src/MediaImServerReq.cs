/*
 * Decodes one media IM message pushed by the server from a byte buffer into this object's
 * properties. readBody walks the buffer once with a single OffSet cursor: fixed header fields, a
 * 12-character timestamp, a counted list of 20-character recipient ids, a 5-character image type,
 * a counted content block, then ManagerId, a 30-character Msgid and Model. The order matches one
 * record of MediaImServerOfflineReq, except for Cmd and ConversationId at the start and ManagerId
 * placed before Msgid, so the two layouts cannot be swapped.
 */
using System;
using System.Linq;
using IPIUtility;

namespace DalveVex
{
    public class MediaImServerReq : MessageConstant
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public uint Cmd { get; set; }
        /// <summary>
        /// 发送方序列号，在单通道内，与当前 session 相关，单调递增，回绕
        /// </summary>
        public uint Seq { get; set; }
        /// <summary>
        /// /会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string ConversationId { get; set; }
        /// <summary>
        /// 录音方式：1表示普通二进制，2表示SPEEX,
        ///3-8表示G.711x35A、 26U、 4UVC 、28Ｓ、28SDVC、 4SVC,等其他格式暂定。
        /// </summary>
        public uint Type { get; set; }
        public uint SenderId { get; set; }
        public DateTime SendTime { get; set; }
        /// <summary>
        /// 接收者数量（暂支持1）
        /// </summary>
        public uint IdCount { get; set; }
        /// <summary>
        /// 接收者Id列表，本群组Id，外系统群聊，消息取扩展的字段，对方的，取自己的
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
        /// 管理员id
        /// </summary>
        public uint ManagerId { get; set; }
        /// <summary>
        /// 自定义消息ID
        /// </summary>
        public string Msgid { get; set; }

        /// <summary>
        /// 0-web端IM1-安卓同机器演示多客户端接入（暂定）
        ///2-IOS客户端接入
        ///3-PC端接入
        ///4-outlook插件接入
        /// </summary>
        public uint Model { get; set; }
        public void readBody(byte[] data)
        {
            // The cursor starts at byte 0, so data must begin with the command id itself.
            var offset = new OffSet(0); 
            //头
            this.Cmd = NetBits.getInt(data, offset);
            //协议序列号
            this.Seq = NetBits.getInt(data, offset);
            //会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
            this.ConversationId = NetBits.getString(data, offset, 32);
            //录音方式：1表示普通二进制，
            this.Type = NetBits.getByte(data, offset);
            // No token is read here, unlike MediaImClientReq.writeBody, which writes a token after
            // seq; here SenderId follows Type directly.
            this.SenderId = NetBits.getInt(data, offset);
            string sendTime = NetBits.getString(data, offset,12);
            // Same yyMMddHHmmss rule as the offline records. A mismatched string throws
            // FormatException and leaves every later property unset.
            this.SendTime = DateTime.ParseExact(sendTime, "yyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
            //接收者数量（暂支持1）
            this.IdCount = NetBits.getushort(data, offset);
            // IdCount comes from a 16-bit read, so it is at most 65535, and it is also checked
            // against the buffer length before RecipientIds is allocated.
            if (this.IdCount > data.Length)
            {
                throw new ArgumentOutOfRangeException("data");
            }
            this.RecipientIds = new string[this.IdCount];
            //接收者Id列表，本群组Id，外系统群聊，消息取扩展的字段，对方的，取自己的
            for (int i = 0; i < this.IdCount; i++)
            {
                // Each id occupies a fixed 20-character slot, so N recipients consume 20 times N
                // positions, for example 40 for two ids.
                this.RecipientIds[i] = NetBits.getString(data, offset,20,(byte)0);
            }
            //图片格式：jpg、png、gif等
            this.ImgType = NetBits.getString(data, offset,5,(byte)0);
            //录音时间
            this.Second = NetBits.getushort(data, offset);
            //数据长度
            this.Count = (int)NetBits.getInt(data, offset);
            // Guards the content read: a negative length from the uint-to-int cast, or a length
            // larger than the whole buffer, throws ArgumentOutOfRangeException.
            if (this.Count < 0 || this.Count > data.Length)
            {
                throw new ArgumentOutOfRangeException("data");
            }
            //数据内容
            this.Content = NetBits.getBytes(data, offset,this.Count);
            //管理员id
            this.ManagerId = NetBits.getInt(data, offset);
            //自定义消息ID
            this.Msgid = NetBits.getString(data, offset,30,(byte)0);
            //0-web端IM1-安卓同机器演示多客户端接入（暂定）
            this.Model = NetBits.getInt(data, offset);
        }
    }
}

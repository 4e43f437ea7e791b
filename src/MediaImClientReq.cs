using IPIUtility;

namespace DalveVex
{
    /// <summary>
    /// Outgoing voice or image message; writeBody packs the fields in a fixed order that the
    /// receiving side reads back field by field.
    /// </summary>
    public class MediaImClientReq : MessageConstant
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public uint cmd { get; set; }

        /// <summary>
        /// 发送方序列号，在单通道内，与当前 session 相关，单调递增，回绕
        /// </summary>
        public uint seq { get; set; }
        /// <summary>
        /// 通行凭证，客户端需要透传该字段到请求结构中
        /// </summary>
        public uint token { get; set; }
        /// <summary>
        ///会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string conversationId { get; set; }

        /// <summary>
        /// 录音方式：1表示普通二进制，2表示SPEEX,
        ///3-8表示G.711x35A、 26U、 4UVC 、28Ｓ、28SDVC、 4SVC,等其他格式暂定。
        /// </summary>
        public uint type { get; set; }
        /// <summary>
        /// 接收者数量（暂支持1）
        /// </summary>
        public int idCount { get; set; }
        /// <summary>
        /// 接收者Id列表，本群组Id，外系统群聊，消息取扩展的字段，对方的，取自己的
        /// </summary>
        public string[] recipientIds { get; set; }
        /// <summary>
        /// 图片格式：jpg、png、gif等
        /// </summary>
        public string imgType { get; set; }
        /// <summary>
        /// 录音时间
        /// </summary>
        public uint second { get; set; }
        /// <summary>
        /// 数据长度
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] content { get; set; }
        /// <summary>
        /// 管理员id
        /// </summary>
        public uint managerId { get; set; }
        /// <summary>
        /// 自定义消息ID
        /// </summary>
        public string msgid { get; set; }

        /// <summary>
        /// 0-web端IM1-安卓同机器演示多客户端接入（暂定）
        ///2-IOS客户端接入
        ///3-PC端接入
        ///4-outlook插件接入
        /// </summary>
        public uint model { get; set; }

        public byte[] writeBody()
        {
            // Buffer size is fixed per field: three 4-byte ints, 32 for the conversation ID, 1
            // type byte, 2 for the recipient count, 20 per recipient, 5 for the image type, 2 for
            // duration, 4 for length, the content, 4 for manager ID, 30 for the message ID and 4
            // for model. One recipient with 100 content bytes gives 220. content must not be null.
            int bodyLength = 3 * 4 + 32 + 1 + 2 + idCount * 20 + 5 + 2 + 4
                    + content.Length + 4 + 30 + 4;
            byte[] body = new byte[bodyLength];
            var offset = new OffSet(0);

            //头
            NetBits.putInt(body, offset, cmd);
            //协议序列号
            NetBits.putInt(body, offset, seq);
            //通行凭证，客户端需要透传该字段到请求结构中
            NetBits.putInt(body, offset, token);
            //会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
            NetBits.putString(body, offset, conversationId,32);
            //录音方式：1表示普通二进制，
            NetBits.putByte(body, offset, type);
            //接收者数量（暂支持1）
            NetBits.putshort(body, offset, (ushort)idCount);
            //接收者Id列表，本群组Id，外系统群聊，消息取扩展的字段，对方的，取自己的
            for (int i = 0; i < idCount; i++)
            {
                // Recipient IDs are written with a zero pad byte, and the size reserves 20 bytes
                // each, so a longer ID would not fit the reserved room.
                NetBits.putString(body, offset, recipientIds[i], (byte)0);
            }
            //图片格式：jpg、png、gif等
            NetBits.putString(body, offset, imgType, (byte)0);
            //录音时间
            NetBits.putshort(body, offset,(ushort)second);
            //数据长度
            NetBits.putInt(body, offset, count);
            //数据内容
            NetBits.putBytes(body, offset, content);
            //管理员id
            NetBits.putInt(body, offset, managerId);
            //自定义消息ID
            NetBits.putString(body, offset, msgid, (byte)0);
            //0-web端IM1-安卓同机器演示多客户端接入（暂定）
            NetBits.putInt(body, offset, model);
            // The buffer is returned at its computed size even if the strings wrote fewer bytes;
            // unused bytes stay zero.
            return body;
        }
    }
}

/*
 * Decodes a batch of offline media IM messages from a byte buffer. The buffer holds a header with
 * the command id, a 32-character conversation id and imCount, then imCount message records, then a
 * trailing ManagerId and seq. Each record becomes a MediaImServerBase in LstOfflineMessages, and
 * its seq is also copied into Seqs at the same index, so the two stay aligned one to one. Every
 * read shares a single OffSet cursor, so fields must be consumed strictly in wire order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IPIUtility;

namespace DalveVex
{
    public class MediaImServerOfflineReq : MessageConstant
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public uint Cmd { get; set; }
        /// <summary>
        ///会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string ConversationId { get; set; }
        /// <summary>
        /// 读取离线消息条数
        /// </summary>
        public uint imCount { get; set; }
        public List<MediaImServerBase> LstOfflineMessages { get; set; }

        public int[] Seqs { get; set; }
        
        /// <summary>
        /// 管理员id
        /// </summary>
        public uint ManagerId { get; set; }
        public long seq { get; set; }
        public void readBody(byte[] data)
        {
            // Recreated on every call, so reading a second buffer replaces the earlier messages
            // rather than adding to them.
            LstOfflineMessages = new List<MediaImServerBase>();
            var offset = new OffSet(0); 
            //头
            this.Cmd = NetBits.getInt(data, offset);
            //会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
            this.ConversationId = NetBits.getString(data, offset, 32);
            //读取离线消息条数
            this.imCount = NetBits.getInt(data, offset);
            // This is a rough bound checked before Seqs is allocated: a count larger than the
            // buffer's byte length cannot fit. For example, imCount 500 in a 100-byte buffer is
            // rejected instead of allocating a 500-element array.
            if (this.imCount > data.Length)
            {
                throw new ArgumentOutOfRangeException("data");
            }
            MediaImServerBase imserverUnit = null;
            string sendTime = "";
            Seqs = new int[imCount];
            for (int i = 0; i < imCount; i++)
            {
                imserverUnit = new MediaImServerBase();
                imserverUnit.seq = NetBits.getInt(data, offset);
                //录音方式：1表示普通二进制，
                imserverUnit.type = NetBits.getByte(data, offset);
                //发送者ID
                imserverUnit.SenderId= NetBits.getInt(data, offset);
                //发送时间
                sendTime = NetBits.getString(data, offset,12);
                // The 12 characters must be exactly a two-digit year, month, day, hour, minute and
                // second. Any other string makes ParseExact throw FormatException, which aborts
                // the whole batch.
                imserverUnit.SendTime = DateTime.ParseExact(sendTime, "yyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                //接收者数量（暂支持1）
                imserverUnit.IdCount = NetBits.getushort(data, offset);
                if (imserverUnit.IdCount > data.Length)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                imserverUnit.RecipientIds = new string[imserverUnit.IdCount];
                //接收者Id列表，本群组Id，外系统群聊，消息取扩展的字段，对方的，取自己的
                for (int j = 0; j < imserverUnit.IdCount; j++)
                {
                    imserverUnit.RecipientIds[j] = NetBits.getString(data, offset,20,(byte)0);
                }
                //图片格式：jpg、png、gif等
                imserverUnit.ImgType = NetBits.getString(data, offset,5,(byte)0);
                //录音时间
                imserverUnit.Second = NetBits.getushort(data, offset);
                //数据长度
                imserverUnit.Count = (int)NetBits.getInt(data, offset);
                // Count comes from an unsigned read cast to int, so values above int.MaxValue turn
                // negative: 0x80000000 becomes -2147483648. Such values, and any length beyond the
                // buffer size, are rejected before the content is read.
                if (imserverUnit.Count < 0 || imserverUnit.Count > data.Length)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                //数据内容
                imserverUnit.Content = NetBits.getBytes(data, offset,imserverUnit.Count);
                //自定义消息ID
                imserverUnit.Msgid = NetBits.getString(data, offset,30,(byte)0);
                //0-web端IM1-安卓同机器演示多客户端接入（暂定）
                imserverUnit.Model = NetBits.getInt(data, offset);
                // The cast is unchecked, so a seq above int.MaxValue is stored in Seqs as a
                // negative int.
                Seqs[i] = (int)imserverUnit.seq;
                LstOfflineMessages.Add(imserverUnit);
            }
            // Read after the message loop. In MediaImServerReq, by contrast, ManagerId sits inside
            // the message, before Msgid.
            this.ManagerId = NetBits.getInt(data, offset);
            this.seq = NetBits.getLong2(data, offset);
        }
    }
}

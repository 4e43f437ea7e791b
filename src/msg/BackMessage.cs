/*
 * Request and response shapes for the top, video, static group and sync messages, all plain
 * property holders except StaticGroupXTReqMsg. That class decodes itself from raw bytes: one
 * OffSet cursor steps through a 24-byte header, then imCount items, each a 34-byte fixed part
 * followed by count content bytes. A separate position counter mirrors the cursor from these
 * sizes, so lengths can be checked before content is copied.
 */
using System;
using System.Collections.Generic;

namespace DalveVex.msg
{
    public class sendTopReq
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public string conversationId { get; set; }
        public int topType { get; set; }
        public int reminedStatus { get; set; }
    }

    public class sendTopRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int result { get; set; }
    }
    /*===========================大视频======================================*/
    public class SmallVideoReq
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int token { get; set; }
        public string conversationId { get; set; }
        public long fileLength { get; set; }
        public string fileName { get; set; }
        public int senderId { get; set; }
        public string sendTime { get; set; }
        public string[] recipientIds { get; set; }
        public long sourceid { get; set; }
        public int opttype { get; set; }
        public string ServerInfo { get; set; }
        public string contant { get; set; } 
    }

    public class SmallVideoRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int opttype { get; set; }
        public int result { get; set; }
        public string sourceid { get; set; }
    }
    /*============================静态群组全文检索=================================*/
    public class StaticGroupFullReq
    {
        public int cmd { get; set; }
        public uint seq { get; set; }
        public string groupId { get; set; }
    }
    public class StaticGroupFullRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int count { get; set; }
        public List<StaticGroupFullMsg> list { get; set; }
    }

    public class StaticGroupFullMsg
    {
        public string groupId { get; set; }
        public string ConversationId { get; set; }
        public string groupName { get; set; }
        public uint managerId { get; set; }
        public string createTime { get; set; }
        public int count { get; set; }
        public string members { get; set; }
        public List<StaticGroupFullId> listAllId { get; set; }
    }
    public class StaticGroupFullId
    {
        public uint memberList { get; set; }
    }
    /*======================/>静态群发送图片协议============================*/
    public class StaticGroupXTReqMsg : MessageConstant
    {
        public uint cmd { get; set; }
        public uint seq { get; set; }
        public uint token { get; set; }
        public Int64 groupId { get; set; }
        public uint imCount { get; set; }

        public List<StaticGroupXT> list { get; set; }

        /// <summary>
        /// Header fields are assigned before any check, so a throw leaves them set and list holding
        /// the items already parsed.
        /// </summary>
        public void readBody(byte[] data)
        {
            // Replaced on every call, so parsing again discards earlier items.
            list = new List<StaticGroupXT>();
            // idx is one cursor shared by every NetBits read, so the reads must stay in this exact
            // order.
            IPIUtility.OffSet idx = new IPIUtility.OffSet(0);
            this.cmd = IPIUtility.NetBits.getInt(data, idx);
            this.seq = IPIUtility.NetBits.getInt(data, idx);
            this.token = IPIUtility.NetBits.getInt(data, idx);
            this.groupId = IPIUtility.NetBits.getLong2(data, idx);
            this.imCount = IPIUtility.NetBits.getInt(data, idx);
            // cmd, seq, token and imCount take 4 bytes each and groupId takes 8, giving 24.
            const int headerLength = 4 + 4 + 4 + 8 + 4;
            // seq 4, type 1, senderId 4, sendTime 14, imgType 5, second 2 and count 4 sum to 34
            // bytes before each item's content.
            const int itemHeaderLength = 4 + 1 + 4 + 14 + 5 + 2 + 4;
            long position = headerLength;
            // Each item needs at least its 34-byte fixed part, so with 100 bytes of data at most
            // (100 - 24) / 34 = 2 items fit, and an imCount of 3 is rejected.
            long maxItems = data.Length > headerLength ? (data.Length - headerLength) / itemHeaderLength : 0;
            if (this.imCount > maxItems)
            {
                throw new ArgumentException("imCount exceeds the available data length.", "data");
            }
            for (uint z = 0; z < this.imCount; z++)
            {
                StaticGroupXT item = new StaticGroupXT();
                item.seq = IPIUtility.NetBits.getInt(data, idx); //4
                item.type = IPIUtility.NetBits.getByte(data, idx); //1
                item.senderId = IPIUtility.NetBits.getInt(data, idx);  //4
                item.sendTime = IPIUtility.NetBits.getString(data, idx, 14);
                item.imgType = IPIUtility.NetBits.getString(data, idx, 5, 0); //5
                item.second = IPIUtility.NetBits.getushort(data, idx);  //2
                // The uint length is cast to int, which in an unchecked context turns values above
                // int.MaxValue negative; the count < 0 test catches those.
                item.count = (int)IPIUtility.NetBits.getInt(data, idx);
                position += itemHeaderLength;
                // position now points at the content start; with 100 bytes and the first item,
                // position is 58, so count may be at most 42.
                if (item.count < 0 || item.count > data.Length - position)
                {
                    throw new ArgumentException("Item length exceeds the available data length.", "data");
                }
                // Advancing past the content keeps position aligned with idx for the next item's
                // check.
                position += item.count;
                item.content = IPIUtility.NetBits.getBytes(data, idx, item.count);
                list.Add(item);
            }
        }
    }

    /// <summary>
    /// Filled only by StaticGroupXTReqMsg.readBody here; content holds exactly count bytes.
    /// </summary>
    public class StaticGroupXT
    {
        public uint seq { get; set; }
        public uint type { get; set; }
        public uint senderId { get; set; }
        public string sendTime { get; set; }
        public string imgType { get; set; }
        public ushort second { get; set; }
        public int count { get; set; }
        public byte[] content { get; set; }
    }
/*====================================================*/
    public class synIsTopReq
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public List<conversationTopList> lis { get; set; }
    }

    public class conversationTopList
    {
        public string conversationId { get; set; }
        public int conSort { get; set; }
        public int reminedStatus { get; set; }
    }
    public class synIsTopRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int result { get; set; }
    }

    /*===================临时群组全文检索未细化===============================*/
    public class TempGroupFullRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int result { get; set; }
    }

}

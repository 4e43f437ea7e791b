/*
 * Checks the fixed-layout binary bodies, which are read and written field by field rather than as
 * JSON. The three builders lay out byte buffers field by field with Wire, and the tests either
 * compare a written body with such a buffer or read one back and check each property. Other
 * buffers state counts or lengths larger than the bytes that follow, or hold a badly formed time,
 * and the tests check the exception each reader raises.
 */
using System;
using DalveVex;
using DalveVex.msg;
using Xunit;

namespace DalveVex.Tests
{
    public class BinaryBodyTests
    {
        /// <summary>
        /// Lays out cmd, seq, a 32-byte conversation id, a type byte, sender id, a 12-byte send
        /// time, the id count, then the ids, the 5-byte image type, second, count and content.
        /// </summary>
        private static Wire ServerMessage(uint idCount, string sendTime, uint count, byte[] content)
        {
            Wire wire = new Wire().U32(0x0110).U32(5).Text("conv-1", 32).U8(2).U32(77).Text(sendTime, 12).U16(idCount);
            // Writes at most two ids whatever idCount says, so idCount 0xFFFF claims far more ids
            // than the buffer holds.
            for (uint i = 0; i < idCount && i < 2; i++)
            {
                wire.Text("u" + i, 20);
            }
            // count is written on its own, not taken from content.Length, so the two can disagree,
            // as in the test with count 5000.
            return wire.Text("png", 5).U16(9).U32(count).Raw(content);
        }

        private static Wire OfflineEntry(uint seq)
        {
            // An offline entry starts at seq, with no cmd or conversation id; its time
            // "261214101530" reads as yyMMddHHmmss, giving 2026-12-14 10:15:30.
            return new Wire().U32(seq).U8(1).U32(77).Text("261214101530", 12).U16(1).Text("u1", 20)
                .Text("jpg", 5).U16(3).U32(2).Raw(new byte[] { 8, 9 }).Text("m" + seq, 30).U32(3);
        }

        private static Wire GroupItem(uint seq, uint count)
        {
            // The 14-character time here stays a string, and content is left for the caller to
            // append, so count and content can be made to disagree.
            return new Wire().U32(seq).U8(1).U32(77).Text("20261214101530", 14).Text("gif", 5).U16(4).U32(count);
        }

        [Fact]
        public void MediaImClientReq_WritesFieldsInWireOrder()
        {
            MediaImClientReq req = new MediaImClientReq
            {
                cmd = 0x010F, seq = 5, token = 6, conversationId = "conv-1", type = 2, idCount = 1, recipientIds = new[] { "u1" },
                imgType = "png", second = 9, count = 3, content = new byte[] { 1, 2, 3 }, managerId = 4, msgid = "m1", model = 3
            };
            byte[] body = req.writeBody();

            // After the 32-byte conversation id, the recipient id, image type and msgid are
            // expected as the string plus zero bytes, 3, 4 and 3 bytes long, packed back to back.
            byte[] expected = new Wire().U32(0x010F).U32(5).U32(6).Text("conv-1", 32).U8(2).U16(1).Text("u1", 3).Text("png", 4)
                .U16(9).U32(3).Raw(new byte[] { 1, 2, 3 }).U32(4).Text("m1", 3).U32(3).ToArray();
            // The body is still sized for full 20, 5 and 30-byte string fields, so
            // 12+32+1+2+20+5+2+4+3+4+30+4 = 119 bytes, while the expected prefix is 78.
            Assert.Equal(12 + 32 + 1 + 2 + 20 + 5 + 2 + 4 + 3 + 4 + 30 + 4, body.Length);
            Assert.Equal(expected, body[..expected.Length]);
            // The remaining 119 − 78 = 41 bytes must stay zero.
            Assert.All(body[expected.Length..], b => Assert.Equal(0, b));
        }

        [Fact]
        public void MediaImServerReq_ReadsWhatWasWritten()
        {
            // After the content come managerId, a 30-byte msgid and model.
            byte[] data = ServerMessage(2, "261214101530", 3, new byte[] { 1, 2, 3 }).U32(4).Text("m1", 30).U32(3).ToArray();
            MediaImServerReq req = new MediaImServerReq();
            req.readBody(data);

            Assert.Equal((0x0110u, 5u, "conv-1", 2u, 77u), (req.Cmd, req.Seq, req.ConversationId, req.Type, req.SenderId));
            Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 30), req.SendTime);
            Assert.Equal(new[] { "u0", "u1" }, req.RecipientIds);
            Assert.Equal(("png", 9u, 3), (req.ImgType, req.Second, req.Count));
            Assert.Equal(new byte[] { 1, 2, 3 }, req.Content);
            Assert.Equal((4u, "m1", 3u), (req.ManagerId, req.Msgid, req.Model));
        }

        [Fact]
        public void MediaImServerReq_RejectsBadCountsLengthsAndTimes()
        {
            // Both bad counts are reported as ArgumentOutOfRangeException naming the data
            // parameter.
            Assert.Equal("data", Assert.Throws<ArgumentOutOfRangeException>(
                () => new MediaImServerReq().readBody(ServerMessage(0xFFFF, "261214101530", 0, new byte[0]).ToArray())).ParamName);
            Assert.Equal("data", Assert.Throws<ArgumentOutOfRangeException>(
                () => new MediaImServerReq().readBody(ServerMessage(1, "261214101530", 5000, new byte[0]).ToArray())).ParamName);
            // The 64 spare bytes cover the 38 bytes of managerId, msgid and model that follow
            // content, so the time "2026-12-14" is the only bad input and gives FormatException.
            Assert.Throws<FormatException>(() => new MediaImServerReq().readBody(ServerMessage(1, "2026-12-14", 0, new byte[64]).ToArray()));
        }

        [Fact]
        public void MediaImServerOfflineReq_ReadsEveryEntryThenTheTail()
        {
            // Offline layout: cmd, conversation id, entry count, the entries, then managerId and a
            // 64-bit seq.
            byte[] data = new Wire().U32(0x0139).Text("conv-1", 32).U32(2).Raw(OfflineEntry(41).ToArray()).Raw(OfflineEntry(42).ToArray())
                .U32(4).U64(99).ToArray();
            MediaImServerOfflineReq req = new MediaImServerOfflineReq();
            req.readBody(data);

            Assert.Equal((0x0139u, "conv-1", 2u), (req.Cmd, req.ConversationId, req.imCount));
            Assert.Equal(new[] { 41, 42 }, req.Seqs);
            MediaImServerBase second = req.LstOfflineMessages[1];
            Assert.Equal((42u, 1u, 77u, "u1", "jpg", 3u, "m42", 3u), (second.seq, second.type, second.SenderId, second.RecipientIds[0],
                second.ImgType, second.Second, second.Msgid, second.Model));
            Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 30), second.SendTime);
            Assert.Equal(new byte[] { 8, 9 }, second.Content);
            Assert.Equal((4u, 99L), (req.ManagerId, req.seq));

            // An entry count of 1000 with no entries after it is rejected like the counts above.
            byte[] inflated = new Wire().U32(0x0139).Text("conv-1", 32).U32(1000).ToArray();
            Assert.Equal("data", Assert.Throws<ArgumentOutOfRangeException>(() => new MediaImServerOfflineReq().readBody(inflated)).ParamName);
        }

        [Fact]
        public void StaticGroupXTReqMsg_ReadsTwoItems()
        {
            // Group layout: cmd, seq, token, a 64-bit groupId, item count, then each item followed
            // by its content.
            byte[] data = new Wire().U32(0x0150).U32(5).U32(6).U64(123456789012).U32(2)
                .Raw(GroupItem(1, 2).Raw(new byte[] { 1, 2 }).ToArray()).Raw(GroupItem(2, 1).Raw(new byte[] { 3 }).ToArray()).ToArray();
            StaticGroupXTReqMsg msg = new StaticGroupXTReqMsg();
            msg.readBody(data);

            Assert.Equal((0x0150u, 5u, 6u, 123456789012L, 2u), (msg.cmd, msg.seq, msg.token, msg.groupId, msg.imCount));
            Assert.Equal(2, msg.list.Count);
            StaticGroupXT item = msg.list[0];
            Assert.Equal((1u, 1u, 77u, "20261214101530", "gif", (ushort)4, 2), (item.seq, item.type, item.senderId, item.sendTime, item.imgType, item.second, item.count));
            Assert.Equal(new byte[] { 1, 2 }, item.content);
            Assert.Equal(new byte[] { 3 }, msg.list[1].content);
        }

        [Fact]
        public void StaticGroupXTReqMsg_RejectsCountsAndLengthsPastTheBuffer()
        {
            Wire header = new Wire().U32(0x0150).U32(5).U32(6).U64(1).U32(2);
            byte[] tooManyItems = header.Raw(GroupItem(1, 0).ToArray()).ToArray();
            // xUnit's Assert.Throws matches the exact type, so this reader raises a plain
            // ArgumentException, not the ArgumentOutOfRangeException the message readers raise.
            Assert.Throws<ArgumentException>(() => new StaticGroupXTReqMsg().readBody(tooManyItems));

            // The item claims 10 content bytes but only 9 follow.
            byte[] tooLong = new Wire().U32(0x0150).U32(5).U32(6).U64(1).U32(1).Raw(GroupItem(1, 10).Raw(new byte[9]).ToArray()).ToArray();
            Assert.Throws<ArgumentException>(() => new StaticGroupXTReqMsg().readBody(tooLong));
        }

        [Fact]
        public void HeartBeatReq_WritesCmdThenSeq()
        {
            // A seq above 32 bits is kept whole because it is written as 64 bits; 4 + 8 gives the
            // body length of 12.
            HeartBeatReq req = new HeartBeatReq { cmd = 0x0121, seq = 0x0102030405 };
            Assert.Equal(new Wire().U32(0x0121).U64(0x0102030405).ToArray(), req.writeBody());
            Assert.Equal(12, req.getBody_Length());

            // A negative seq makes writeBody throw OverflowException instead of writing its bit
            // pattern.
            Assert.Throws<OverflowException>(() => new HeartBeatReq { seq = -1 }.writeBody());
        }

        [Fact]
        public void ContactStatusRsp_ReadsCmdSeqIdsAndStatus()
        {
            // The data carries no id count: the preset array's length, 2, decides how many ids are
            // read between Seq and Status.
            ContactStatusRsp rsp = new ContactStatusRsp { ContactIds = new int[2] };
            rsp.readBody(new Wire().U32(7).U32(8).U32(20).U32(21).U32(1).ToArray());
            Assert.Equal((7, 8, 1), (rsp.Cmd, rsp.Seq, rsp.Status));
            Assert.Equal(new[] { 20, 21 }, rsp.ContactIds);
        }
    }
}

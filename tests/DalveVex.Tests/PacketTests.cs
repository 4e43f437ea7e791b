/*
 * Checks packets as a whole: the 16-byte header, the XORed and optionally gzipped GBK JSON body,
 * and decoding back into typed bodies. It also checks the length checks that make Decode return
 * null, and the unmapped and ill-fitting bodies. The last test waits on a request from another
 * thread and checks the response handed over.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using DalveVex;
using Newtonsoft.Json;
using Xunit;

namespace DalveVex.Tests
{
    public class PacketTests
    {
        private const ulong Factor = 0xA1B2C3D4E5F60718;

        private static MessageInfo LoginRequest(ushort zip)
        {
            // The non-ASCII password makes the GBK bytes differ from UTF-8.
            LoginReq login = new LoginReq { mobile = "13800000000", password = "密码", ver = 1, client = 3 };
            MessageHeader header = new MessageHeader(CommandKey.IPITXL_LOGIN) { Sequence_Id = 7, status = 2, zip = zip };
            return new MessageInfo(header, login) { EncryptFactor = Factor };
        }

        [Fact]
        public void WriteObject_PacksHeaderThenXoredGbkJson()
        {
            MessageInfo request = LoginRequest(0);
            byte[] packet = request.writeObject();

            byte[] json = Encoding.GetEncoding("GBK").GetBytes(JsonConvert.SerializeObject(request.Mbody));
            // Header: protocol 41748, command, total length 16 plus body, sequence, status and
            // zip, in 2+2+4+4+2+2 = 16 bytes.
            Assert.Equal(new Wire().U16(41748).U16(0x0071).U32((uint)(16 + json.Length)).U32(7).U16(2).U16(0).ToArray(),
                packet[..16]);
            Assert.Equal(json, Wire.Xor(packet[16..], Factor));
        }

        [Fact]
        public void WriteObject_GzipsTheBodyWhenZipIsOne()
        {
            MessageInfo request = LoginRequest(1);
            byte[] packet = request.writeObject();

            MemoryStream plain = new MemoryStream();
            // With zip 1 the JSON is gzipped first and XORed second, so reading reverses that
            // order.
            new GZipStream(new MemoryStream(Wire.Xor(packet[16..], Factor)), CompressionMode.Decompress).CopyTo(plain);
            Assert.Equal(Encoding.GetEncoding("GBK").GetBytes(JsonConvert.SerializeObject(request.Mbody)), plain.ToArray());
            Assert.Equal(packet.Length, request.Header.message_Length);
        }

        [Fact]
        public void Decode_ReadsTheHeaderAndRejectsShortPackets()
        {
            // A packet of exactly 16 bytes has no body and decodes to EmptyMessageBody.
            byte[] headerOnly = new Wire().U16(41748).U16(0x8068).U32(16).U32(5).U16(1).U16(0).ToArray();
            MessageInfo message = MessageMapping.getInstance().Decode(headerOnly, Factor);
            Assert.Equal(0x8068, message.Header.Command_Id);
            Assert.Equal(16, message.Header.message_Length);
            Assert.Equal(5u, message.Header.Sequence_Id);
            Assert.Equal(1, message.Header.status);
            Assert.IsType<EmptyMessageBody>(message.Mbody);

            // 15 bytes cannot hold a header, and a packet one byte short of its declared length
            // also gives null.
            Assert.Null(MessageMapping.getInstance().Decode(headerOnly[..15], Factor));
            byte[] cut = Wire.Reply(CommandKey.IPITXL_LOGIN_RESP, "{\"token\":1}", Factor);
            Assert.Null(MessageMapping.getInstance().Decode(cut[..^1], Factor));
        }

        [Fact]
        public void Decode_UnzipsAZippedReply()
        {
            // Per this test's name the reply body is zipped, and the token must survive
            // decompression.
            var rsp = Assert.IsType<GetURLTokenRsp>(Wire.Decode(CommandKey.IPITXL_GET_TOKEN_RESP, "{\"token\":\"令牌\"}", 1));
            Assert.Equal("令牌", rsp.token);
        }

        [Fact]
        public void Decode_GivesAnEmptyBodyForAnUnmappedCommand()
        {
            // A command with no mapped type keeps its JSON unread.
            Assert.IsType<EmptyMessageBody>(Wire.Decode(CommandKey.IPITXL_SHAKE_HAND_RESP, "{\"result\":1}"));
        }

        [Fact]
        public void Decode_ResolvesEveryMappedTypeName()
        {
            // The type names map to classes across namespaces, so GetDeptIdReq is found in
            // DalveVex.txl.
            Assert.IsType<DalveVex.txl.GetDeptIdReq>(Wire.Decode(CommandKey.IPITXL_GET_ENTID, "{}"));
            Assert.IsType<GroupBaseInfoALLReq>(Wire.Decode(CommandKey.IPITXL_ENT_GROUPCONTACT_RELATION, "{}"));
            Assert.IsType<LoginReq>(Wire.Decode(CommandKey.IPITXL_LOGIN_FAST, "{}"));
        }

        [Fact]
        public void Decode_ThrowsWhenTheBodyDoesNotFitItsType()
        {
            // Without deptList the body's reader throws NullReferenceException, and Decode passes
            // it on instead of returning null.
            Assert.Throws<NullReferenceException>(() => Wire.Decode(CommandKey.IPITXL_ENT_DEPT_FULL_RESP_205, "{\"dataVersion\":42}"));
        }

        [Fact]
        public void Wait_ReturnsOnceAnotherThreadNotifies()
        {
            MessageInfo request = LoginRequest(0);
            HeartBeatReq heartBeat = new HeartBeatReq();
            MessageInfo reply = new MessageInfo();
            Thread answer = new Thread(() =>
            {
                request.setResponse(reply);
                request.noitfy();
                heartBeat.noitfy();
            });
            Stopwatch clock = Stopwatch.StartNew();
            answer.Start();
            request.wait(60000);
            heartBeat.wait(60000);
            // Two 60-second waits that ended by timeout would take at least 120 seconds; under 60
            // means the notify calls ended them.
            Assert.True(clock.ElapsedMilliseconds < 60000);
            Assert.Same(reply, request.getResponse());
        }
    }
}

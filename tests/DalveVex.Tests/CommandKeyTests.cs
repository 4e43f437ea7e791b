/*
 * Checks CommandKey's classification of 16-bit command codes. The high bit separates requests from
 * responses, and the login and utility sets are tested in both directions. Names resolve from the
 * code and fall back to a fixed text for unknown codes.
 */
using DalveVex;
using Xunit;

namespace DalveVex.Tests
{
    public class CommandKeyTests
    {
        [Fact]
        public void D15_SplitsRequestsFromResponses()
        {
            // Every code up to 0x7FFF is a request and every code from 0x8000 up is a response, so
            // the high bit alone decides.
            foreach (ushort request in new ushort[] { 0x0000, 0x0071, 0x01F7, 0x025A, 0x7FFF })
            {
                Assert.True(CommandKey.isCmdRequest(request));
                Assert.False(CommandKey.isCmdResponse(request));
            }
            foreach (ushort response in new ushort[] { 0x8000, 0x8071, 0xFFFF })
            {
                Assert.False(CommandKey.isCmdRequest(response));
                Assert.True(CommandKey.isCmdResponse(response));
            }
        }

        [Fact]
        public void LoginSets_HoldLoginFastLoginAndRelogin()
        {
            // Each login response is its request code plus 0x8000, for example 0x0071 and 0x8071.
            Assert.All(new ushort[] { 0x0071, 0x0066, 0x0067 }, cmd => Assert.True(CommandKey.isLoginCmdReq(cmd)));
            Assert.All(new ushort[] { 0x8071, 0x8066, 0x8067 }, cmd => Assert.True(CommandKey.isLoginCmdResp(cmd)));
            Assert.False(CommandKey.isLoginCmdReq(0x0075));
            Assert.False(CommandKey.isLoginCmdResp(0x8075));
            // A code from one set never counts in the other direction's set.
            Assert.False(CommandKey.isLoginCmdReq(0x8071));
            Assert.False(CommandKey.isLoginCmdResp(0x0071));
        }

        [Fact]
        public void UtilityRange_IsHalfOpen()
        {
            // The utility range runs from 0x012D through 0x0190, excluding 0x012C; responses use
            // the same range with the high bit set.
            Assert.False(CommandKey.isUtilCmdReq(0x012C));
            Assert.True(CommandKey.isUtilCmdReq(0x012D));
            Assert.True(CommandKey.isUtilCmdReq(0x0190));
            Assert.False(CommandKey.isUtilCmdReq(0x0191));

            Assert.True(CommandKey.isUtilCmdResp(0x812D));
            Assert.True(CommandKey.isUtilCmdResp(0x8190));
            Assert.False(CommandKey.isUtilCmdResp(0x8191));
            Assert.False(CommandKey.isUtilCmdResp(0x012D));
        }

        [Fact]
        public void CommandNames_FallBackForUnknownCodes()
        {
            Assert.Equal("登录响应", CommandKey.getCommadName(CommandKey.IPITXL_LOGIN_RESP));
            Assert.Equal("获取离线集团内消息成功ACK", CommandKey.getCommadName(0x025A));
            // Any code without a name gets the same fallback text.
            Assert.Equal("未知命令", CommandKey.getCommadName(0x7ABC));
        }
    }
}

/*
 * Builds a login request packet, then builds the login reply the way a server would and decodes
 * it. The same XOR factor encrypts the request body and the reply body, and Decode needs it again
 * to read the reply. The reply is a 16-byte header followed by the XORed GBK JSON, and
 * message_Length covers both parts.
 */
using System;
using System.Text;
using DalveVex;
using DalveVex.Helper;

namespace DalveVexExample
{
    /// <summary>
    /// Does a client's part of a login: writes the request packet, then decodes the server's reply,
    /// made here as the server would send it.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Shared by both directions: a different factor passed to Decode would not restore the
            // reply's JSON.
            ulong factor = 0x1122334455667788;

            LoginReq login = new LoginReq { ver = 1, client = 3, clientVersion = 100, status = 1, mobile = "13800000000", password = "secret" };
            MessageInfo request = new MessageInfo(new MessageHeader(CommandKey.IPITXL_LOGIN), login) { EncryptFactor = factor };
            // writeObject also sets Header.message_Length, so the length printed below is only
            // right after this call.
            byte[] packet = request.writeObject();
            Console.WriteLine("request " + CommandKey.getCommadName(request.Header.Command_Id) + ": " + packet.Length + " bytes");
            Console.WriteLine("  header " + BitConverter.ToString(packet, 0, 16) + " (protocol 41748, command 0x"
                + request.Header.Command_Id.ToString("X4") + ", length " + request.Header.message_Length + ", zip " + request.Header.zip + ")");

            string json = "{\"token\":9876543210,\"deptId\":12,\"entId\":34,\"userId\":56,\"contactId\":78,"
                + "\"entDept_utype\":1,\"entDeptCount\":2,\"ent_utype\":1,\"entCount\":1,\"personGroup_utype\":2,"
                + "\"personGroupCount\":4,\"person_utype\":3,\"personCount\":5,\"password\":\"0123456789abcdef\"}";
            // Does to the body what writeObject does when zip is 0: JSON to GBK bytes, then XOR
            // with the factor.
            byte[] body = EncryptUtil.CoverXor(Encoding.GetEncoding("GBK").GetBytes(json), factor);
            MessageHeader header = new MessageHeader(CommandKey.IPITXL_LOGIN_RESP) { message_Length = 16 + body.Length, Sequence_Id = 1 };
            // Sized from message_Length, 16 header bytes plus the body; Decode gives null for a
            // packet shorter than that length.
            byte[] reply = new byte[header.message_Length];
            header.WriteObject().CopyTo(reply, 0);
            body.CopyTo(reply, 16);

            MessageInfo decoded = MessageMapping.getInstance().Decode(reply, factor);
            // IPITXL_LOGIN_RESP decodes to LoginRsp, so the cast holds; another command would give
            // another body type or EmptyMessageBody.
            LoginRsp rsp = (LoginRsp)decoded.Mbody;
            Console.WriteLine("reply " + CommandKey.getCommadName(decoded.Header.Command_Id) + ": " + rsp.GetType().Name);
            Console.WriteLine("  token " + rsp.Token + ", deptId " + rsp.DeptId + ", entId " + rsp.EntId_i + ", userId " + rsp.UserId + ", contactId " + rsp.ContactId);
            Console.WriteLine("  counts: entDept " + rsp.EntDeptCount + ", ent " + rsp.EntCount + ", personGroup " + rsp.PersonGroupCount + ", person " + rsp.PersonCount);
            Console.WriteLine("  password " + rsp.PassWord);
        }
    }
}

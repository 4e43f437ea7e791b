/*
 * Decodes incoming frames into MessageInfo objects, choosing the body class from the command id. A
 * single instance, built once when the class is first used, fills a table from command id to class
 * name. Decode checks the frame length, reads the 16-byte header, then reverses the sender's steps
 * on the body (CoverXor, optional unzip, GBK text, JSON). It creates the mapped class by
 * reflection, and that class then fills itself from the parsed JSON. Commands absent from the
 * table still get a header, but their body is an EmptyMessageBody.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DalveVex
{
    public class MessageMapping
    {
        private static MessageMapping instance = new MessageMapping();
        /// <summary>
        /// Keys must be unique: Dictionary.Add throws on a repeated command id, which would fail
        /// the static initializer and leave the class unusable. Values may repeat, since several
        /// commands share one body class.
        /// </summary>
        public Dictionary<int, string> mapping;
        /// <summary>
        /// 构造方法
        /// </summary>
        private MessageMapping()
        {
            mapping = new Dictionary<int, string>();
            //code->传递的实体 
            mapping.Add(CommandKey.IPITXL_LOGIN, "DalveVex.LoginReq");
            mapping.Add(CommandKey.IPITXL_LOGIN_RESP, "DalveVex.LoginRsp");
            mapping.Add(CommandKey.IPITXL_DYNAMIC_LOGIN, "DalveVex.LoginCodeReq");
            mapping.Add(CommandKey.IPITXL_LOGIN_RESPONSE, "DalveVex.LoginCodeRsp");
            mapping.Add(CommandKey.IPITXL_GET_ENTID, "DalveVex.txl.GetDeptIdReq");
            mapping.Add(CommandKey.IPITXL_GET_ENTID_RESPONSE, "DalveVex.txl.GetDeptIdRsp");
            mapping.Add(CommandKey.IPITXL_ENT_DEPT_FULL_205, "DalveVex.GroupDeptALLReq");
            mapping.Add(CommandKey.IPITXL_ENT_DEPT_FULL_RESP_205, "DalveVex.GroupDeptALLRsp");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_FULL_221, "DalveVex.GroupBaseInfoALLReq");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_FULL_RESP_221, "DalveVex.GroupBaseInfoALLRsp");
            mapping.Add(CommandKey.IPITXL_DOWNLOAD_PHOTO, "DalveVex.ContactPhotoReq");
            mapping.Add(CommandKey.IPITXL_DOWNLOAD_PHOTO_RESP, "DalveVex.ContactPhotoRsp");
            mapping.Add(CommandKey.IPITXL_GET_SERVER_NEW_URL, "DalveVex.TXLGetTokenReq");
            mapping.Add(CommandKey.IPITXL_GET_SERVER_NEW_URL_RESP, "DalveVex.TXLGetTokenRsp");
            mapping.Add(CommandKey.IPITXL_GET_TOKEN, "DalveVex.TXLGetTokenReq");
            mapping.Add(CommandKey.IPITXL_GET_TOKEN_RESP, "DalveVex.GetURLTokenRsp");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_INC_221, "DalveVex.ContactAddReq");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_INC_RESP_221, "DalveVex.ContactAddRsp");
            mapping.Add(CommandKey.IPITXL_ENT_DEPT_INC_205, "DalveVex.DepartmentAddReq");
            mapping.Add(CommandKey.IPITXL_ENT_DEPT_INC_RESPONSE_205, "DalveVex.DepartmentAddRsp");
            mapping.Add(CommandKey.IPITXL_ENT_INFO_GET, "DalveVex.EntInfoReq");
            mapping.Add(CommandKey.IPITXL_ENT_INFO_GET_RESP, "DalveVex.EntInfoRsp");
            mapping.Add(CommandKey.IPITXL_LOGIN_FAST, "DalveVex.LoginReq");
            mapping.Add(CommandKey.IPITXL_LOGIN_FAST_RESP, "DalveVex.LoginRsp");
            mapping.Add(CommandKey.IPITXL_CLIENT_AUTO_UPDATE, "DalveVex.CheckUpdateReq");
            mapping.Add(CommandKey.IPITXL_CLIENT_AUTO_UPDATE_RESP, "DalveVex.CheckUpdateRsp");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_EXT_NEW, "DalveVex.NewEntContactExtReq");
            mapping.Add(CommandKey.IPITXL_ENT_CONTACT_EXT_NEW_RESP, "DalveVex.NewEntContactExtRsp");
            mapping.Add(CommandKey.IPITXL_MOBILE_VCODE_GET, "DalveVex.txl.CodeSyncReq");
            mapping.Add(CommandKey.IPITXL_MOBILE_VCODE_GET_RESP, "DalveVex.txl.CodeSyncRsp");
            mapping.Add(CommandKey.IPITXL_GET_QR_CODE, "DalveVex.txl.TwoCodeSyncReq");
            mapping.Add(CommandKey.IPITXL_GET_QR_CODE_RESP, "DalveVex.txl.TwoCodeSyncRsp");
            mapping.Add(CommandKey.IPITXL_LOGIN_QR_CODE, "DalveVex.txl.LoginTwoCodeReq");
            mapping.Add(CommandKey.IPITXL_LOGIN_QR_CODE_RESP, "DalveVex.txl.LoginTwoCodeRsp");
            mapping.Add(CommandKey.IPITXL_ENT_GROUPCONTACT_RELATION, "DalveVex.GroupBaseInfoALLReq");
            mapping.Add(CommandKey.IPITXL_ENT_GROUPCONTACT_RELATION_RESP, "DalveVex.txl.DeptsWithConRsp");
        }

        public static MessageMapping getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public MessageInfo Decode(byte[] data, ulong encrypt)
        {
            // Anything shorter than a header cannot be a frame, so null is returned before any
            // field is read.
            if (data == null || data.Length < 16)
            {
                return null;
            }

            // The command id and length are read directly from byte offsets 2 and 4, matching the
            // header layout, before the full header is parsed.
            ushort cmdid = IPIUtility.NetBits.getushort(data, 2);
            int length = Convert.ToInt32(IPIUtility.NetBits.getInt(data, 4));
            // Fewer bytes than the declared length means an incomplete frame, so null. Extra bytes
            // are ignored: with 120 bytes and a length of 100, only bytes 16 to 99 form the body.
            if (data.Length < length)
            {
                return null;
            }
            MessageInfo message = new MessageInfo();
            MessageHeader head = new MessageHeader();
            head.ReadObject(data);
            message.Header = head;
            MessageBody body = null;
            // A buffer of exactly 16 bytes is treated as header-only, whatever its length field
            // says.
            if (16 == data.Length)
            {
                body = new EmptyMessageBody();//空实体
            }
            else
            {
                if (length < 16)
                {
                    return null;
                }
                IPIUtility.OffSet offSet = new IPIUtility.OffSet(16);
                byte[] bodyBytes = IPIUtility.NetBits.getBytes(data, offSet, length - 16);
                byte[] original = Helper.EncryptUtil.CoverXor(bodyBytes, encrypt);
                if (head.zip == 1)
                {
                    original = Helper.ZipUtil.DecompressionObject(original);
                }
                string json = System.Text.Encoding.GetEncoding("GBK").GetString(original);
                // The JSON is parsed before the command is looked up, so malformed text throws
                // even for commands that are absent from the table.
                dynamic jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject(json);

                if (original != null && mapping.ContainsKey(cmdid))
                {
                    //type为系统内指定类型
                    Type type = Type.GetType(mapping[cmdid], true);
                    //实例化子类消息体                        
                    body = Activator.CreateInstance(type) as MessageBody;
                    // The mapped class must derive from MessageBody; otherwise the as-cast gives
                    // null and this call throws NullReferenceException.
                    body.readObject(jsonObject);
                }
                else
                {
                    body = new EmptyMessageBody();//空实体
                }
            }
            message.Mbody = body;
            return message;
        }
    }
}

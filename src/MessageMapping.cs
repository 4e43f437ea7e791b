using System;
using System.Collections.Generic;
using System.Text;

namespace DalveVex
{
    public class MessageMapping
    {
        private static MessageMapping instance = new MessageMapping();
        public Dictionary<int, string> mapping;
        /// <summary>
        /// 构造方法
        /// </summary>
        private MessageMapping()
        {
            mapping = new Dictionary<int, string>();
            //code->传递的实体 
            mapping.Add(113, "DalveVex.LoginReq");
            mapping.Add(32881, "DalveVex.LoginRsp");
            mapping.Add(117, "DalveVex.LoginCodeReq");
            mapping.Add(32885, "DalveVex.LoginCodeRsp");
            mapping.Add(310, "DalveVex.txl.GetDeptIdReq");
            mapping.Add(33078, "DalveVex.txl.GetDeptIdRsp");
            mapping.Add(211, "DalveVex.GroupDeptALLReq");
            mapping.Add(32979, "DalveVex.GroupDeptALLRsp");
            mapping.Add(218, "DalveVex.GroupBaseInfoALLReq");
            mapping.Add(32986, "DalveVex.GroupBaseInfoALLRsp");
            mapping.Add(257, "DalveVex.ContactPhotoReq");
            mapping.Add(33025, "DalveVex.ContactPhotoRsp");
            mapping.Add(111, "DalveVex.TXLGetTokenReq");
            mapping.Add(32879, "DalveVex.TXLGetTokenRsp");
            mapping.Add(600, "DalveVex.TXLGetTokenReq");
            mapping.Add(33368, "DalveVex.GetURLTokenRsp");
            mapping.Add(219, "DalveVex.ContactAddReq");
            mapping.Add(32987, "DalveVex.ContactAddRsp");
            mapping.Add(212, "DalveVex.DepartmentAddReq");
            mapping.Add(32980, "DalveVex.DepartmentAddRsp");
            mapping.Add(107, "DalveVex.EntInfoReq");
            mapping.Add(32875, "DalveVex.EntInfoRsp");
            mapping.Add(102, "DalveVex.LoginReq");
            mapping.Add(32870, "DalveVex.LoginRsp");
            mapping.Add(305, "DalveVex.CheckUpdateReq");
            mapping.Add(33073, "DalveVex.CheckUpdateRsp");
            mapping.Add(208, "DalveVex.NewEntContactExtReq");
            mapping.Add(32976, "DalveVex.NewEntContactExtRsp");
            mapping.Add(303, "DalveVex.txl.CodeSyncReq");
            mapping.Add(33071, "DalveVex.txl.CodeSyncRsp");
            mapping.Add(307, "DalveVex.txl.TwoCodeSyncReq");
            mapping.Add(33075, "DalveVex.txl.TwoCodeSyncRsp");
            mapping.Add(115, "DalveVex.txl.LoginTwoCodeReq");
            mapping.Add(32883, "DalveVex.txl.LoginTwoCodeRsp");
            mapping.Add(209, "DalveVex.GroupBaseInfoALLReq");
            mapping.Add(32977, "DalveVex.txl.DeptsWithConRsp");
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
            if (data == null || data.Length < 16)
            {
                return null;
            }

            ushort cmdid = IPIUtility.NetBits.getushort(data, 2);
            int length = Convert.ToInt32(IPIUtility.NetBits.getInt(data, 4)); ;
            if (data.Length < length)
            {
                return null;
            }
            MessageInfo message = new MessageInfo();
            MessageHeader head = new MessageHeader();
            head.ReadObject(data);
            message.Header = head;
            MessageBody body = null;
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
                dynamic dynamic = Newtonsoft.Json.JsonConvert.DeserializeObject(json);

                if (original != null && mapping.ContainsKey(Convert.ToInt32(cmdid)))
                {
                    try
                    {
                        //type为系统内指定类型
                        Type type = Type.GetType(mapping[Convert.ToInt32(cmdid)], true);
                        //实例化子类消息体                        
                        body = Activator.CreateInstance(type) as MessageBody;
                        body.readObject(dynamic);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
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

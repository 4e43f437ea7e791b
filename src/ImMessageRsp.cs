using IPIUtility;

namespace DalveVex
{
    /// <summary>
    /// Reply to a text message; Result takes the send-state codes listed below.
    /// </summary>
    public class ImMessageRsp
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public int Cmd { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public int Seq { get; set; }

        /// <summary>
        /// 结果
        /// 发送状态(注：状态码后续可根据需要增加)
        ///1未发送
        ///2发送中
        ///3已发送
        ///4对方还未登录
        ///5未知原因发送失败
        ///6推送权限过期
        ///7未订阅该功能
        ///8对方不在线
        /// </summary>
        public int Result { get; set; }
    }
   
    /// <summary>
    /// Carries no fields of its own; everything comes from MessageBody.
    /// </summary>
    public class EntInfoReq : MessageBody
    {
        protected override void readBody(dynamic data)
        {
        }
    }

    /// <summary>
    /// Generic send reply; result is a plain code with no states listed here.
    /// </summary>
    public class MsgSendRsp
    {
        /// <summary>
        /// 命令id
        /// </summary>
        public int cmd { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public int seq { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public int result { get; set; }
    }

}

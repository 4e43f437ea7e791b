using IPIUtility;

namespace DalveVex.MessageProtocol
{
    /// <summary>
    /// Text message as the server sends it, with the sender and the send time as a string; offLine
    /// marks a forwarded offline message.
    /// </summary>
    public class ImMessageServerSendReq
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
        /// 发送者ID
        /// </summary>
        public int senderId { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public string sendTime { get; set; }

        /// <summary>
        /// 会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string conversationId { get; set; }

        /// <summary>
        /// 接收者Id列表
        /// </summary>
        public string[] recipientIds { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        ///是否是转发离线消息否
        /// </summary>
        public bool offLine { get; set; }

        /// <summary>
        /// 通行凭证，客户端需要透传该字段到请求结构中
        /// </summary>
        public int token { get; set; }

        /// <summary>
        /// 管理员id
        /// </summary>
        public int managerId { get; set; }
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
        public int model { get; set; }
    }

    /// <summary>
    /// Text message sent from the client. It has two conversation ID fields, conversationId and
    /// conversationIdNew, each described the same way.
    /// </summary>
    public class ImMessageReq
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
        /// 会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string conversationId { get; set; }

        /// <summary>
        /// 会话ID：各子系统的关键标识+uid1+uid2(暂为32字节，待确定be)
        /// </summary>
        public string conversationIdNew { get; set; }

        /// <summary>
        /// 接收者Id列表
        /// </summary>
        public string[] recipientIds { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 通行凭证，客户端需要透传该字段到请求结构中
        /// </summary>
        public int token { get; set; }

        /// <summary>
        /// 管理员id
        /// </summary>
        public int managerId { get; set; }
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
        public int model { get; set; }
    }
   
}

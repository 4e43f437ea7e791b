/*
 * Pairs a header with a body and turns them into one frame, and also carries a response slot and a
 * signal for handing that response to a waiting thread. writeObject turns the body into JSON, then
 * GBK bytes, optionally zipped, then runs them through CoverXor with encryptFactor and prefixes
 * the header; MessageMapping.Decode undoes these steps in reverse order. A sender calls wait while
 * another thread calls setResponse and then noitfy, so the response is in place when wait returns.
 */
using System.Linq;
using System.Text;

namespace DalveVex
{
    public class MessageInfo
    {
        private System.Threading.ManualResetEvent waitEvent = new System.Threading.ManualResetEvent(false);
        private MessageInfo response;       
        public MessageInfo(MessageHeader header, MessageBody mbody)
        {           
            this.header = header;
            this.mbody = mbody;
        }

        public MessageInfo()
        {
        }

        /// <summary>
        /// 请求头
        /// </summary>
        private MessageHeader header;

        public MessageHeader Header
        {
            get { return header; }
            set { header = value; }
        }
        
        /// <summary>
        /// 请求体
        /// </summary>
        private MessageBody mbody;

        public MessageBody Mbody
        {
            get { return mbody; }
            set { mbody = value; }
        }
        /// <summary>
        /// 因子
        /// </summary>
        private ulong encryptFactor;

        public ulong EncryptFactor
        {
            get { return encryptFactor; }
            set { encryptFactor = value; }
        }

        /// <summary>
        /// 等待
        /// </summary>
        /// <param name="time"></param>
        public void wait(int time)
        {
            // WaitOne's result is discarded, so a timeout and a noitfy both simply return; if
            // noitfy ran before wait, the event is already set and wait returns at once.
            waitEvent.WaitOne(time);
            // Resetting makes the next wait block again instead of passing straight through the
            // still-set event.
            waitEvent.Reset();
        }

        /// <summary>
        /// 结束等待
        /// </summary>
        public void noitfy()
        {
            waitEvent.Set();
        }
        /// <summary>
        /// 设置返回结果
        /// </summary>
        /// <param name="message"></param>
        public void setResponse(MessageInfo message)
        {
            response = message;
        }

        /// <summary>
        /// 取返回结果
        /// </summary>
        public MessageInfo getResponse()
        {
            return response;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns></returns>
        public byte[] writeObject()
        {
            //空消息 或 消息体无实体
            if (mbody == null)
            {
                // The header goes out alone, with message_Length left at whatever the caller set.
                return header.WriteObject();
            }
            //消息转换成json字符串
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(mbody);
            byte[] bodyBytes = System.Text.Encoding.GetEncoding("GBK").GetBytes(json);
            if (header.zip == 1)
            {
                bodyBytes = Helper.ZipUtil.Zip(bodyBytes);
            }
            //加密
            byte[] bodybuffer = Helper.EncryptUtil.CoverXor(bodyBytes, encryptFactor);            
            //消息系统头大小是16字节            
            header.message_Length = 16 + bodybuffer.Length;
            byte[] total = new byte[header.message_Length];           
            //写 头 到 data 给 所有字段 赋值             
            byte[] headerBytes = header.WriteObject();
            IPIUtility.NetBits.putBytes(total, 0, headerBytes);
            IPIUtility.NetBits.putBytes(total, headerBytes.Length, bodybuffer);
            return total;
        }
    }
}

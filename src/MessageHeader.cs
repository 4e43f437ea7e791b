/*
 * Holds the fixed 16-byte header that precedes each message and converts it to and from bytes.
 * WriteObject and ReadObject handle the same six fields in the same order (protocol id, command
 * id, length, sequence, status, zip), so a header written by one is read back by the other;
 * IsRspMsg lives in memory only and is not part of the bytes.
 */
using System;

namespace DalveVex
{
    public class MessageHeader : MessageConstant
    {
        public MessageHeader()
        {            
        }

        public MessageHeader(ushort command_Id)
        {           
            this.Command_Id = command_Id;
            // Only this constructor sets the protocol id; the parameterless one leaves it at zero
            // until ReadObject fills it from received data.
            this.protocol_Id = 41748;
        }

        private ushort protocol_Id;
        /// <summary>
        /// 命令ID
        /// </summary>
        public ushort Command_Id { get; set; }
        /// <summary>
        /// 消息体长度
        /// </summary>
        public int message_Length{ get; set; }
        /// <summary>
        /// 是否是响应消息
        /// </summary>
        public bool IsRspMsg { get; set; }
        /// <summary>
        /// 序列
        /// </summary>
        public uint sequenceindex;
        public uint Sequence_Id
        {
            get { return sequenceindex; }
            set { sequenceindex = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public ushort status { get; set; }
        /// <summary>
        /// 消息体是否压缩
        /// </summary>
        public ushort zip { get; set; }

        public byte[] WriteObject()
        {
            // The field sizes add up to exactly this buffer: 2 + 2 + 4 + 4 + 2 + 2 = 16 bytes.
            byte[] data = new byte[16];
            IPIUtility.OffSet offSet = new IPIUtility.OffSet(0);
            IPIUtility.NetBits.putshort(data, offSet, this.protocol_Id);
            IPIUtility.NetBits.putshort(data, offSet, Command_Id);
            IPIUtility.NetBits.putInt(data, offSet, message_Length);
            IPIUtility.NetBits.putInt(data, offSet, Sequence_Id);
            IPIUtility.NetBits.putshort(data, offSet, status);
            IPIUtility.NetBits.putshort(data, offSet, zip);
            return data;
        }

        public void ReadObject(byte[] data)
        {
            IPIUtility.OffSet offSet = new IPIUtility.OffSet(0);
            this.protocol_Id = IPIUtility.NetBits.getushort(data, offSet);
            this.Command_Id = IPIUtility.NetBits.getushort(data, offSet);
            // A length value that does not fit in an int makes Convert.ToInt32 throw
            // OverflowException.
            this.message_Length = Convert.ToInt32(IPIUtility.NetBits.getInt(data, offSet));
            this.Sequence_Id = IPIUtility.NetBits.getInt(data, offSet);
            this.status = IPIUtility.NetBits.getushort(data, offSet);
            this.zip = IPIUtility.NetBits.getushort(data, offSet);
        }
    }
}

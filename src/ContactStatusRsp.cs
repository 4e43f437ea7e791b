/*
 * Decodes a contact-status message from raw bytes. One OffSet cursor is passed to every
 * NetBits.getInt call, so the fields are read in order: Cmd, Seq, one value per ContactIds slot,
 * then Status.
 */
using System;
using IPIUtility;

namespace DalveVex
{
    /// <summary>
    /// 设置联系人状态，Cmd（必填） = 7（公网） 8 （内网）
    /// </summary>
    public class ContactStatusRsp
    {
        public int Cmd
        {
            get;
            set;
        }

        public int Seq
        {
            get;
            set;
        }

        public int[] ContactIds
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set; 
        }

        public void readBody(byte[] data)
        {
            OffSet index = new OffSet(0);
            Cmd = Convert.ToInt32(NetBits.getInt(data, index));
            Seq = Convert.ToInt32(NetBits.getInt(data, index));
            // ContactIds must be allocated before this runs, because its length, not the data,
            // decides how many ids are read.
            for (int i = 0; i < ContactIds.Length; i++)
            {
                ContactIds[i] = Convert.ToInt32(NetBits.getInt(data, index));
            }
            Status = Convert.ToInt32(NetBits.getInt(data, index));
        }
    }
}

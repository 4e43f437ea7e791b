/*
 * Builds a heartbeat request: writeBody packs cmd then seq into a fixed 12-byte body, and callers
 * block on wait until noitfy signals the reply.
 */
using System;
using System.Threading;
using IPIUtility;

namespace DalveVex
{
    public class HeartBeatReq : MessageConstant
    {

        private ManualResetEvent waitEvent = new ManualResetEvent(false);

        public int cmd { get; set; }

        public long seq { get; set; }

        public bool result { get; set; }

        /// <summary>
        /// Blocks up to time milliseconds or until noitfy, then resets so the next wait blocks
        /// again; an earlier noitfy makes it return at once.
        /// </summary>
        public void wait(int time)
        {
            waitEvent.WaitOne(time);
            waitEvent.Reset();
        }
        public void noitfy()
        {
            waitEvent.Set();
        }

        public void readBody(byte[] data)
        {
        }

        /// <summary>
        /// Builds the whole body just to measure it.
        /// </summary>
        public int getBody_Length()
        {
            return writeBody().Length;
        }

        public byte[] writeBody()
        {
            int BODY_LENGTH = 12;
            byte[] body = new byte[BODY_LENGTH];
            OffSet os = new OffSet(0) ;
            NetBits.putInt(body, os, cmd);
            // A negative seq makes Convert.ToUInt64 throw OverflowException.
            NetBits.putLong(body, os, Convert.ToUInt64(seq));
            return body;
        }
    }
}

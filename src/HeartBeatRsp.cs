/*
 * Holds heartbeat reply fields: command, sequence and result as ints.
 */
namespace DalveVex
{
    public class HeartBeatRsp
    {
       
        public int cmd { get; set; }

        public int seq { get; set; }

        public int result { get; set; }
    }
}

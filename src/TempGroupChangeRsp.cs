/*
 * Reply record carrying cmd, seq and result, plus a seqs array of sequence numbers.
 */
namespace DalveVex
{
    public class TempGroupChangeRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int[] seqs { get; set; }
        public int result { get; set; }
    }
}

/*
 * Plain reply record holding a cmd code, a seq number and a result value.
 */
namespace DalveVex
{
    public class ReceiveRsp
    {
        public int cmd { get; set; }
        public int seq { get; set; }
        public int result { get; set; }
    }
}

/*
 * Request envelope that batches TempGroupChangeItem entries under one cmd, token and seq; the list
 * is null until assigned.
 */
using System.Collections.Generic;

namespace DalveVex
{
    public class TempGroupChangeReq
    {
        public int cmd { get; set; }
        public uint token { get;  set; }
        public uint seq { get;  set; }
        public List<TempGroupChangeItem> list { get;  set; }
    }
}

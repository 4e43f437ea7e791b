/*
 * Request message with a settable DataVersion; its readBody takes nothing from received data.
 */
using IPIUtility;
using Newtonsoft.Json.Linq;

namespace DalveVex
{
    public class GroupBaseInfoALLReq : MessageBody
    {
        public ulong DataVersion { get; set; }

        protected override void readBody(object data)
        {
        }
    }
}

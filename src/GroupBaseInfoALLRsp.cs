/*
 * Response message that reads a data version and a list of contacts from dynamic message data.
 * readBody gets the JArray under entContactBaseList and passes each element to a new
 * ContractBase's own readBody.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using IPIUtility;

namespace DalveVex
{
    public class GroupBaseInfoALLRsp : MessageBody
    {
        public ulong DataVersion { get; set; }

        public List<ContractBase> ContractList { get; set; }

        protected override void readBody(dynamic data)
        {
            this.DataVersion = data.dataVersion;

            JArray entContactBaseList = (JArray)data.entContactBaseList;
            // The list is created anew on every call, so it never keeps entries from an earlier
            // read. An empty array gives an empty list.
            this.ContractList = new List<ContractBase>();

            for (int i = 0; i < entContactBaseList.Count; i++)
            {
                ContractBase item = new ContractBase();
                dynamic json = entContactBaseList[i];
                item.readBody(json);
                this.ContractList.Add(item);
            }
        }
    }
}

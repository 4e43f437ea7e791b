/*
 * Response message that turns the entContactExtList JSON array into EntContactExt objects. Each
 * object fills itself through its own readBody from one array element.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex
{
    public class NewEntContactExtRsp : MessageBody
    {
        public List<EntContactExt> entContactExtList = null;
        protected override void readBody(dynamic data)
        {
            JArray jary = data.entContactExtList;
            // A fresh list replaces any earlier one, so reading twice does not append, and an
            // empty array yields an empty list.
            entContactExtList = new List<EntContactExt>();
            for (int i = 0; i < jary.Count; i++)
            {
                EntContactExt ext = new EntContactExt();
                dynamic node = jary[i];
                ext.readBody(node);
                entContactExtList.Add(ext);
            }
        }
    }
}

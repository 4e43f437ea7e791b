/*
 * Reads a token response: the contact id is copied, then each element of the urlList array is
 * handed to a new Urls object, which copies its key, address, port, HTTP URL and description, and
 * is added in array order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;


namespace DalveVex
{
    public class TXLGetTokenRsp: MessageBody
    {
        public uint urlCount { get; set; }

        public uint contactId { get; set; }

        public List<Urls> urls { get; set; }

        protected override void readBody(dynamic data)
        {
            contactId = data.contactId;


            JArray urllist = (JArray)data.urlList;
            // The count comes from the array itself; Convert.ToUInt16 throws OverflowException
            // past 65535 entries.
            urlCount = Convert.ToUInt16(urllist.Count);
            urls = new List<Urls>();
            // An empty array leaves urls as an empty list rather than null.
            if (urlCount > 0)
            {
                for (int i = 0; i < urlCount; i++)
                {
                    Urls url = new Urls();
                    dynamic subdata = urllist[i];
                    url.readBody(subdata);
                    urls.Add(url);
                }
            }

        }
    }

    public class Urls : MessageConstant
    {
        public string key { get; set; }

        public string ip { get; set; }

        public string port { get; set; }

        public string httpurl { get; set; }

        public string desc { get; set; }

        /// <summary>
        /// Called once per urlList element by TXLGetTokenRsp.readBody.
        /// </summary>
        public void readBody(dynamic data)
        {
            key = data.key;
            ip = data.ip;
            port = data.port;
            httpurl = data.httpurl;
            desc = data.desc;

        }

    }
}

/*
 * Response body whose readBody copies the token member from received data.
 */
using System;
using IPIUtility;

namespace DalveVex
{
    public class GetURLTokenRsp : MessageBody
    {
        public String token { get; set; }

        protected override void readBody(dynamic data)
        {
            this.token = data.token; 
        }
    }
}

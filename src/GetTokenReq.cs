/*
 * Request body carrying a mobile number; readBody ignores incoming data.
 */
using IPIUtility;
using System;

namespace DalveVex
{
    public class GetTokenReq : MessageBody
    {
        public String Mobile { get; set; }
        protected override void readBody(dynamic data)
        {
        }
    }
}

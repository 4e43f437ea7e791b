/*
 * Request body carrying a mobile number string; readBody is empty, so the object is filled only by
 * setting mobile.
 */
using System;

namespace DalveVex.txl
{
    public class CodeSyncReq : MessageBody
    {
        /// <summary>
        /// 手机号码
        /// </summary>
        public String mobile
        {
            get;
            set;
        }


        protected override void readBody(object data)
        {
        }
    }
}

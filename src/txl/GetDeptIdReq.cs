/*
 * Request body for looking up a user's enterprise departments from login credentials; callers set
 * every field.
 */
using IPIUtility;
using Newtonsoft.Json.Linq;
using System;

namespace DalveVex.txl
{
    /// <summary>
    /// 获取用户部门
    /// </summary>
    public class GetDeptIdReq : MessageBody
    {
        public String mobile { get; set; }
        /// <summary>
        /// mobile字段所属的密码
        /// </summary>
        public String password { get; set; }
        /// <summary>
        /// 类型，1是手机号，2是用户名
        /// </summary>
        public String type { get; set; }
        /// <summary>
        /// Empty, so incoming data never overwrites these fields.
        /// </summary>
        protected override void readBody(dynamic data)
        {
        }
    }
}

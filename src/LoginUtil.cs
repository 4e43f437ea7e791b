using DalveVex;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DalveVex
{
    /// <summary>
    /// Field order and types follow the Win32 COPYDATASTRUCT layout for marshaling, so reordering
    /// or retyping a field changes what the receiver reads.
    /// </summary>
    public struct CopyDataStruct
    {
        /// <summary>
        /// Passed through as a pointer-sized value and never dereferenced here.
        /// </summary>
        public IntPtr dwData;
        public int cbData;  //字符串结束0的长度
        /// <summary>
        /// LPStr marshals the string as a null-terminated ANSI buffer, so cbData counts encoded
        /// bytes plus the terminator, not string characters.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public String lpData; //写入的字符串,类型LPSTR
    }

    //请求的原因
    public enum LoginEnum
    {
        /// <summary>
        /// 服务器无响应
        /// </summary>
        [Description("服务器无响应")]
        E_REQUEST_ERROR = -2,
        /// <summary>
        /// 网络连接异常
        /// </summary>
        [Description("网络连接异常")]
        E_CONNECT_ERROR = -1,
        /// <summary>
        /// 用户无企业信息
        /// </summary>
        [Description("用户无企业信息")]
        SUCC_OK_NODATA = 0,

        /// <summary>
        /// 成功执行，有数据返回
        /// </summary>
        [Description("成功执行，有数据返回")]
        SUCC_OK_DATA = 1,

        /// <summary>
        /// 成功处理，客户端版本可更新
        /// </summary>
        [Description("成功处理，客户端版本可更新")]
        SUCC_OK_DOWN = 3,

        /// <summary>
        /// 版本太旧
        /// </summary>
        [Description("版本太旧")]
        ERR_VERSION_EXPIRE = 51,

        /// <summary>
        /// 消息体格式错误
        /// </summary>
        [Description("消息体格式错误")]
        ERR_MSGBODY_FORMAT = 52,

        /// <summary>
        /// 消息体解析错误
        /// </summary>
        [Description("消息体解析错误")]
        ERR_MSGBODY_ANALYSIS = 53,

        /// <summary>
        /// 数据库错误
        /// </summary>
        [Description("数据库错误")]
        ERR_DB = 54,

        /// <summary>
        /// 验证码错误！
        /// </summary>
        [Description("验证码错误！")]
        ERR_YZM = 185,

        /// <summary>
        /// 未知错误
        /// </summary>
        [Description("未知错误")]
        ERR_UNKNOW = 186,
        /// <summary>
        /// 登录帐号错误
        /// </summary>         
        [Description("用户名或密码错误")]
        ERR_ACCOUNT_INVALID = 101,

        /// <summary>
        /// 登录密码错误
        /// </summary>          
        [Description("用户名或密码错误！")]
        ERR_PASSWORD = 102,

        /// <summary>
        ///验证码失效,请重新获取。
        /// </summary>        
        [Description("验证码失效,请重新获取！")]
        ERR_GQ = 186,

        /// <summary>
        /// 密码错误
        /// </summary>      
        [Description("密码错误")]
        ERR_PWD = 187,
        /// <summary>
        /// 账户被禁止登陆
        /// </summary>
        [Description("用户已被禁止登入")]
        ERR_USER_FORBIDDEN = 188

    }

}

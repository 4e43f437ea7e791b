/*
 * Carries a login request: verification factor, protocol and client versions, client type, login
 * status, mobile and password, device model and four long version counters named for enterprise,
 * department, group and person data. Callers fill it only through the property setters, because
 * nothing in readBody maps received data onto them.
 */
using System;
using IPIUtility;


namespace DalveVex
{
    public class LoginCodeReq : MessageBody
    {
        /**
         * 登录校验因子
         */
        public long encryptFactor {
            get;
            set;
        }

        /**
         * 协议版本，为1
         */
        public byte ver {
            get;
            set;
        }

        /**
         * 客户端类型 , 1：iPhone <BR>
         * 2：Android<BR>
         * 3：web 前台<BR>
         * 4：web后台<BR>
         * 5：java<BR>
         * 7：登录前发送的短信
         * 8：desktop二代通<BR>
         * 10：综合各户端
         */
        public byte client {
            get;
            set;
        }

        /**
         * 客户端版本
         */
        public short clientVersion {
            get;
            set;
        }

        /**
         * 登录状态 , 1：在线<BR>
         * 2：离开（iphone）<BR>
         * 3：离线
         */
        public short status {
            get;
            set;
        }
        public String password
        {
            get;
            set;
        }

        public String mobile
        {
            get;
            set;
        }

        /// <summary>
        /// These four version counters are plain longs with no defaults beyond zero, so any counter
        /// a caller does not set goes out as 0.
        /// </summary>
        public long entDeptVer
        {
            get;
            set;
        }

        public long entVer
        {
            get;
            set;
        }

        public long personGroupVer
        {
            get;
            set;
        }

        public long personVer
        {
            get;
            set;
        }

        public String mobileModel
        {
            get;
            set;
        }

        /// <summary>
        /// Left empty, so a received body changes none of these properties.
        /// </summary>
        protected override void readBody(dynamic data)
        {
        }
    }
}

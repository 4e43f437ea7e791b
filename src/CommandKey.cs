/*
 * Defines the numeric command codes exchanged over the ws protocol, plus helpers that classify
 * codes and turn them into display names. Each request code keeps bit 15 clear, and its response
 * is the same value with bit 15 set. The UInt16 set builds responses with `| KEY_RESPONSE`; the
 * Int32 chat set builds them with `KEY_WS_RESPONSE + n`. Either way, 0x0071 pairs with 0x8071.
 * isCmdRequest and isCmdResponse test only that bit, the login and util helpers match fixed values
 * or a range, and getCommadName maps UInt16 codes to Chinese names. Everything is const or static,
 * so there is no shared state and no required call order.
 */
using System;

namespace DalveVex
{
    //通信协议调整成ws，需要将现有的命令码做一次调整，具有如下特性：
    //D15 = 0表示请求，D15 = 1表示响应
    //命令码依次排开，避免出现随意编码，请确定完善DalveVex类库
    public static class CommandKey
    {
        /// <summary>
        /// OR-ing with zero leaves a code unchanged, so request constants simply carry their bare
        /// value.
        /// </summary>
        public const UInt16 KEY_REQUEST = 0x0000;//请求
        /// <summary>
        /// Only bit 15 is set here. Every `X_RESP = X | KEY_RESPONSE` below relies on X being under
        /// 0x8000, so the OR sets a bit that was clear: IPITXL_SHAKE_HAND 0x0068 gives 0x8068. A
        /// request code of 0x8000 or more would already look like a response to isCmdResponse.
        /// </summary>
        public const UInt16 KEY_RESPONSE = 0x8000;//响应

        /// <summary>
        /// 0x0071 and its response 0x8071 are the first values tested by isLoginCmdReq and
        /// isLoginCmdResp.
        /// </summary>
        public const UInt16 IPITXL_LOGIN = 0x0071; //登录
        public const UInt16 IPITXL_LOGIN_RESP = IPITXL_LOGIN | KEY_RESPONSE; //登录响应

        /// <summary>
        /// 0x0066 is the same value as PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG
        /// further down. Because of that, isLoginCmdReq accepts fast login, and getCommadName names
        /// any 0x0066 as 快速登录 whichever constant produced it.
        /// </summary>
        public const UInt16 IPITXL_LOGIN_FAST = 0x0066; // 快速登录
        public const UInt16 IPITXL_LOGIN_FAST_RESP = IPITXL_LOGIN_FAST | KEY_RESPONSE; // 快速登录响应

        /// <summary>
        /// 0x0067 equals PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_SEND_MSG, so a relogin request
        /// passes isLoginCmdReq. Its response 0x8067 is listed by name in isLoginCmdResp.
        /// </summary>
        public const UInt16 IPITXL_RELOGIN = 0x0067; //重新登录
        public const UInt16 IPITXL_RELOGIN_RESP = IPITXL_RELOGIN | KEY_RESPONSE; //重新登录响应

        /// <summary>
        /// 0x0068 equals PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_DOWNCONTINUE_MSG, and the
        /// response 0x8068 equals that constant's _RESP. getCommadName returns the heartbeat name
        /// for both.
        /// </summary>
        public const UInt16 IPITXL_SHAKE_HAND = 0x0068; //心跳包
        public const UInt16 IPITXL_SHAKE_HAND_RESP = IPITXL_SHAKE_HAND | KEY_RESPONSE; //心跳包响应

        public const UInt16 IPITXL_STATUS_CHANGE = 0x0069; //用户状态改变
        public const UInt16 IPITXL_STATUS_CHANGE_RESP = IPITXL_STATUS_CHANGE | KEY_RESPONSE; //用户状态改变响应

        public const UInt16 IPITXL_POSITION_SUBMIT = 0x006A; //用户位置信息上报
        public const UInt16 IPITXL_POSITION_SUBMIT_RESP = IPITXL_POSITION_SUBMIT | KEY_RESPONSE; //用户位置信息上报响应

        public const UInt16 IPITXL_ENT_INFO_GET = 0x006B; // 企业信息获取
        public const UInt16 IPITXL_ENT_INFO_GET_RESP = IPITXL_ENT_INFO_GET | KEY_RESPONSE;//企业信息获取响应

        /// <summary>
        /// 0x006C with response 0x806C. It has a case in getCommadName, placed last in the switch.
        /// </summary>
        public const UInt16 IPITXL_GET_MSGSERVERINFO = 0x006C; // 获取消息服务器信息
        public const UInt16 IPITXL_GET_MSGSERVERINFO_RESP = IPITXL_GET_MSGSERVERINFO | KEY_RESPONSE;//获取消息服务器信息响应




        /// <summary>
        /// 0x0258 and 0x025D (responses 0x8258, 0x825D) have no case in getCommadName, so they are
        /// named 未知命令.
        /// </summary>
        public const UInt16 IPITXL_GET_TOKEN = 0x0258; // 获取消息服务器轮询认证token
        public const UInt16 IPITXL_GET_TOKEN_RESP = IPITXL_GET_TOKEN | KEY_RESPONSE;//获取消息服务器轮询认证token

        public const UInt16 IPITXL_GET_MSG_TOKEN = 0x025D; // 获取MSG poll token
        public const UInt16 IPITXL_GET_MSG_TOKEN_RESP = IPITXL_GET_MSG_TOKEN | KEY_RESPONSE;//获取MSG poll token



        /// <summary>
        /// IPITXL_LOGIN_RESPONSE is 0x0075 | 0x8000 = 0x8075, the response of the dynamic login. It
        /// is not the response of IPITXL_LOGIN (0x8071), and isLoginCmdResp does not accept 0x8075.
        /// </summary>
        public const UInt16 IPITXL_DYNAMIC_LOGIN = 0x0075; //动态登录
        public const UInt16 IPITXL_LOGIN_RESPONSE = IPITXL_DYNAMIC_LOGIN | KEY_RESPONSE;// 动态登录响应

        /// <summary>
        /// 0x0136 lies inside isUtilCmdReq's range 0x012D..0x0190, so it counts as a util request,
        /// and 0x8136 counts as a util response, although it sits outside that block.
        /// </summary>
        public const UInt16 IPITXL_GET_ENTID = 0x0136; // 根据集团号获取集团的entid
        public const UInt16 IPITXL_GET_ENTID_RESPONSE = IPITXL_GET_ENTID | KEY_RESPONSE;//根据集团号获取集团的entid响应        

        /// <summary>
        /// 0x006F has no case in getCommadName and is named 未知命令.
        /// </summary>
        public const UInt16 IPITXL_GET_SERVER_NEW_URL = 0x006F; // 获取服务器配置信息（消息服务器地址） 
        public const UInt16 IPITXL_GET_SERVER_NEW_URL_RESP = IPITXL_GET_SERVER_NEW_URL | KEY_RESPONSE;//获取服务器配置信息响应（消息服务器地址响应）

        /// <summary>
        /// The 1.5 and 2.0.5 variants use separate codes (0x00C9 vs 0x00D3). getCommadName tells
        /// them apart by appending 2.0.5版本.
        /// </summary>
        public const UInt16 IPITXL_ENT_DEPT_FULL = 0x00C9; //集团联系人部门全量同步(云信1.5)
        public const UInt16 IPITXL_ENT_DEPT_FULL_RESP = IPITXL_ENT_DEPT_FULL | KEY_RESPONSE;//集团联系人部门全量同步响应(云信1.5)
        public const UInt16 IPITXL_ENT_DEPT_FULL_205 = 0x00D3; //集团联系人部门全量同步(云信2.0.5)
        public const UInt16 IPITXL_ENT_DEPT_FULL_RESP_205 = IPITXL_ENT_DEPT_FULL_205 | KEY_RESPONSE;//集团联系人部门全量同步响应(云信2.0.5)

        /// <summary>
        /// Same pattern for incremental department sync: 0x00CA for 1.5 and 0x00D4 for 2.0.5, each
        /// with its own response.
        /// </summary>
        public const UInt16 IPITXL_ENT_DEPT_INC = 0x00CA; //集团联系人部门增量同步(云信1.5)
        public const UInt16 IPITXL_ENT_DEPT_INC_RESP = IPITXL_ENT_DEPT_INC | KEY_RESPONSE;//集团联系人部门增量同步响应(云信1.5)
        public const UInt16 IPITXL_ENT_DEPT_INC_205 = 0x00D4; //集团联系人部门增量同步(云信2.0.5)
        public const UInt16 IPITXL_ENT_DEPT_INC_RESPONSE_205 = IPITXL_ENT_DEPT_INC_205 | KEY_RESPONSE;//集团联系人部门增量同步响应(云信2.0.5)

        /// <summary>
        /// Contact sync has three generations: 0x00CB/0x00CC, 0x00D5/0x00D6 (2.1.1) and
        /// 0x00DA/0x00DB (2.2.1). Only the first two are named in getCommadName.
        /// </summary>
        public const UInt16 IPITXL_ENT_CONTACT_FULL = 0x00cb; //集团联系人全量同步(云信1.5)
        public const UInt16 IPITXL_ENT_CONTACT_FULL_RESP = IPITXL_ENT_CONTACT_FULL | KEY_RESPONSE;//集团联系人全量同步响应(云信1.5)
        public const UInt16 IPITXL_ENT_CONTACT_INC = 0x00cc; //集团联系人基本信息增量同步(云信1.5)
        public const UInt16 IPITXL_ENT_CONTACT_INC_RESP = IPITXL_ENT_CONTACT_INC | KEY_RESPONSE;//集团联系人基本信息增量同步响应(云信1.5)

        public const UInt16 IPITXL_ENT_CONTACT_FULL_211 = 0x00D5; //集团联系人全量同步(云信2.1.1)
        public const UInt16 IPITXL_ENT_CONTACT_FULL_RESP_211 = IPITXL_ENT_CONTACT_FULL_211 | KEY_RESPONSE;//集团联系人全量同步响应(云信2.1.1)
        public const UInt16 IPITXL_ENT_CONTACT_INC_211 = 0x00D6; //集团联系人基本信息增量同步(云信2.1.1)
        public const UInt16 IPITXL_ENT_CONTACT_INC_RESP_211 = IPITXL_ENT_CONTACT_INC_211 | KEY_RESPONSE;//集团联系人基本信息增量同步响应(云信2.1.1)        

        public const UInt16 IPITXL_ENT_CONTACT_FULL_221 = 0x00DA; //集团联系人全量同步(云信2.2.1)
        public const UInt16 IPITXL_ENT_CONTACT_FULL_RESP_221 = IPITXL_ENT_CONTACT_FULL_221 | KEY_RESPONSE;//集团联系人全量同步响应(云信2.2.1)
        /// <summary>
        /// 0x00D1 sits between the 2.2.1 full and incremental codes and has no case in
        /// getCommadName.
        /// </summary>
        public const UInt16 IPITXL_ENT_GROUPCONTACT_RELATION = 0x00d1;//获取员工和自定义组的关系
        public const UInt16 IPITXL_ENT_GROUPCONTACT_RELATION_RESP = IPITXL_ENT_GROUPCONTACT_RELATION | KEY_RESPONSE;
        public const UInt16 IPITXL_ENT_CONTACT_INC_221 = 0x00DB; //集团联系人基本信息增量同步(云信2.2.1)
        public const UInt16 IPITXL_ENT_CONTACT_INC_RESP_221 = IPITXL_ENT_CONTACT_INC_221 | KEY_RESPONSE;//集团联系人基本信息增量同步响应(云信2.2.1)
         

        /// <summary>
        /// The extension-info codes 0x00CD, 0x00CE, 0x00D0 and the status code 0x00CF fill the gap
        /// between the 1.5 and 2.0.5 sync codes.
        /// </summary>
        public const UInt16 IPITXL_ENT_CONTACT_EXT = 0x00cd; //集团联系人扩展信息获取
        public const UInt16 IPITXL_ENT_CONTACT_EXT_RESP = IPITXL_ENT_CONTACT_EXT | KEY_RESPONSE;//集团联系人扩展信息获取响应

        public const UInt16 IPITXL_DEPT_CONTACT_EXT = 0x00ce; //部门联系人扩展信息获取
        public const UInt16 IPITXL_DEPT_CONTACT_EXT_RESP = IPITXL_DEPT_CONTACT_EXT | KEY_RESPONSE;//部门联系人扩展信息获取响应


        public const UInt16 IPITXL_ENT_CONTACT_EXT_NEW = 0x00D0; //二期集团联系人扩展信息获取
        public const UInt16 IPITXL_ENT_CONTACT_EXT_NEW_RESP = IPITXL_ENT_CONTACT_EXT_NEW | KEY_RESPONSE;//二期集团联系人扩展信息获取响应

        public const UInt16 IPITXL_GET_CONTACTS_STATUS = 0x00CF; //获得联系人状态
        public const UInt16 IPITXL_GET_CONTACTS_STATUS_RESP = IPITXL_GET_CONTACTS_STATUS | KEY_RESPONSE;//获得联系人状态响应


        //利旧,monitoraddrbook
        public const UInt16 IPITXL_PERSONAL_GROUP_FULL_TO_SERVER = 0x00DC; //个人联系人组别全量同步(同步到云端)
        /// <summary>
        /// The upload-to-server pair uses 0x00DC/0x00DD, just below the personal sync codes
        /// 0x00DE..0x00E4.
        /// </summary>
        public const UInt16 IPITXL_PERSONAL_GROUP_FULL_TO_SERVER_RESP = IPITXL_PERSONAL_GROUP_FULL_TO_SERVER | KEY_RESPONSE;  //个人联系人组别全量同步(同步到云端)响应
        public const UInt16 IPITXL_PERSONAL_CONTACT_FULL_TO_SERVER = 0x00DD; //个人联系人全量同步(同步到云端)
        public const UInt16 IPITXL_PERSONAL_CONTACT_FULL_TO_SERVER_RESP = IPITXL_PERSONAL_CONTACT_FULL_TO_SERVER | KEY_RESPONSE; //个人联系人全量同步(同步到云端)响应

        /// <summary>
        /// The personal codes are not in declaration order: CONTACT_FULL is 0x00E0 while GROUP_INC
        /// is 0x00E3 and CONTACT_INC is 0x00E4. A new code in this area must be checked against all
        /// seven.
        /// </summary>
        public const UInt16 IPITXL_PERSONAL_GROUP_FULL = 0x00DE; //个人联系人组别全量同步
        public const UInt16 IPITXL_PERSONAL_GROUP_FULL_RESP = IPITXL_PERSONAL_GROUP_FULL | KEY_RESPONSE; //个人联系人组别全量同步响应
        public const UInt16 IPITXL_PERSONAL_GROUP_SYNC = 0x00DF; //个人联系人组别同步
        public const UInt16 IPITXL_PERSONAL_GROUP_SYNC_RESP = IPITXL_PERSONAL_GROUP_SYNC | KEY_RESPONSE; //个人联系人组别同步响应
        public const UInt16 IPITXL_PERSONAL_GROUP_INC = 0x00E3; //个人联系人组别增量同步
        public const UInt16 IPITXL_PERSONAL_GROUP_INC_RESP = IPITXL_PERSONAL_GROUP_INC | KEY_RESPONSE; //个人联系人组别增量同步响应

        public const UInt16 IPITXL_PERSONAL_CONTACT_FULL = 0x00E0; //个人联系人全量同步
        public const UInt16 IPITXL_PERSONAL_CONTACT_FULL_RESP = IPITXL_PERSONAL_CONTACT_FULL | KEY_RESPONSE; //个人联系人全量同步响应
        public const UInt16 IPITXL_PERSONAL_CONTACT_SYNC = 0x00E1; //个人联系人同步
        public const UInt16 IPITXL_PERSONAL_CONTACT_SYNC_RESP = IPITXL_PERSONAL_CONTACT_SYNC | KEY_RESPONSE;//个人联系人同步响应
        public const UInt16 IPITXL_PERSONAL_GROUP_TRANSFER = 0x00E2; //个人联系人转移分组
        public const UInt16 IPITXL_PERSONAL_GROUP_TRANSFER_RESP = IPITXL_PERSONAL_GROUP_TRANSFER | KEY_RESPONSE; //个人联系人转移分组响应
        public const UInt16 IPITXL_PERSONAL_CONTACT_INC = 0x00E4; //个人联系人增量同步
        public const UInt16 IPITXL_PERSONAL_CONTACT_INC_RESP = IPITXL_PERSONAL_CONTACT_INC | KEY_RESPONSE; //个人联系人增量同步响应


        /// <summary>
        /// Backup query 0x00E5 and restore 0x00E6 continue directly after the personal sync codes.
        /// </summary>
        public const UInt16 IPITXL_PERSONAL_QUERY_CONTACT_BACKUP = 0x00E5; //查看备份列表接口
        public const UInt16 IPITXL_PERSONAL_QUERY_CONTACT_BACKUP_RESP = IPITXL_PERSONAL_QUERY_CONTACT_BACKUP | KEY_RESPONSE; //查看备份列表接口响应
        public const UInt16 IPITXL_PERSONAL_RESTORE_CONTACT = 0x00E6; //恢复联系人接口
        public const UInt16 IPITXL_PERSONAL_RESTORE_CONTACT_RESP = IPITXL_PERSONAL_RESTORE_CONTACT | KEY_RESPONSE; //恢复联系人接口响应

        /// <summary>
        /// Photo codes are 0x00F9 (enterprise upload), 0x00FB (upload) and 0x0101 (download). They
        /// are not consecutive, so check values before adding codes nearby.
        /// </summary>
        public const UInt16 IPITXL_ENT_PHOTO_UPLOAD = 0x00F9; //保存个人头像(集团联系人)
        public const UInt16 IPITXL_ENT_PHOTO_UPLOAD_RESP = IPITXL_ENT_PHOTO_UPLOAD | KEY_RESPONSE;//保存个人头像(集团联系人)响应

        public const UInt16 IPITXL_DOWNLOAD_PHOTO = 0x0101;//下载头像（集团联系人）
        public const UInt16 IPITXL_DOWNLOAD_PHOTO_RESP = IPITXL_DOWNLOAD_PHOTO | KEY_RESPONSE;//下载头像（集团联系人）响应

        public const UInt16 IPITXL_UPLOAD_PHOTO = 0x00FB; //上传头像
        public const UInt16 IPITXL_UPLOAD_PHOTO_RESP = IPITXL_UPLOAD_PHOTO | KEY_RESPONSE; //上传头像响应

        /// <summary>
        /// Call-statistics upload 0x00FC and the announcement codes 0x00FD/0x00FE complete the
        /// 0x00F9..0x0101 block.
        /// </summary>
        public const UInt16 IPITXL_COMMUNICATION_INFO_UPLOAD = 0x00FC; //通话统计数据上传
        public const UInt16 IPITXL_COMMUNICATION_INFO_UPLOAD_RESP = IPITXL_COMMUNICATION_INFO_UPLOAD | KEY_RESPONSE; //通话统计数据上传响应

        public const UInt16 IPITXL_ENT_ANNOUNCEMENT_LIST = 0x00FD; //查看公司通告（通讯录）
        public const UInt16 IPITXL_ENT_ANNOUNCEMENT_LIST_RESP = IPITXL_ENT_ANNOUNCEMENT_LIST | KEY_RESPONSE;//查看公司通告（通讯录）响应

        public const UInt16 IPITXL_ENT_ANNOUNCEMENT_BATCH = 0x00FE; //批量获取公司通告（通讯录）
        public const UInt16 IPITXL_ENT_ANNOUNCEMENT_BATCH_RESP = IPITXL_ENT_ANNOUNCEMENT_BATCH | KEY_RESPONSE;//批量获取公司通告（通讯录）响应




        /// <summary>
        /// 0x012D is the inclusive lower bound that isUtilCmdReq compares against. Moving this
        /// value shifts which codes count as util commands.
        /// </summary>
        public const UInt16 IPITXL_ERROR_DESC_GET = 0x012d; //返回状态码对应表获取
        public const UInt16 IPITXL_ERROR_DESC_GET_RESP = IPITXL_ERROR_DESC_GET | KEY_RESPONSE; //返回状态码对应表获取响应
        public const UInt16 IPITXL_USER_STATUS_GET = 0x012e; //用户在线状态码描述获取
        public const UInt16 IPITXL_USER_STATUS_GET_RESP = IPITXL_USER_STATUS_GET | KEY_RESPONSE; //用户在线状态码描述获取响应
        /// <summary>
        /// 0x012F, 0x0130, 0x0131 and 0x0133 all fall inside the util range, so their responses
        /// satisfy isUtilCmdResp.
        /// </summary>
        public const UInt16 IPITXL_MOBILE_VCODE_GET = 0x012f; //动态验证码获取
        public const UInt16 IPITXL_MOBILE_VCODE_GET_RESP = IPITXL_MOBILE_VCODE_GET | KEY_RESPONSE;//动态验证码获取响应

        public const UInt16 IPITXL_USER_PWD_MODIFY = 0x0130; //密码修改
        public const UInt16 IPITXL_USER_PWD_MODIFY_RESP = IPITXL_USER_PWD_MODIFY | KEY_RESPONSE;//密码修改响应

        public const UInt16 IPITXL_GET_QR_CODE = 0x0133; // 获取二维码
        public const UInt16 IPITXL_GET_QR_CODE_RESP = IPITXL_GET_QR_CODE | KEY_RESPONSE;//获取二维码响应

        /// <summary>
        /// 0x0073 is outside the util range and not in isLoginCmdReq, so the QR login request
        /// passes neither helper. Only the bit test applies to it.
        /// </summary>
        public const UInt16 IPITXL_LOGIN_QR_CODE = 0x0073; //扫描二维码登陆
        public const UInt16 IPITXL_LOGIN_QR_CODE_RESP = IPITXL_LOGIN_QR_CODE | KEY_RESPONSE; //扫描二维码登陆响应


        public const UInt16 IPITXL_CLIENT_AUTO_UPDATE = 0x0131; //手机客户端自动升级
        public const UInt16 IPITXL_CLIENT_AUTO_UPDATE_RESP = IPITXL_CLIENT_AUTO_UPDATE | KEY_RESPONSE;//手机客户端自动升级响应

        /// <summary>
        /// 0x0191 is the exclusive upper bound of isUtilCmdReq. Group SMS (and its response 0x8191)
        /// is therefore not a util command.
        /// </summary>
        public const UInt16 IPITXL_GROUP_SMS_SEND = 0x0191; //联系人群发短信
        public const UInt16 IPITXL_GROUP_SMS_SEND_RESP = IPITXL_GROUP_SMS_SEND | KEY_RESPONSE; //联系人群发短信响应


        /// <summary>
        /// The lowest codes, 0x0001..0x0005, with responses 0x8001..0x8005, all have names in
        /// getCommadName.
        /// </summary>
        public const UInt16 IPITXL_COMMAND_SEND = 0x0001; //命令推送
        public const UInt16 IPITXL_COMMAND_SEND_RESP = IPITXL_COMMAND_SEND | KEY_RESPONSE;//命令推送响应

        public const UInt16 IPITXL_ACCESS_CHANGE_NOTICE = 0x0002; //权限变更通知
        public const UInt16 IPITXL_ACCESS_CHANGE_NOTICE_RESP = IPITXL_ACCESS_CHANGE_NOTICE | KEY_RESPONSE; //权限变更通知响应

        public const UInt16 IPITXL_CONTACT_UPDATE_NOTICE = 0x0003; //通讯录更新通知
        public const UInt16 IPITXL_CONTACT_UPDATE_NOTICE_RESP = IPITXL_CONTACT_UPDATE_NOTICE | KEY_RESPONSE; //通讯录更新通知响应

        public const UInt16 IPITXL_STATUS_CHANGE_NOTICE = 0x0004; //联系人状态变更通知
        public const UInt16 IPITXL_STATUS_CHANGE_NOTICE_RESP = IPITXL_STATUS_CHANGE_NOTICE | KEY_RESPONSE; //联系人状态变更通知响应

        public const UInt16 IPITXL_ANNOUNCEMENT_NOTICE = 0x0005; //公司通告通知
        public const UInt16 IPITXL_ANNOUNCEMENT_NOTICE_RESP = IPITXL_ANNOUNCEMENT_NOTICE | KEY_RESPONSE; //公司通告通知响应



        /// <summary>
        /// 0x0353 and 0x0357 are named in getCommadName. The message-push constants 0x035D/0x035E
        /// in the chat set sit just above them.
        /// </summary>
        public const UInt16 IPITXL_GET_LASTVERSION_INFO = 0x0353; //获取最新版本信息
        public const UInt16 IPITXL_GET_LASTVERSION_INFO_RESP = IPITXL_GET_LASTVERSION_INFO | KEY_RESPONSE; //获取最新版本信息响应

        public const UInt16 IPITXL_USER_SUGGESTION_FEEDBACK = 0x0357; //建议反馈请求
        public const UInt16 IPITXL_USER_SUGGESTION_FEEDBACK_RESP = IPITXL_USER_SUGGESTION_FEEDBACK | KEY_RESPONSE;//建议反馈请求响应




        /// <summary>
        /// The life-service codes run 0x03E9..0x03F0 consecutively. The two _FULL codes share
        /// display names with their non-full counterparts in getCommadName.
        /// </summary>
        public const UInt16 IPITXL_LIFE_CATEGORIES_VERSION = 0x03E9; //获得各类别推荐商家版本号
        public const UInt16 IPITXL_LIFE_CATEGORIES_VERSION_RESP = IPITXL_LIFE_CATEGORIES_VERSION | KEY_RESPONSE; //获得各类别推荐商家版本号响应

        public const UInt16 IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES = 0x03EA; // 获得指定类别推荐商家
        public const UInt16 IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_RESP = IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES | KEY_RESPONSE; // 获得指定类别推荐商家响应

        public const UInt16 IPITXL_LIFE_GET_BUSINESSES = 0x03EB; // 获得指定类别商家
        public const UInt16 IPITXL_LIFE_GET_BUSINESSES_RESP = IPITXL_LIFE_GET_BUSINESSES | KEY_RESPONSE; //获得指定类别商家响应

        public const UInt16 IPITXL_LIFE_DOWNLOAD_LOGO = 0x03EC; // 获得商家logo
        public const UInt16 IPITXL_LIFE_DOWNLOAD_LOGO_RESP = IPITXL_LIFE_DOWNLOAD_LOGO | KEY_RESPONSE; //获得商家logo响应

        public const UInt16 IPITXL_LIFE_GET_BUSINESS_COUPON = 0x03ED; // 获得商家优惠劵
        public const UInt16 IPITXL_LIFE_GET_BUSINESS_COUPON_RESP = IPITXL_LIFE_GET_BUSINESS_COUPON | KEY_RESPONSE; //获得获得商家优惠劵响应

        public const UInt16 IPITXL_LIFE_DOWNLOAD_COUPON_PHOTO = 0x03EE; // 获得商家优惠券图片
        public const UInt16 IPITXL_LIFE_DOWNLOAD_COUPON_PHOTO_RESP = IPITXL_LIFE_DOWNLOAD_COUPON_PHOTO | KEY_RESPONSE; //获得获得商家优惠券图片响应


        public const UInt16 IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_FULL = 0x03EF; // 获得指定类别推荐商家全量
        public const UInt16 IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_FULL_RESP = IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_FULL | KEY_RESPONSE; // 获得指定类别推荐商家响应

        public const UInt16 IPITXL_LIFE_GET_BUSINESSES_FULL = 0x03F0; // 获得指定类别商家全量
        public const UInt16 IPITXL_LIFE_GET_BUSINESSES_FULL_RESP = IPITXL_LIFE_GET_BUSINESSES_FULL | KEY_RESPONSE; //获得指定类别商家响应   


        /// <summary>
        /// 0x01F5 gives response 0x81F5 by the usual OR.
        /// </summary>
        public const UInt16 IPITXL_MSG_ENT_SEND = 0x01f5; //集团内发送消息
        public const UInt16 IPITXL_MSG_ENT_SEND_RESP = IPITXL_MSG_ENT_SEND | KEY_RESPONSE; //集团内发送消息响应

        /// <summary>
        /// Here the response is a separate plain code, 0x01F7, with bit 15 clear. isCmdRequest
        /// returns true for it and isCmdResponse false, despite the name.
        /// </summary>
        public const UInt16 IPITXL_MSG_ENT_NOTIFY = 0x01F6; //集团内消息通知
        public const UInt16 IPITXL_MSG_ENT_NOTIFY_RESP = 0x01F7; //集团内消息通知响应


        /// <summary>
        /// 0x0259 | 0x8000 = 0x8259 is the data response. The success ack 0x025A, like 0x01F7
        /// above, has bit 15 clear and tests as a request.
        /// </summary>
        public const UInt16 IPITXL_OFFLINE_MSG_GET = 0x0259; // 获取离线集团内消息
        public const UInt16 IPITXL_OFFLINE_MSG_GET_DATA_RESP = IPITXL_OFFLINE_MSG_GET | KEY_RESPONSE; //获取离线集团内消息响应
        public const UInt16 IPITXL_OFFLINE_MSG_GET_SUCCESS_RESP = 0x025A; // 获取离线集团内消息成功ACK

    //--------------云信聊天业务定义--------开始-------
        public const Int32 KEY_WS_RESPONSE = 0x8000;

      //通信
        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_CHANGE_NOTICE = 0X0104;//在线状态变更
        /// <summary>
        /// Chat-set responses add a decimal offset equal to the request value: 0x0104 is 260, so
        /// 0x8000 + 260 = 0x8104. Addition equals OR only because the request is below 0x8000. A
        /// mistyped decimal offset yields a response that no longer mirrors its request.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_CHANGE_NOTICE_RESP = KEY_WS_RESPONSE + 260;//在线状态变更响应
        /// <summary>
        /// 0x0105 = 261 and 0x0106 = 262, giving 0x8105 and 0x8106.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_CONTACT_UPDATE_NOTICE = 0X0105;////通讯录更新
        public const Int32 PROTOCOL_CMD_IPITXL_CONTACT_UPDATE_NOTICE_RESP = KEY_WS_RESPONSE + 261;//通讯录更新响应
        public const Int32 PROTOCOL_CMD_IPITXL_ANNOUNCEMENT_NOTICE = 0X0106;////公告广播
        public const Int32 PROTOCOL_CMD_IPITXL_ANNOUNCEMENT_NOTICE_RESP = KEY_WS_RESPONSE + 262;//公告广播响应

        /// <summary>
        /// 0x0108 = 264, giving 0x8108. The broadcast request just below uses 0x0107 = 263.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_CLIENT_SEND = 0X0108;//客户端发起单发消息
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_CLIENT_SEND_RESP = KEY_WS_RESPONSE + 264;//客户端发起单发消息响应

        public const Int32 PROTOCOL_CMD_IPITXL_BROAD_CLIENT_SEND = 0X0107;//客户端发起的广播
        public const Int32 PROTOCOL_CMD_IPITXL_BROAD_CLIENT_SEND_RESP = KEY_WS_RESPONSE + 263;//客户端发起的广播响应

        /// <summary>
        /// 0x010C = 268, giving 0x810C. The single-message server send below is 0x0109 = 265.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_BROAD_SERVER_SEND = 0X010C;//服务器发起广播 
        public const Int32 PROTOCOL_CMD_IPITXL_BROAD_SERVER_SEND_RESP = KEY_WS_RESPONSE + 268;//服务器发起广播响应

        public const Int32 PROTOCOL_CMD_IPITXL_MSG_SERVER_SEND = 0X0109; // 服务端下发聊天消息
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_SERVER_SEND_RESP = KEY_WS_RESPONSE + 265; // 服务端下发聊天消息响应

        /// <summary>
        /// 0x010A = 266 and, for the batch notice, 0x012A = 298. 0x012A is just below the util
        /// range start 0x012D, so a cast to ushort does not count as util.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_CHANGE = 0X010A;//在线状态变更上报
        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_CHANGE_RESP = KEY_WS_RESPONSE + 266;//在线状态变更上报响应

        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_BATCH_NOTICE = 0X012A;//用户在线状态批量通知   
        public const Int32 PROTOCOL_CMD_IPITXL_STATUS_BATCH_NOTICE_RESP = KEY_WS_RESPONSE + 298;//用户在线状态批量通知响应

        /// <summary>
        /// 0x04FC = 1276, so the response is 0x84FC.
        /// </summary>
        public const Int32 PROTOCOL_CMD_PHONEBOOK_NOTICE_PUSH = 0X04FC;
        public const Int32 PROTOCOL_CMD_PHONEBOOK_NOTICE_PUSH_RESP = KEY_WS_RESPONSE + 1276;

        /// <summary>
        /// 0x0121 = 289, giving 0x8121.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_HEARTBEAT = 0X0121;  // 消息去Poll心跳
        public const Int32 PROTOCOL_CMD_IPITXL_HEARTBEAT_RESP = KEY_WS_RESPONSE + 289;//消息去poll心跳响应

        /// <summary>
        /// 0x035D = 861 and 0x035E = 862, giving 0x835D and 0x835E.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_PUSH_TOKEN = 0x035D; // 消息推送参数设置
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_PUSH_TOKEN_RESP = KEY_WS_RESPONSE + 861;//消息推送参数设置响应

        public const Int32 PROTOCOL_CMD_IPITXL_MSG_PUSH_TYPE = 0x035E; // APNS推送类型设置
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_PUSH_TYPE_RESP = KEY_WS_RESPONSE + 862;//APNS推送类型设置响应



      //文件传输
        public const Int32 PROTOCOL_CMD_IPITXL_MEDIA_CLIENT_SEND = 0X010F;//客户端发起的文件传输
        /// <summary>
        /// 0x010F = 271 and 0x0110 = 272, giving 0x810F and 0x8110.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MEDIA_CLIENT_SEND_RESP = KEY_WS_RESPONSE + 271;//客户端发起的文件传输响应

        public const Int32 PROTOCOL_CMD_IPITXL_MEDIA_SERVER_SEND = 0X0110;//服务器发起文件传输请求
        public const Int32 PROTOCOL_CMD_IPITXL_MEDIA_SERVER_SEND_RESP = KEY_WS_RESPONSE + 272;//服务器发起文件传输请求响应

        /// <summary>
        /// 0x0065 = 101, giving 0x8065. The value 0x0065 is not used by any UInt16 constant in this
        /// class.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_UPLOAD_NOTICE = 0X0065;//文件上传完成通知（异步消息）
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_UPLOAD_NOTICE_RESP = KEY_WS_RESPONSE + 101;//文件上传完成通知响应

                                                                                              //--------------云信聊天业务定义--------结束-------

        public const Int32 PROTOCOL_CMD_IPITXL_REQMEDIA_CLIENT_SEND = 0X0137;//客户端发起的实时音视频呼叫请求（UDP/TCP）
        /// <summary>
        /// 0x0137 = 311, giving 0x8137. Cast to ushort, 0x0137 lies in 0x012D..0x0190, so
        /// isUtilCmdReq returns true for it. The same holds for the other chat codes from 0x0137 to
        /// 0x014B.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_REQMEDIA_CLIENT_SEND_RESP = KEY_WS_RESPONSE + 311;//客户端发起的实时音视频呼叫响应（UDP/TCP）

        /// <summary>
        /// 0x0126 = 294, so here the offset and the hex request happen to read alike: 0x0126 +
        /// 0x8000 = 0x8126.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_TEMP_GROUP_INFO_CHANGE = 0X0126;//临时组附属信息修改（UDP/TCP）
        public const Int32 PROTOCOL_CMD_IPITXL_TEMP_GROUP_INFO_CHANGE_RESP = KEY_WS_RESPONSE + 294;//临时组附属信息修改响应

        /// <summary>
        /// The conversation-top trio uses 0x0144..0x0146 with offsets 324..326. All three fall
        /// inside the util range once cast to ushort.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_CONVERSATION_TOP_REQ = 0X0144;//会话置顶设置
        public const Int32 PROTOCOL_CMD_IPITXL_CONVERSATION_TOP_RESP = KEY_WS_RESPONSE + 324;//会话置顶设置响应
        public const Int32 PROTOCOL_CMD_IPITXL_SERVER_CONVERSATION_TOP_REQ = 0X0145;//会话置顶设置服务器下发
        public const Int32 PROTOCOL_CMD_IPITXL_SERVER_CONVERSATION_TOP_RESP = KEY_WS_RESPONSE + 325;//会话置顶设置服务器下发
        public const Int32 PROTOCOL_CMD_IPITXL_CONVERSATION_TOP_SYNC_REQ = 0X0146;//会话置顶状态同步
        public const Int32 PROTOCOL_CMD_IPITXL_CONVERSATION_TOP_SYNC_RESP = KEY_WS_RESPONSE + 326;//会话置顶状态同步

        /// <summary>
        /// Recall codes 0x0149..0x014B, with offsets 329..331, give responses 0x8149..0x814B.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_BACK_REQ = 0X0149; // 消息撤回
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_BACK_RESP = KEY_WS_RESPONSE + 329;//消息撤回响应
        public const Int32 PROTOCOL_CMD_IPITXL_SERVER_MSG_BACK_REQ = 0X014A;//消息撤回通知
        public const Int32 PROTOCOL_CMD_IPITXL_SERVER_MSG_BACK_RESP = KEY_WS_RESPONSE + 330;//消息撤回通知响应
        public const Int32 PROTOCOL_CMD_IPITXL_OFFLINE_MSG_BACK_REQ = 0X014B;
        public const Int32 PROTOCOL_CMD_IPITXL_OFFLINE_MSG_BACK_RESP = KEY_WS_RESPONSE + 331;//离线消息撤回响应

        /// <summary>
        /// 0x0141 = 321, giving 0x8141.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_NOTICE_REQ = 0X0141; // 客户端消息通知
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_NOTICE_RESP = KEY_WS_RESPONSE + 321;//消息通知

        /// <summary>
        /// 0x0138 = 312 and 0x0139 = 313, following the 0x0137 call request.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_REQMEDIA_SERVER_SEND = 0X0138;//服务器下发账户中正被呼叫的实时音视频呼叫请求（UDP/TCP）
        public const Int32 PROTOCOL_CMD_IPITXL_REQMEDIA_SERVER_SEND_RESP = KEY_WS_RESPONSE + 312;//服务器下发账户中正被呼叫的实时音视频呼叫响应（UDP/TCP）

        public const Int32 PROTOCOL_CMD_IPITXL_OFFLINE_MSG_SERVER_SEND = 0X0139; //通话状态状态下通知离线消息(服务端请求)
        public const Int32 PROTOCOL_CMD_IPITXL_OFFLINE_MSG_SERVER_SEND_RESP = KEY_WS_RESPONSE + 313;//通话状态状态下通知离线消息

        /// <summary>
        /// 0x0125 = 293 and 0x0112 = 274, giving 0x8125 and 0x8112.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_VIDEO_SERVER_NOTICE = 0X0125;//实时音视频服务器通知请求
        public const Int32 PROTOCOL_CMD_IPITXL_VIDEO_SERVER_NOTICE_RESP = KEY_WS_RESPONSE + 293;//实时音视频服务器通知响应

        public const Int32 PROTOCOL_CMD_IPITXL_MSG_UNREAD_COUNT = 0X0112;//消息未读数统计
        public const Int32 PROTOCOL_CMD_IPITXL_MSG_UNREAD_COUNT_RESP = KEY_WS_RESPONSE + 274;//消息未读数统计

        /// <summary>
        /// The temp-group codes run 0x0113..0x0119 with offsets 275..281, each response being
        /// 0x8000 plus its request.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_TEMP_GROUP_CHANGE = 0X0113;//临时组信息变更
        public const Int32 PROTOCOL_CMD_IPITXL_TEMP_GROUP_CHANGE_RESP = KEY_WS_RESPONSE + 275;//临时组信息变更响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CREATE = 0X0114;//创建临时组
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CREATE_RESP = KEY_WS_RESPONSE + 276;//创建临时组响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_INVITE = 0X0115;//邀请加入临时组
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_INVITE_RESP = KEY_WS_RESPONSE + 277;//邀请加入临时组响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_INVITE_REPLY = 0X0116;//邀请应答
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_INVITE_REPLY_RESP = KEY_WS_RESPONSE + 278;//邀请应答响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_SYNC = 0X0117;//临时组同步
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_SYNC_RESP = KEY_WS_RESPONSE + 279;//临时组同步响应
        /// <summary>
        /// This constant is Int32 like the rest of this set, despite its IPITXL_ prefix. It must be
        /// cast to ushort before being passed to the helpers or used against the UInt16 switch.
        /// </summary>
        public const Int32 IPITXL_ENT_IM_TEMP_GROUP_FULL = 0X0148; //临时组全量接口
        public const Int32 IPITXL_ENT_IM_TEMP_GROUP_FULL_RESP = KEY_WS_RESPONSE + 328; //临时组全量接口
        /// <summary>
        /// 0x0147 = 327. This and 0x0148 fill the gap between the conversation-top codes and the
        /// recall codes.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_FULL_REQ = 0X0147; //获取组全量信息--包括单群、群、临时组
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_FULL_RESP = KEY_WS_RESPONSE + 327; //获取组全量信息--包括单群、群、临时组响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CHANGE = 0X0118;//组信息变更通知
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CHANGE_RESP = KEY_WS_RESPONSE + 280;//组信息变更通知响应
        /// <summary>
        /// 0x013A = 314 and 0x0119 = 281, giving 0x813A and 0x8119.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_REQ_CHAT_MSG = 0X013A;//临时组请求历史消息
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_REQ_CHAT_MSG_RESP = KEY_WS_RESPONSE + 314;//临时组请求历史消息响应
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CHAT_MSG = 0X0119;//组消息历史记录推送
        public const Int32 PROTOCOL_CMD_IPITXL_GROUP_CHAT_MSG_RESP = KEY_WS_RESPONSE + 281;//组消息历史记录推送响应
        /// <summary>
        /// 0x011A = 282, giving 0x811A.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_NOTICE_PUSH = 0X011A;//servier端解析客户端传过来的数据，将数据推送至客户端
        public const Int32 PROTOCOL_CMD_IPITXL_NOTICE_PUSH_RESP = KEY_WS_RESPONSE + 282;//推送数据响应
        /// <summary>
        /// 0x013B = 315 and 0x013C = 316. The online and offline read receipts get separate
        /// response codes, 0x813B and 0x813C.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_MSGISREADED_REQ = 0X013B; //告知服务端在线消息已读
        public const Int32 PROTOCOL_CMD_IPITXL_MSGREADED_RESP = KEY_WS_RESPONSE + 315; //更改已读的返回
        public const Int32 PROTOCOL_CMD_IPITXL_MSGISREADED_OFFLINE_REQ = 0X013C; //告知服务端离线消息已读
        public const Int32 PROTOCOL_CMD_IPITXL_MSGISREADED_OFFLINE_RESP = KEY_WS_RESPONSE + 316; //更改离线已读的返回

          //文件传输
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_TRANSMISSION_NOTICE = 0X0123;//客户端文件传输通知
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_TRANSMISSION_NOTICE_RESP = KEY_WS_RESPONSE + 291;//客户端文件传输通知响应

        public const Int32 PROTOCOL_CMD_IPITXL_FILE_OPTED_BY_OTHERCLIENT = 0X0122;//传输被其它设备响应通知
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_OPTED_BY_OTHERCLIENT_RESP = KEY_WS_RESPONSE + 290;//传输被其它设备响应通知响应

        public const Int32 PROTOCOL_CMD_IPITXL_FILE_SERVER_TRANSMISSION_NOTICE = 0X0124;//服务器文件传输通知
        public const Int32 PROTOCOL_CMD_IPITXL_FILE_SERVER_TRANSMISSION_NOTICE_RESP = KEY_WS_RESPONSE + 292;//服务器文件传输通知响应

        /// <summary>
        /// The three file-server codes reuse 0x0066..0x0068, the values of the fast login, relogin
        /// and heartbeat codes. The helpers and getCommadName cannot tell them apart from those
        /// codes. This request has no response constant.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_SEND_MSG = 0x0067; // 文件服务器传输消息
        public const Int32 PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_DOWNCONTINUE_MSG = 0x0068; // 文件服务器传输继续消息
        /// <summary>
        /// Written with a hex offset: 0x8000 + 0x0068 = 0x8068, which equals
        /// IPITXL_SHAKE_HAND_RESP.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_DOWNCONTINUE_MSG_RESP = KEY_WS_RESPONSE + 0x0068; // 文件服务器传输继续消息响应
        public const Int32 PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG = 0x0066; // 文件服务器传输完成消息
        /// <summary>
        /// 0x8000 + 0x0066 = 0x8066, which equals IPITXL_LOGIN_FAST_RESP. isLoginCmdResp uses this
        /// constant, so fast-login responses pass it too.
        /// </summary>
        public const Int32 PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG_RESP = KEY_WS_RESPONSE + 0x0066; // 文件服务器传输完成消息响应


        /// <summary>
        /// The ushort is widened to int and masked with 0x8000: 0x0071 gives true, 0x8071 gives
        /// false. Any value with bit 15 clear passes, including codes with no constant here and the
        /// plain 0x01F7 and 0x025A responses.
        /// </summary>
        public static bool isCmdRequest(ushort cmd)
        {
            return (cmd & KEY_WS_RESPONSE) == 0;
        }

        /// <summary>
        /// This is the exact complement of isCmdRequest for every ushort. 0x8104 gives true, and
        /// 0x01F7 gives false.
        /// </summary>
        public static bool isCmdResponse(ushort cmd)
        {
            return (cmd & KEY_WS_RESPONSE) != 0;
        }

        /// <summary>
        /// The three comparisons test the values 0x0071, 0x0066 and 0x0067. That accepts login,
        /// fast login and relogin requests, plus the file-server finish and send codes that share
        /// those values. It rejects 0x0075 and 0x0073.
        /// </summary>
        public static bool isLoginCmdReq(ushort cmd)
        {
            return cmd == IPITXL_LOGIN || cmd == PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG || cmd == PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_SEND_MSG ;
        }

        /// <summary>
        /// The accepted values are 0x8071, 0x8066 and 0x8067. These are the responses to exactly
        /// the three values isLoginCmdReq accepts, although one of them is spelled through the
        /// file-server constant.
        /// </summary>
        public static bool isLoginCmdResp(ushort cmd)
        {
            return cmd == IPITXL_LOGIN_RESP || cmd == PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG_RESP || cmd == IPITXL_RELOGIN_RESP ;
        }

        /// <summary>
        /// Half-open range [0x012D, 0x0191), i.e. 301..400 in decimal. Any value with bit 15 set is
        /// at least 0x8000 and fails, so responses never count here. Chat codes such as 0x0137 or
        /// 0x0144 pass once cast.
        /// </summary>
        public static bool isUtilCmdReq(ushort cmd)
        {
            return cmd >= IPITXL_ERROR_DESC_GET && cmd < IPITXL_GROUP_SMS_SEND;
        }

        /// <summary>
        /// The first test requires bit 15. Masking with 0x7FFF then strips that bit so the request
        /// range can be reused: 0x8130 → 0x0130 → true, while 0x0130 fails the first test. The cast
        /// is needed because &amp; yields an int.
        /// </summary>
        public static bool isUtilCmdResp(ushort cmd)
        {
            return isCmdResponse(cmd) && isUtilCmdReq((ushort)(cmd&0x7FFF));
        }

        /// <summary>
        /// The method maps UInt16 constants to display names. Codes without a case, such as 0x0258,
        /// 0x00D1 or most chat-set codes, return 未知命令. Chat codes 0x0066..0x0068 and 0x8066/0x8068
        /// get the login or heartbeat names their values share.
        /// </summary>
        public static string getCommadName(ushort cmd)
        {
            // Every branch below, default included, overwrites this value, so the empty string is
            // never returned.
            String tmpCmdName = "";
            // C# rejects two case labels with the same constant value. A case for a chat code
            // sharing a value already listed, such as 0x0066, will not compile. Case order does
            // not affect matching.
            switch(cmd)
            {
            case IPITXL_LOGIN:
                tmpCmdName = "登录";
                break;
            case IPITXL_LOGIN_RESP:
                tmpCmdName = "登录响应";
                break;
            case IPITXL_LOGIN_FAST:
                tmpCmdName = "快速登录";
                break;
            case IPITXL_LOGIN_FAST_RESP:
                tmpCmdName = "快速登录响应";
                break;
            case IPITXL_RELOGIN:
                tmpCmdName = "重新登录";
                break;
            case IPITXL_RELOGIN_RESP:
                tmpCmdName = "重新登录响应";
                break;
            case IPITXL_SHAKE_HAND:
                tmpCmdName = "心跳包";
                break;
            case IPITXL_SHAKE_HAND_RESP:
                tmpCmdName = "心跳包响应";
                break;
            case IPITXL_STATUS_CHANGE:
                tmpCmdName = "用户状态改变";
                break;
            case IPITXL_STATUS_CHANGE_RESP:
                tmpCmdName = "用户状态改变响应";
                break;
            case IPITXL_POSITION_SUBMIT:
                tmpCmdName = "用户位置信息上报";
                break;
            case IPITXL_POSITION_SUBMIT_RESP:
                tmpCmdName = "用户位置信息上报响应";
                break;
            case IPITXL_ENT_INFO_GET:
                tmpCmdName = "企业信息获取";
                break;
            case IPITXL_ENT_INFO_GET_RESP:
                tmpCmdName = "企业信息获取响应";
                break;
            case IPITXL_ENT_DEPT_FULL:
                tmpCmdName = "集团联系人部门全量同步";
                break;
            // The versioned sync codes get the same base name plus a version suffix, so the 1.5
            // and newer variants remain distinguishable in logs.
            case IPITXL_ENT_DEPT_FULL_205:
                tmpCmdName = "集团联系人部门全量同步2.0.5版本";
                break;
            case IPITXL_ENT_DEPT_FULL_RESP:
                tmpCmdName = "集团联系人部门全量同步响应";
                break;
            case IPITXL_ENT_DEPT_FULL_RESP_205:
                tmpCmdName = "集团联系人部门全量同步响应2.0.5版本";
                break;
            case IPITXL_ENT_DEPT_INC:
                tmpCmdName = "集团联系人部门增量同步";
                break;
            case IPITXL_ENT_DEPT_INC_205:
                tmpCmdName = "集团联系人部门增量同步2.0.5版本";
                break;
            case IPITXL_ENT_DEPT_INC_RESP:
                tmpCmdName = "集团联系人部门增量同步响应";
                break;
            case IPITXL_ENT_DEPT_INC_RESPONSE_205:
                tmpCmdName = "集团联系人部门增量同步响应2.0.5版本";
                break;
            case IPITXL_ENT_CONTACT_FULL:
                tmpCmdName = "集团联系人全量同步";
                break;
            case IPITXL_ENT_CONTACT_FULL_211:
                tmpCmdName = "集团联系人全量同步2.1.1版本";
                break;
            case IPITXL_ENT_CONTACT_FULL_RESP:
                tmpCmdName = "集团联系人全量同步响应";
                break;
            case IPITXL_ENT_CONTACT_FULL_RESP_211:
                tmpCmdName = "集团联系人全量同步响应2.1.1版本";
                break;
            case IPITXL_ENT_CONTACT_INC:
                tmpCmdName = "集团联系人基本信息增量同步";
                break;
            case IPITXL_ENT_CONTACT_INC_211:
                tmpCmdName = "集团联系人基本信息增量同步2.1.1版本";
                break;
            case IPITXL_ENT_CONTACT_INC_RESP:
                tmpCmdName = "集团联系人基本信息增量同步响应";
                break;
            case IPITXL_ENT_CONTACT_INC_RESP_211:
                tmpCmdName = "集团联系人基本信息增量同步响应2.1.1版本";
                break;
            case IPITXL_ENT_CONTACT_EXT:
                tmpCmdName = "集团联系人扩展信息获取";
                break;
            case IPITXL_ENT_CONTACT_EXT_NEW:
                tmpCmdName = "二期集团联系人扩展信息获取";
                break;
            case IPITXL_DEPT_CONTACT_EXT:
                tmpCmdName = "部门联系人扩展信息获取";
                break;
            case IPITXL_GET_CONTACTS_STATUS:
                tmpCmdName = "获得联系人状态";
                break;
            case IPITXL_ENT_CONTACT_EXT_RESP:
                tmpCmdName = "集团联系人扩展信息获取响应";
                break;
            case IPITXL_ENT_CONTACT_EXT_NEW_RESP:
                tmpCmdName = "二期集团联系人扩展信息获取响应";
                break;
            case IPITXL_DEPT_CONTACT_EXT_RESP:
                tmpCmdName = "部门联系人扩展信息获取响应";
                break;
            case IPITXL_GET_CONTACTS_STATUS_RESP:
                tmpCmdName = "获得联系人状态响应";
                break;
            // Request cases for the personal-contact codes are listed first and their responses
            // after. Each of the 0x00DC..0x00E4 requests has a matching response case.
            case IPITXL_PERSONAL_GROUP_FULL_TO_SERVER:
                tmpCmdName = "个人联系人组别全量同步(同步到云端)";
                break;
            case IPITXL_PERSONAL_CONTACT_FULL_TO_SERVER:
                tmpCmdName = "个人联系人全量同步(同步到云端)";
                break;
            case IPITXL_PERSONAL_GROUP_FULL:
                tmpCmdName = "个人联系人组别全量同步";
                break;
            case IPITXL_PERSONAL_GROUP_SYNC:
                tmpCmdName = "个人联系人组别同步";
                break;
            case IPITXL_PERSONAL_GROUP_INC:
                tmpCmdName = "个人联系人组别增量同步";
                break;
            case IPITXL_PERSONAL_CONTACT_FULL:
                tmpCmdName = "个人联系人全量同步";
                break;
            case IPITXL_PERSONAL_CONTACT_SYNC:
                tmpCmdName = "个人联系人同步";
                break;
            case IPITXL_PERSONAL_CONTACT_INC:
                tmpCmdName = "个人联系人增量同步";
                break;
            case IPITXL_PERSONAL_GROUP_TRANSFER:
                tmpCmdName = "个人联系人转移分组";
                break;
            case IPITXL_PERSONAL_GROUP_FULL_TO_SERVER_RESP:
                tmpCmdName = "个人联系人组别全量同步(同步到云端)响应";
                break;
            case IPITXL_PERSONAL_CONTACT_FULL_TO_SERVER_RESP:
                tmpCmdName = "个人联系人全量同步(同步到云端)响应";
                break;
            case IPITXL_PERSONAL_GROUP_FULL_RESP:
                tmpCmdName = "个人联系人组别全量同步响应";
                break;
            case IPITXL_PERSONAL_GROUP_SYNC_RESP:
                tmpCmdName = "个人联系人组别同步响应";
                break;
            case IPITXL_PERSONAL_GROUP_INC_RESP:
                tmpCmdName = "个人联系人组别增量同步响应";
                break;
            case IPITXL_PERSONAL_CONTACT_FULL_RESP:
                tmpCmdName = "个人联系人全量同步响应";
                break;
            case IPITXL_PERSONAL_CONTACT_SYNC_RESP:
                tmpCmdName = "个人联系人同步响应";
                break;
            case IPITXL_PERSONAL_CONTACT_INC_RESP:
                tmpCmdName = "个人联系人增量同步响应";
                break;
            case IPITXL_PERSONAL_GROUP_TRANSFER_RESP:
                tmpCmdName = "个人联系人转移分组响应";
                break;
            case IPITXL_PERSONAL_QUERY_CONTACT_BACKUP:
                tmpCmdName = "查看备份列表接口";
                break;
            case IPITXL_PERSONAL_QUERY_CONTACT_BACKUP_RESP:
                tmpCmdName = "查看备份列表接口响应";
                break;
            case IPITXL_PERSONAL_RESTORE_CONTACT:
                tmpCmdName = "恢复联系人接口";
                break;
            case IPITXL_PERSONAL_RESTORE_CONTACT_RESP:
                tmpCmdName = "恢复联系人接口响应";
                break;
            case IPITXL_ENT_PHOTO_UPLOAD:
                tmpCmdName = "集团联系人头像上传";
                break;
            case IPITXL_ENT_PHOTO_UPLOAD_RESP:
                tmpCmdName = "集团联系人头像上传响应";
                break;
            case IPITXL_DOWNLOAD_PHOTO:
                tmpCmdName = "下载头像";
                break;
            case IPITXL_DOWNLOAD_PHOTO_RESP:
                tmpCmdName = "下载头像响应";
                break;
            case IPITXL_UPLOAD_PHOTO:
                tmpCmdName = "上传头像";
                break;
            case IPITXL_UPLOAD_PHOTO_RESP:
                tmpCmdName = "上传头像响应";
                break;
            case IPITXL_COMMUNICATION_INFO_UPLOAD:
                tmpCmdName = "通话统计数据上传";
                break;
            case IPITXL_COMMUNICATION_INFO_UPLOAD_RESP:
                tmpCmdName = "通话统计数据上传响应";
                break;
            case IPITXL_ENT_ANNOUNCEMENT_LIST:
                tmpCmdName = "查看公司通告";
                break;
            case IPITXL_ENT_ANNOUNCEMENT_LIST_RESP:
                tmpCmdName = "查看公司通告响应";
                break;
            case IPITXL_ENT_ANNOUNCEMENT_BATCH:
                tmpCmdName = "批量获取公司通告";
                break;
            case IPITXL_ENT_ANNOUNCEMENT_BATCH_RESP:
                tmpCmdName = "批量获取公司通告响应";
                break;
            case IPITXL_ERROR_DESC_GET:
                tmpCmdName = "返回状态码对应表获取";
                break;
            case IPITXL_ERROR_DESC_GET_RESP:
                tmpCmdName = "返回状态码对应表获取响应";
                break;
            case IPITXL_USER_STATUS_GET:
                tmpCmdName = "用户在线状态码描述获取";
                break;
            case IPITXL_USER_STATUS_GET_RESP:
                tmpCmdName = "用户在线状态码描述获取响应";
                break;
            case IPITXL_MOBILE_VCODE_GET:
                tmpCmdName = "动态验证码获取";
                break;
            case IPITXL_MOBILE_VCODE_GET_RESP:
                tmpCmdName = "动态验证码获取响应";
                break;
            case IPITXL_GET_QR_CODE:
                tmpCmdName = "二维码获取";
                break;
            case IPITXL_GET_QR_CODE_RESP:
                tmpCmdName = "二维码获取响应";
                break;
            // 0x0073 and its response 0x8073 are named here even though neither login helper
            // accepts them.
            case IPITXL_LOGIN_QR_CODE:
                tmpCmdName = "扫码登陆获取";
                break;
            case IPITXL_LOGIN_QR_CODE_RESP:
                tmpCmdName = "扫码登陆响应";
                break;
            case IPITXL_USER_PWD_MODIFY:
                tmpCmdName = "密码修改";
                break;
            case IPITXL_USER_PWD_MODIFY_RESP:
                tmpCmdName = "密码修改响应";
                break;
            case IPITXL_CLIENT_AUTO_UPDATE:
                tmpCmdName = "手机客户端自动升级";
                break;
            case IPITXL_CLIENT_AUTO_UPDATE_RESP:
                tmpCmdName = "手机客户端自动升级响应";
                break;
            case IPITXL_GROUP_SMS_SEND:
                tmpCmdName = "联系人群发短信";
                break;
            case IPITXL_GROUP_SMS_SEND_RESP:
                tmpCmdName = "联系人群发短信响应";
                break;
            case IPITXL_COMMAND_SEND:
                tmpCmdName = "命令推送";
                break;
            case IPITXL_COMMAND_SEND_RESP:
                tmpCmdName = "命令推送响应";
                break;
            case IPITXL_ACCESS_CHANGE_NOTICE:
                tmpCmdName = "权限变更通知";
                break;
            case IPITXL_ACCESS_CHANGE_NOTICE_RESP:
                tmpCmdName = "权限变更通知响应";
                break;
            case IPITXL_CONTACT_UPDATE_NOTICE:
                tmpCmdName = "通讯录更新通知";
                break;
            case IPITXL_CONTACT_UPDATE_NOTICE_RESP:
                tmpCmdName = "通讯录更新通知响应";
                break;
            case IPITXL_STATUS_CHANGE_NOTICE:
                tmpCmdName = "联系人状态变更通知";
                break;
            case IPITXL_STATUS_CHANGE_NOTICE_RESP:
                tmpCmdName = "联系人状态变更通知响应";
                break;
            case IPITXL_ANNOUNCEMENT_NOTICE:
                tmpCmdName = "公司通告通知";
                break;
            case IPITXL_ANNOUNCEMENT_NOTICE_RESP:
                tmpCmdName = "公司通告通知响应";
                break;
            case IPITXL_GET_LASTVERSION_INFO:
                tmpCmdName = "获取最新版本信息";
                break;
            case IPITXL_GET_LASTVERSION_INFO_RESP:
                tmpCmdName = "获取最新版本信息响应";
                break;
            case IPITXL_USER_SUGGESTION_FEEDBACK:
                tmpCmdName = "建议反馈请求";
                break;
            case IPITXL_USER_SUGGESTION_FEEDBACK_RESP:
                tmpCmdName = "建议反馈响应";
                break;
            case IPITXL_LIFE_CATEGORIES_VERSION:
                tmpCmdName = "获得各类别推荐商家版本号";
                break;
            case IPITXL_LIFE_CATEGORIES_VERSION_RESP:
                tmpCmdName = "获得各类别推荐商家版本号响应";
                break;
            // Stacked labels share one name, so 0x03EA and 0x03EF both read 获得指定类别推荐商家. The
            // returned name alone does not show which variant was seen.
            case IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES:
            case IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_FULL:
                tmpCmdName = "获得指定类别推荐商家";
                break;
            case IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_RESP:
            case IPITXL_LIFE_GET_RECOMMENDED_BUSINESSES_FULL_RESP:
                tmpCmdName = "获得指定类别推荐商家响应";
                break;
            // The same sharing applies to 0x03EB and 0x03F0, and to their responses below.
            case IPITXL_LIFE_GET_BUSINESSES:
            case IPITXL_LIFE_GET_BUSINESSES_FULL:
                tmpCmdName = "获得指定类别商家";
                break;
            case IPITXL_LIFE_GET_BUSINESSES_RESP:
            case IPITXL_LIFE_GET_BUSINESSES_FULL_RESP:
                tmpCmdName = "获得指定类别商家响应";
                break;
            case IPITXL_LIFE_DOWNLOAD_LOGO:
                tmpCmdName = "获得商家logo";
                break;
            case IPITXL_LIFE_DOWNLOAD_LOGO_RESP:
                tmpCmdName = "获得商家logo响应";
                break;
            case IPITXL_LIFE_GET_BUSINESS_COUPON:
                tmpCmdName = "获得商家优惠劵";
                break;
            case IPITXL_LIFE_GET_BUSINESS_COUPON_RESP:
                tmpCmdName = "获得商家优惠劵响应";
                break;
            case IPITXL_LIFE_DOWNLOAD_COUPON_PHOTO:
                tmpCmdName = "获得商家优惠券图片";
                break;
            case IPITXL_LIFE_DOWNLOAD_COUPON_PHOTO_RESP:
                tmpCmdName = "获得商家优惠券图片响应";
                break;
            case IPITXL_MSG_ENT_SEND:
                tmpCmdName = "集团内发送消息";
                break;
            case IPITXL_MSG_ENT_SEND_RESP:
                tmpCmdName = "集团内发送消息响应";
                break;
            case IPITXL_MSG_ENT_NOTIFY:
                tmpCmdName = "集团内消息通知";
                break;
            // 0x01F7 is named as a response here, even though isCmdResponse returns false for it.
            case IPITXL_MSG_ENT_NOTIFY_RESP:
                tmpCmdName = "集团内消息通知响应";
                break;
            case IPITXL_OFFLINE_MSG_GET:
                tmpCmdName = "获取离线集团内消息";
                break;
            case IPITXL_OFFLINE_MSG_GET_DATA_RESP:
                tmpCmdName = "获取离线集团内消息响应";
                break;
            // 0x025A also has bit 15 clear. Its name marks it as an ack even though the bit
            // helpers treat it as a request.
            case IPITXL_OFFLINE_MSG_GET_SUCCESS_RESP:
                tmpCmdName = "获取离线集团内消息成功ACK";
                break;
            case IPITXL_GET_MSGSERVERINFO:
                tmpCmdName = "获取消息服务器信息";
                break;
            case IPITXL_GET_MSGSERVERINFO_RESP:
                tmpCmdName = "获取消息服务器信息响应";
                break;
            // Any value not listed, including unknown response codes with bit 15 set, ends here.
            default:
                tmpCmdName = "未知命令";
                break;            
            }

            return tmpCmdName;
        }

    }
}

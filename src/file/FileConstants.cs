/*
 * Command ids for file upload and transfer messages. Each response id is its request id plus
 * KEY_WS_RESPONSE, for example 101 + 32768 = 32869.
 */
namespace DalveVex.file
{
    /// <summary>
    /// The send response and the generic OK response share the value 32871, so the id alone does
    /// not tell them apart.
    /// </summary>
    public static class FileConstants
    {
        /// <summary>
        /// Because these are const, their values are copied into the calling code at compile time,
        /// so changing one means rebuilding every assembly that uses it.
        /// </summary>
        public const uint KEY_WS_RESPONSE = 32768;

        //通知远程主机有本地文件夹上传   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILE_UPLOAD_NOTICE = 101;

        //响应通知远程主机有本地文件夹上传   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILE_UPLOAD_NOTICE_RESP = 32869;

        //文件服务传输开始   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_SEND_MSG = 103;

        //文件服务传输开始回应   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_SEND_MSG_RESP = 32871;

        //文件服务传输继续下次数据传输   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_DOWNCONTINUE_MSG = 104;

        //文件服务传输继续下次数据传输回应   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_DOWNCONTINUE_MSG_RESP = 32872;

        //文件服务传输完成   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG = 102;

        //文件服务传输完成   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_FINISH_MSG_RESP = 32870;

        //文件服务传输开始或继续服务端回应接收成功，此回应无特定结构，为通用响应，准备传输下一个小块   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_OK_MSG_RESP = 32871;

        //文件服务传输应用层请求取消传输   --->开始
        public const uint PROTOCOL_CMD_IPITXL_FILESERVERTRANSMISSION_CANCEL_MSG = 105;

        //通知远程主机个人文件夹上传   --->开始
        public const uint PROTOCOL_CMD_IPITXL_TYPEFILE_UPLOAD_NOTICE = 107;

        //响应通知远程主机个人文件夹上传   --->开始
        public const uint PROTOCOL_CMD_IPITXL_TYPEFILE_UPLOAD_NOTICE_RESP = 32875;

    }
}

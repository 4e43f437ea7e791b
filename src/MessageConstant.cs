using System.Text;

namespace DalveVex
{
    /// <summary>
    /// Base of the header and of every body. Its static constructor registers the code-pages
    /// provider once, so that Encoding.GetEncoding("GBK") works before the first packet is
    /// written or decoded.
    /// </summary>
    public class MessageConstant
    {
        static MessageConstant()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
    }
}

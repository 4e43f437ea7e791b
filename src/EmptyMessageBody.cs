/*
 * A message body with no fields, so reading takes nothing from the data.
 */
namespace DalveVex
{
    public class EmptyMessageBody : MessageBody
    {
        protected override void readBody(dynamic data)
        {
        }
        public string toString()
        {
            return "(空)";
        }
    }
}

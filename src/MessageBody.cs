/*
 * readObject ignores null data and otherwise hands it to the subclass's readBody override.
 */
namespace DalveVex
{
    public abstract class MessageBody : MessageConstant
    {
        public void readObject(dynamic data)
        {
            if (null != data)
            {
                readBody(data);
            }
        }

        protected abstract void readBody(dynamic data);
    }
}

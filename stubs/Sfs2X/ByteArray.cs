// Stands in for the SmartFoxServer 2X client API's data classes: only the members that
// SealServerCommon calls, written from those callers.
namespace Sfs2X.Util
{
    /// <summary>
    /// Wraps a byte array. The parameterless form holds an empty one.
    /// </summary>
    public class ByteArray
    {
        public byte[] Bytes { get; private set; }

        public ByteArray()
        {
            Bytes = new byte[0];
        }

        public ByteArray(byte[] buf)
        {
            Bytes = buf;
        }
    }
}

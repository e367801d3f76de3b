// Stands in for the SmartFoxServer 2X client API's data classes: only the members that
// SealServerCommon calls, written from those callers.
using Sfs2X.Util;

namespace Sfs2X.Entities.Data
{
    /// <summary>
    /// A set of typed values, each under a string key.
    /// </summary>
    public interface ISFSObject
    {
        /// <summary>
        /// Only typed Put and Get pairs appear here. The SmartFoxServer 2X interface also has
        /// members such as ContainsKey, GetKeys, Size, PutSFSObject and PutSFSArray.
        /// </summary>
        void PutInt(string key, int val);
        void PutIntArray(string key, int[] val);
        void PutLong(string key, long val);
        void PutLongArray(string key, long[] val);
        void PutFloat(string key, float val);
        void PutFloatArray(string key, float[] val);
        void PutDouble(string key, double val);
        void PutDoubleArray(string key, double[] val);
        void PutBool(string key, bool val);
        void PutBoolArray(string key, bool[] val);
        void PutByte(string key, byte val);
        void PutByteArray(string key, ByteArray val);
        void PutUtfString(string key, string val);
        void PutUtfStringArray(string key, string[] val);
        void PutShort(string key, short val);
        void PutShortArray(string key, short[] val);

        int GetInt(string key);
        int[] GetIntArray(string key);
        long GetLong(string key);
        long[] GetLongArray(string key);
        float GetFloat(string key);
        float[] GetFloatArray(string key);
        double GetDouble(string key);
        double[] GetDoubleArray(string key);
        bool GetBool(string key);
        bool[] GetBoolArray(string key);
        byte GetByte(string key);
        ByteArray GetByteArray(string key);
        string GetUtfString(string key);
        string[] GetUtfStringArray(string key);
        short GetShort(string key);
        short[] GetShortArray(string key);
        ISFSObject GetSFSObject(string key);
        ISFSArray GetSFSArray(string key);
    }
}

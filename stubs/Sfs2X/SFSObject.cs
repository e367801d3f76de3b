// Stands in for the SmartFoxServer 2X client API's data classes: only the members that
// SealServerCommon calls, written from those callers.
using System;
using System.Collections.Generic;
using Sfs2X.Util;

namespace Sfs2X.Entities.Data
{
    /// <summary>
    /// Keeps each value with the type it was put as. A Get of a key never put, or of another type
    /// than was put, throws.
    /// </summary>
    public class SFSObject : ISFSObject
    {
        private readonly Dictionary<string, KeyValuePair<Type, object>> data = new Dictionary<string, KeyValuePair<Type, object>>();

        public static SFSObject NewInstance()
        {
            return new SFSObject();
        }

        private void Put<T>(string key, T val)
        {
            data[key] = new KeyValuePair<Type, object>(typeof(T), val);
        }

        private T Get<T>(string key)
        {
            KeyValuePair<Type, object> entry;
            if (!data.TryGetValue(key, out entry))
            {
                throw new KeyNotFoundException("No value under key " + key);
            }
            if (entry.Key != typeof(T))
            {
                throw new InvalidCastException("Key " + key + " holds " + entry.Key.Name + ", not " + typeof(T).Name);
            }
            return (T)entry.Value;
        }

        public void PutInt(string key, int val) { Put(key, val); }
        public void PutIntArray(string key, int[] val) { Put(key, val); }
        public void PutLong(string key, long val) { Put(key, val); }
        public void PutLongArray(string key, long[] val) { Put(key, val); }
        public void PutFloat(string key, float val) { Put(key, val); }
        public void PutFloatArray(string key, float[] val) { Put(key, val); }
        public void PutDouble(string key, double val) { Put(key, val); }
        public void PutDoubleArray(string key, double[] val) { Put(key, val); }
        public void PutBool(string key, bool val) { Put(key, val); }
        public void PutBoolArray(string key, bool[] val) { Put(key, val); }
        public void PutByte(string key, byte val) { Put(key, val); }
        public void PutByteArray(string key, ByteArray val) { Put(key, val); }
        public void PutUtfString(string key, string val) { Put(key, val); }
        public void PutUtfStringArray(string key, string[] val) { Put(key, val); }
        public void PutShort(string key, short val) { Put(key, val); }
        public void PutShortArray(string key, short[] val) { Put(key, val); }

        public int GetInt(string key) { return Get<int>(key); }
        public int[] GetIntArray(string key) { return Get<int[]>(key); }
        public long GetLong(string key) { return Get<long>(key); }
        public long[] GetLongArray(string key) { return Get<long[]>(key); }
        public float GetFloat(string key) { return Get<float>(key); }
        public float[] GetFloatArray(string key) { return Get<float[]>(key); }
        public double GetDouble(string key) { return Get<double>(key); }
        public double[] GetDoubleArray(string key) { return Get<double[]>(key); }
        public bool GetBool(string key) { return Get<bool>(key); }
        public bool[] GetBoolArray(string key) { return Get<bool[]>(key); }
        public byte GetByte(string key) { return Get<byte>(key); }
        public ByteArray GetByteArray(string key) { return Get<ByteArray>(key); }
        public string GetUtfString(string key) { return Get<string>(key); }
        public string[] GetUtfStringArray(string key) { return Get<string[]>(key); }
        public short GetShort(string key) { return Get<short>(key); }
        public short[] GetShortArray(string key) { return Get<short[]>(key); }
        /// <summary>
        /// No Put here stores an ISFSObject or ISFSArray, so GetSFSObject and GetSFSArray always
        /// throw in this stub. SmartFoxServer 2X's SFSObject has PutSFSObject and PutSFSArray to
        /// fill them.
        /// </summary>
        public ISFSObject GetSFSObject(string key) { return Get<ISFSObject>(key); }
        public ISFSArray GetSFSArray(string key) { return Get<ISFSArray>(key); }
    }
}

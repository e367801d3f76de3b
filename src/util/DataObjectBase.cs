using System;
using Sfs2X.Entities.Data;
using Sfs2X.Util;
namespace SealServerCommon.util
{
    /// <summary>
    /// Base of every data object. The constructor that takes a message parses it with Parse.
    /// </summary>
    public abstract class DataObjectBase
    {
        public DataObjectBase()
        {
        }

        public DataObjectBase(ISFSObject data)
        {
            Parse(data);
        }

        public abstract ISFSObject ToSFSObject();

        public abstract void Parse(ISFSObject obj);

        public static DateTime JavaTimeStampToDateTime(double javaTimeStamp)
        {
            // Java timestamp is millisecods past epoch
            System.DateTime epocha = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
            // The input is taken as milliseconds and rounded to whole seconds, so 1400 gives 1
            // second and 1600 gives 2.
            return epocha.AddSeconds(System.Math.Round(javaTimeStamp / 1000.0)).ToLocalTime();
        }
    }

   public class  SealCommonUtil
    {

        /// <summary>
        /// The result has one entry per element of arr, in the same order. Each element is cast to
        /// SFSObject, so arr must hold SFSObject instances. An empty arr gives an empty result.
        /// </summary>
        public static DataWraper.RPCW[] DeserializeRPCW(SFSArray arr)
        {
            DataWraper.RPCW[] rpcw = new DataWraper.RPCW[arr.Size()];
            for (int i = 0; i < rpcw.Length; i++)
            {
                rpcw[i] = new DataWraper.RPCW((SFSObject)arr.GetSFSObject(i));

            }
            return rpcw;

        }

        /// <summary>
        /// Inverse of DeserializeRPCW. Element order is preserved.
        /// </summary>
        public static SFSArray SerializeRPCW(DataWraper.RPCW[] obj)
        {
            SFSArray arr = SFSArray.NewInstance();
            for (int i = 0; i < obj.Length; i++)
            {
                arr.AddSFSObject(obj[i].ToSFSObject());

            }
            return arr;
        }



    }
   /// <summary>
   /// Cursor over an ISFSObject that uses position as the key. Each Put or Get uses the current
   /// index as a string key ("0", "1", ...) and then advances it. A message must therefore be read
   /// in exactly the order it was written, starting from a fresh instance.
   /// </summary>
   public class SFSObjectUtill
   {

       public SFSObjectUtill(ISFSObject target)
       {
           Target = target; 
       }

       public ISFSObject Target;


       /// <summary>
       /// Put and Get share one counter. Mixing both on the same instance continues numbering from
       /// where the last call stopped.
       /// </summary>
       private int Index = 0;      

       public ISFSObject ToSFSObject()
       {
           return Target;
       }
       public void PutInt(int value)
       {
           Target.PutInt(Index.ToString(), value);
           Index++;
       }
       public void PutIntArray(int[] value)
       {
           Target.PutIntArray(Index.ToString(), value);
           Index++;
       }
       public void PutLong(long value)
       {
           Target.PutLong(Index.ToString(), value);
           Index++;
       }
       public void PutLongArray(long[] value)
       {
           Target.PutLongArray(Index.ToString(), value);
           Index++;
       }
       public void PutFloat(float value)
       {
           Target.PutFloat(Index.ToString(), value);
           Index++;
       }
       public void PutFloatArray(float[] value)
       {
           Target.PutFloatArray(Index.ToString(), value);
           Index++;
       }
       public void PutDouble(double value)
       {
           Target.PutDouble(Index.ToString(), value);
           Index++;
       }
       public void PutDoubleArray(double[] value)
       {
           Target.PutDoubleArray(Index.ToString(), value);
           Index++;
       }
       public void PutBool(bool value)
       {
           Target.PutBool(Index.ToString(), value);
           Index++;
       }
       public void PutBoolArray(bool[] value)
       {
           Target.PutBoolArray(Index.ToString(), value);
           Index++;
       }
       public void PutByte(byte value)
       {
           Target.PutByte(Index.ToString(), value);
           Index++;
       }
       public void PutByteArray(byte[] value)

       {
           // Null still uses a key, stored as an empty ByteArray, so later positions do not shift.
           if(value == null)
           {
               Target.PutByteArray(Index.ToString(), new ByteArray());
               Index++;

           }
           else
           {
               Target.PutByteArray(Index.ToString(), new ByteArray(value));
               Index++;
           }


       }
       public void PutString(string value)
       {
           Target.PutUtfString(Index.ToString(), value);
           Index++;
       }
       public void PutStringArray(string[] value)
       {
           Target.PutUtfStringArray(Index.ToString(), value);
           Index++;
       }
       public void PutShort(short value)
       {
           Target.PutShort(Index.ToString(), value);
           Index++;
       }
       public void PutShortArray(short[] value)
       {
           Target.PutShortArray(Index.ToString(), value);
           Index++;
       }
       public int GetInt()
       {
           int val = Target.GetInt(Index.ToString());
           Index++;
           return val;
       }
       public int[] GetIntArray()
       {
           int[] val = Target.GetIntArray(Index.ToString());
           Index++;
           return val;
       }
     
       public float GetFloat()
       {
           float val = Target.GetFloat(Index.ToString());
           Index++;
           return val;
       }
       public float[] GetFloatArray()
       {
           float[] val = Target.GetFloatArray(Index.ToString());
           Index++;
           return val;
       }

       public double GetDouble()
       {
           double val = Target.GetDouble(Index.ToString());
           Index++;
           return val;
       }
       public double[] GetDoubleArray()
       {
           double[] val = Target.GetDoubleArray(Index.ToString());
           Index++;
           return val;
       }
       public string GetString()
       {
           string val = Target.GetUtfString(Index.ToString());
           Index++;
           return val;
       }
       public string[] GetStringArray()
       {
           string[] val = Target.GetUtfStringArray(Index.ToString());
           Index++;
           return val;
       }
       public ISFSObject GetISFSObject()
       {
           ISFSObject val = Target.GetSFSObject(Index.ToString());
           Index++;
           return val;
       }
       public ISFSArray GetISFSObjectArray()
       {
           ISFSArray val = Target.GetSFSArray(Index.ToString());
           Index++;
           return val;
       }
       public short GetShort()
       {
           short value = Target.GetShort(Index.ToString());
           Index++;
           return value;

       }
       public short[] GetShortArray()
       {
           short[] value = Target.GetShortArray(Index.ToString());
           Index++;
           return value;

       }
       public bool GetBool()
       {
           bool value = Target.GetBool(Index.ToString());
           Index++;
           return value;

       }
       public bool[] GetBoolArray()
       {
           bool[] value = Target.GetBoolArray(Index.ToString());
           Index++;
           return value;

       }
       /// <summary>
       /// Returns the SFS ByteArray wrapper. Callers take .Bytes for the raw array.
       /// </summary>
       public ByteArray GetByteArray()
       {
           ByteArray value = Target.GetByteArray(Index.ToString());
           Index++;
           return value;

       }

       public byte GetByte()
        {
            byte value = Target.GetByte(Index.ToString());
            Index++;
            return value;

        }

        public long GetLong()
        {
            long value = Target.GetLong(Index.ToString());
            Index++;
            return value;

        }
        public long[] GetLongArray()
        {
            long[] value = Target.GetLongArray(Index.ToString());
            Index++;
            return value;

        }

    }

}

/*
 * Packs a call's mixed arguments into one list per type, plus a tag list that keeps their
 * sequence, so they can travel inside an SFSObject and be rebuilt as an object array. AddObject
 * files each argument by its type and appends a tag to orders. ToSFSObject writes the seven lists
 * as arrays, and Parse reads them back. ToObjectArray walks the tags, taking the front value of
 * the matching list each time. DateTime values travel as whole Unix seconds and come back as local
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SealServerCommon.util;
using Sfs2X.Util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper
{
    /// <summary>
    /// A typed list has meaning only together with orders, so adding to one without the other
    /// breaks the pairing that ToObjectArray relies on.
    /// </summary>
    public class RPCW : DataObjectBase
    {
        /// <summary>
        /// 全体の順序
        /// 0が次はint,1がfloat,2がDateTime,3がstring,4がdouble,5がboolの次を参照します。
        /// </summary>
        public List<byte> orders = new List<byte>();

        /// <summary>
        /// 　int型
        /// </summary>
        public List<int> intparameters = new List<int>();

        /// <summary>
        /// float型
        /// </summary>
        public List<float> floatparameters = new List<float>();

        /// <summary>
        /// 数値時間型　
        /// </summary>
        public List<long> dateTimeparameters = new List<long>();

        /// <summary>
        /// 文字列型
        /// </summary>
        public List<string> stringparameters = new List<string>();

        /// <summary>
        /// 倍精度浮動小数点型
        /// </summary>
        public List<double> doubleparameters = new List<double>();

        /// <summary>
        /// ブール型
        /// </summary>
        public List<bool> boolparameters = new List<bool>();

        public RPCW(SFSObject data) : base(data) { }
        public RPCW() { }

        /// <summary>
        /// MethodIndex, RpcId, TargetPlayerId and IsRPCForPlayer are not written here, so they do
        /// not travel with this object; empty lists are passed as empty arrays.
        /// </summary>
        public override ISFSObject ToSFSObject()
        {
            SFSObjectUtill obj = new SFSObjectUtill(SFSObject.NewInstance());
            obj.PutByteArray(orders.ToArray());
            obj.PutIntArray(intparameters.ToArray());
            obj.PutFloatArray(floatparameters.ToArray());
            obj.PutLongArray(dateTimeparameters.ToArray());
            obj.PutStringArray(stringparameters.ToArray());
            obj.PutDoubleArray(doubleparameters.ToArray());
            obj.PutBoolArray(boolparameters.ToArray());

            return obj.ToSFSObject();
        }

        /// <summary>
        /// Received arrays are inserted at the front of each list. On a fresh instance the lists
        /// simply equal them. On a filled one the received values come first, in orders as in the
        /// typed lists, so the pairing still holds.
        /// </summary>
        public override void Parse(ISFSObject obj)
        {
            SFSObjectUtill dobj = new SFSObjectUtill(obj);
            orders.InsertRange(0, dobj.GetByteArray().Bytes);
            intparameters.InsertRange(0, dobj.GetIntArray());
            floatparameters.InsertRange(0, dobj.GetFloatArray());
            dateTimeparameters.InsertRange(0, dobj.GetLongArray());
            stringparameters.InsertRange(0, dobj.GetStringArray());
            doubleparameters.InsertRange(0, dobj.GetDoubleArray());
            boolparameters.InsertRange(0, dobj.GetBoolArray());
        }

        public int MethodIndex
        {
            get;
            set;
        }

        // 各RPCのユニーク値
        public int RpcId
        {
            get;
            set;
        }

        //プレイヤーに対するRPCなら、該当プレイヤーのプレイヤー番号.
        public short TargetPlayerId
        {
            get;
            set;
        }

        //このRPCが向けられたモノか
        public bool IsRPCForPlayer
        {
            get;
            set;
        }

        /// <summary>
        /// These accessors return the live lists, not copies, so changes made through them alter
        /// what ToSFSObject sends and what ToObjectArray returns.
        /// </summary>
        public List<byte> Orders
        {
            get { return orders; }
        }
        public List<int> IntParameters
        {
            get { return intparameters; }
        }

        public List<float> FloatParameters
        {
            get { return floatparameters; }
        }

        public List<long> DateTimeParameters
        {
            get { return dateTimeparameters; }
        }

        public List<string> StringntParameters
        {
            get { return stringparameters; }
        }

        public List<double> DoubleParameters
        {
            get { return doubleparameters; }
        }

        public List<bool> BoolParameters
        {
            get { return boolparameters; }
        }

        /// <summary>
        /// Classifies each argument by its runtime TypeCode; Decimal and any unlisted type, such as
        /// long or short, add nothing and are dropped silently. For example, AddObject(3, "a", 2)
        /// gives orders [0, 3, 0], intparameters [3, 2] and stringparameters ["a"]. Returns this so
        /// calls can be chained.
        /// </summary>
        public RPCW AddObject(params object[] objs)
        {
            // A null array adds nothing.
            if (objs == null)
                return this;

            foreach (object obj in objs)
            {
                switch (Type.GetTypeCode(obj.GetType()))
                {
                    case TypeCode.Decimal:
                        break;
                    case TypeCode.Int32:
                        intparameters.Add((int)obj);
                        orders.Add(0);
                        break;

                    case TypeCode.Single:
                        floatparameters.Add((float)obj); orders.Add(1);
                        break;

                    case TypeCode.DateTime:
                        // The seconds count is cast to long, so a time 90.5 seconds after the
                        // epoch is stored as 90.
                        dateTimeparameters.Add((long)DateTimeToUnixTimestamp((DateTime)obj)); orders.Add(2);
                        break;

                    case TypeCode.String:
                        stringparameters.Add((string)obj); orders.Add(3);
                        break;

                    case TypeCode.Double:
                        doubleparameters.Add((double)obj); orders.Add(4);
                        break;

                    case TypeCode.Boolean:
                        boolparameters.Add((bool)obj); orders.Add(5);
                        break;
                }
            }
            return this;
        }

        /// <summary>
        /// The result has Local kind, so a date passed to AddObject comes back in local time with
        /// any fraction of a second lost.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddSeconds(unixTimeStamp).ToLocalTime();
        }

        public static double DateTimeToUnixTimestamp(DateTime dateTime)
        {
            // A Local or Unspecified time is taken as local and converted to UTC with its own
            // offset: the local epoch plus one minute gives 60.
            return (dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// Each tag takes and removes the first element of its typed list, so the call drains those
        /// lists and works only once per filled object, while orders itself is left intact. With
        /// the AddObject example, orders [0, 3, 0] yields 3, then "a", then 2. A tag above 5 leaves
        /// its slot null.
        /// </summary>
        public object[] ToObjectArray()
        {
            object[] objs = new object[orders.Count];
            for (int i = 0; i < orders.Count; i++)
            {
                switch (orders[i])
                {
                    case 0:
                        objs[i] = intparameters[0];
                        intparameters.RemoveAt(0);
                        break;
                    case 1:
                        objs[i] = floatparameters[0];
                        floatparameters.RemoveAt(0);
                        break;
                    case 2:
                        objs[i] = UnixTimeStampToDateTime(dateTimeparameters[0]);
                        dateTimeparameters.RemoveAt(0);
                        break;
                    case 3:
                        objs[i] = stringparameters[0];
                        stringparameters.RemoveAt(0);
                        break;
                    case 4:
                        objs[i] = doubleparameters[0];
                        doubleparameters.RemoveAt(0);
                        break;
                    case 5:
                        objs[i] = boolparameters[0];
                        boolparameters.RemoveAt(0);
                        break;
                }
            }
            return objs;
        }
    }
}

/*
 * Tests RPCW, which packs mixed-type arguments for transport and unpacks them. Single messages go
 * through ToSFSObject and the SFSObject constructor, and arrays go through SerializeRPCW and
 * DeserializeRPCW. The tests fix argument order, boxed types, DateTime as Unix seconds, and which
 * values AddObject drops.
 */
using System;
using SealServerCommon.DataWraper;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class RpcTests
    {
        [Fact]
        public void MixedArgumentsArriveInOrder()
        {
            RPCW sent = new RPCW().AddObject(5, "a", 1.5f, 2.25, true, 7);

            RPCW got = new RPCW((SFSObject)sent.ToSFSObject());

            // Assert.Equal compares elements with Equals, so each value must come back with its
            // original boxed type: 1.5f as float, not double.
            Assert.Equal(new object[] { 5, "a", 1.5f, 2.25, true, 7 }, got.ToObjectArray());
        }

        [Fact]
        public void SerializedListKeepsItsOrder()
        {
            RPCW[] sent = { new RPCW().AddObject(1), new RPCW().AddObject("two") };

            RPCW[] got = SealCommonUtil.DeserializeRPCW(SealCommonUtil.SerializeRPCW(sent));

            Assert.Equal(2, got.Length);
            Assert.Equal(new object[] { 1 }, got[0].ToObjectArray());
            Assert.Equal(new object[] { "two" }, got[1].ToObjectArray());
        }

        [Fact]
        public void DateTimeGoesOutAsUnixSeconds()
        {
            // Midnight plus one minute UTC, shown in local time, is stored as 60, so AddObject
            // converts a local DateTime back to UTC before counting seconds.
            DateTime oneMinuteIn = new DateTime(1970, 1, 1, 0, 1, 0, DateTimeKind.Utc).ToLocalTime();

            RPCW rpc = new RPCW().AddObject(oneMinuteIn);

            Assert.Equal(new byte[] { 2 }, rpc.Orders.ToArray());
            Assert.Equal(new long[] { 60 }, rpc.DateTimeParameters.ToArray());
        }

        [Fact]
        public void DateTimeComesBackAsAdded()
        {
            DateTime date = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc).ToLocalTime();
            RPCW sent = new RPCW().AddObject(date);

            object[] got = new RPCW((SFSObject)sent.ToSFSObject()).ToObjectArray();

            Assert.Equal(new long[] { 1577934245L }, sent.DateTimeParameters.ToArray());
            // DateTime equality compares ticks and ignores Kind, so the restored value must come
            // back in local time to match.
            Assert.Equal(date, got[0]);
        }

        [Fact]
        public void NullListAndDecimalAddNothing()
        {
            // A null argument array and a decimal are both skipped, so only the int 3 is left.
            RPCW rpc = new RPCW().AddObject(null).AddObject(1m, 3);

            Assert.Equal(new object[] { 3 }, rpc.ToObjectArray());
        }

        [Fact]
        public void SecondToObjectArrayThrows()
        {
            RPCW rpc = new RPCW().AddObject(1);
            rpc.ToObjectArray();

            // ToObjectArray can be called only once per instance; a second call throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => rpc.ToObjectArray());
        }
    }
}

/*
 * Checks the login request wrapper by writing it and parsing the output. Checks the login reply
 * wrapper against a message built by hand in server order. FullRequest gives every field a
 * distinct value, so two fields swapped in writing or reading would fail an assertion.
 */
using SealServerCommon.DataWraper;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class LoginTests
    {
        private static GameLoginRequestWrapper FullRequest()
        {
            GameLoginRequestWrapper request = new GameLoginRequestWrapper();
            request.AuthKey = 11;
            request.AppVersion = 12;
            request.OSType = 1;
            request.LoginType = 2;
            request.IsGuestMode = 3;
            // Byte arrays are compared element by element, so equal contents pass.
            request.UniqueIdEncrypted = new byte[] { 4, 5 };
            request.UpdateKey = 13;
            request.IsCreate = 6;
            request.ContryCode = "KR";
            request.isToss = 7;
            request.passwd = new byte[] { 8 };
            request.imgBytes = new byte[] { 9, 10 };
            request.appHashKey = new byte[] { 11 };
            request.serverAcountKey = new byte[] { 12, 13, 14 };
            return request;
        }

        [Fact]
        public void RequestRoundTripKeepsEveryField()
        {
            GameLoginRequestWrapper got = new GameLoginRequestWrapper(FullRequest().ToSFSObject());

            Assert.Equal(11, got.AuthKey);
            Assert.Equal(12, got.AppVersion);
            Assert.Equal(1, got.OSType);
            Assert.Equal(2, got.LoginType);
            Assert.Equal(3, got.IsGuestMode);
            Assert.Equal(new byte[] { 4, 5 }, got.UniqueIdEncrypted);
            Assert.Equal(13, got.UpdateKey);
            Assert.Equal(6, got.IsCreate);
            Assert.Equal("KR", got.ContryCode);
            Assert.Equal(7, got.isToss);
            Assert.Equal(new byte[] { 8 }, got.passwd);
            Assert.Equal(new byte[] { 9, 10 }, got.imgBytes);
            Assert.Equal(new byte[] { 11 }, got.appHashKey);
            Assert.Equal(new byte[] { 12, 13, 14 }, got.serverAcountKey);
        }

        [Fact]
        public void RequestNullArrayComesBackEmptyAndKeepsLaterFields()
        {
            GameLoginRequestWrapper request = FullRequest();
            // A null array must still take its place in the sequence. It reads back as an empty
            // array, and the three arrays written after it keep their values.
            request.passwd = null;

            GameLoginRequestWrapper got = new GameLoginRequestWrapper(request.ToSFSObject());

            Assert.Empty(got.passwd);
            Assert.Equal(new byte[] { 9, 10 }, got.imgBytes);
            Assert.Equal(new byte[] { 11 }, got.appHashKey);
            Assert.Equal(new byte[] { 12, 13, 14 }, got.serverAcountKey);
        }

        [Fact]
        public void ReplyIsReadInTheOrderTheServerWritesIt()
        {
            // Written in the order the reader expects: the ip string, then port, updateKey and
            // zoneIndex as ints, then the isToss byte.
            SFSObjectUtill reply = new SFSObjectUtill(SFSObject.NewInstance());
            reply.PutString("127.0.0.1");
            reply.PutInt(9933);
            reply.PutInt(5);
            reply.PutInt(2);
            reply.PutByte(1);

            LoginInfoWraper info = new LoginInfoWraper(reply.ToSFSObject());

            Assert.Equal("127.0.0.1", info.ip);
            Assert.Equal(9933, info.port);
            Assert.Equal(5, info.updateKey);
            Assert.Equal(2, info.zoneIndex);
            Assert.Equal(1, info.isToss);
            // ToString lists ip, port, updateKey and zoneIndex but leaves out isToss.
            Assert.Equal("ip:127.0.0.1,port:9933,updateKey:5,zoneIndex:2", info.ToString());
        }
    }
}

/*
 * Pins down how the protocol code tables behave: command codes found by number, parameter codes,
 * result codes found by byte, and the date, stat and time key sets. Assert.Same shows that lookups
 * return the shared static instances. The implicit string conversion is checked separately from
 * ToString because the two return different text.
 */
using SealServerCommon.protocol;
using Xunit;

namespace SealServerCommon.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void CommandsAreFoundByTheirNumber()
        {
            Assert.Same(ClientCommendCode.PingPong, ClientCommendCode.GetClientCommendCodeByKey(2));
            Assert.Same(ClientCommendCode.LineTimeLineSend, ClientCommendCode.GetClientCommendCodeByKey(264));
            // A number with no command, here 265 or -1, gives null rather than an exception.
            Assert.Null(ClientCommendCode.GetClientCommendCodeByKey(265));
            Assert.Null(ClientCommendCode.GetClientCommendCodeByKey(-1));
        }

        [Fact]
        public void CommandConvertsToItsNumberAndPrintsItsLabel()
        {
            // The implicit conversion to string gives the command's number, "19", while ToString
            // gives its label, so use the conversion wherever a key is expected.
            string key = ClientCommendCode.GetMailList;

            Assert.Equal("19", key);
            Assert.Equal("MailList", ClientCommendCode.GetMailList.ToString());
        }

        [Fact]
        public void CommandsCompareByNumber()
        {
            ClientCommendCodeComparer comparer = new ClientCommendCodeComparer();

            Assert.True(ClientCommendCode.PingPong.Equals(ClientCommendCode.GetClientCommendCodeByKey(2)));
            Assert.False(ClientCommendCode.PingPong.Equals(ClientCommendCode.LoginInfo));
            Assert.False(ClientCommendCode.PingPong.Equals(null));
            Assert.True(comparer.Equals(ClientCommendCode.PingPong, ClientCommendCode.GetClientCommendCodeByKey(2)));
            Assert.False(comparer.Equals(ClientCommendCode.PingPong, ClientCommendCode.LoginInfo));
            // The comparer hashes a command to its number, so PingPong hashes to 2, the same value
            // used to look it up.
            Assert.Equal(2, comparer.GetHashCode(ClientCommendCode.PingPong));
        }

        [Fact]
        public void ParameterConvertsToItsKeyAndPrintsItsName()
        {
            string key = ClientParameterCode.CreatedTime;

            Assert.Equal("9", key);
            Assert.Equal("CreatedAt", ClientParameterCode.CreatedTime.ToString());
        }

        [Fact]
        public void ResultsAreFoundByTheirByteWithTheirMessage()
        {
            Assert.Same(ResultCode.SUCCESS, ResultCode.GetResultCodeByKey(1));
            Assert.Same(ResultCode.FAILED, ResultCode.GetResultCodeByKey(0));
            Assert.Null(ResultCode.GetResultCodeByKey(67));
            // For result codes the implicit string conversion gives the readable message, not the
            // byte key.
            string message = ResultCode.USER_IS_BANNED;
            Assert.Equal("User is Banned", message);
        }

        [Fact]
        public void KeysAreNumberedInDeclarationOrder()
        {
            // Codes count from zero in declaration order, so inserting or reordering members
            // shifts every later code. toString returns the member name exactly as spelled.
            Assert.Equal(0, DateKey.DATE_LAST_WEEKLY_CLEARED.getCode());
            Assert.Equal(20, DateKey.LAST_CHAPTER_OCCUPTAION_DATE.getCode());
            Assert.Equal("LAST_CHAPTER_OCCUPTAION_DATE", DateKey.LAST_CHAPTER_OCCUPTAION_DATE.toString());
            Assert.Equal(0, StatKey.LOGIN_BONUS_FLAG.getCode());
            Assert.Equal(39, StatKey.VIP_DAILY_REWARD.getCode());
            Assert.Equal(0, TimeKey.KEY_RESTORE_PER_UNIT.getCode());
            Assert.Equal(25, TimeKey.LAST_RIVAL_CHANGE.getCode());
            Assert.Equal("LAST_RIVAL_CHANGE", TimeKey.LAST_RIVAL_CHANGE.toString());
        }
    }
}

/*
 * Checks the user profile reader against one long message written by hand in server order, and the
 * user item wrapper against its own output. Both wrappers are made with the parameterless
 * constructor and filled by calling Parse. Each counted list in the profile holds one or two
 * entries, enough to show where each count sits.
 */
using System;
using SealServerCommon.DataWraper.Login;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Turns a Java millisecond timestamp into the local DateTime that the reader's date fields
        /// are compared with.
        /// </summary>
        private static DateTime Local(long javaStamp)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(javaStamp).UtcDateTime.ToLocalTime();
        }

        [Fact]
        public void ProfileIsReadInTheOrderTheServerWritesIt()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutString("account");
            m.PutInt(42);
            m.PutString("name");
            // Fourteen ints in a row. Only the first, Level 1, and the last, CurrentMaxStage 14,
            // are asserted.
            for (int i = 1; i <= 14; i++)
            {
                m.PutInt(i); // Level through CurrentMaxStage
            }
            m.PutInt(500); // VIPExp
            // VIPLevel, as a byte.
            m.PutByte(3);
            m.PutInt(60); // SevendayDailyRuby
            m.PutInt(70); // TitleId
            // MaxHero, MaxPet and MaxEquip, as shorts.
            m.PutShort(80);
            m.PutShort(81);
            m.PutShort(82);
            m.PutInt(900); // LeaderHeroId
            m.PutByte(2);
            m.PutInt(1); // one hero collection of two heroes
            // Collection id 10, then the collection's own hero count 2 ahead of the ids.
            m.PutInt(10);
            m.PutInt(2);
            m.PutInt(101);
            m.PutInt(102);
            m.PutInt(1); // one team buff
            m.PutInt(20);
            // Team buff level, as a byte.
            m.PutByte(4);
            m.PutByte(5); // TutorialStep
            m.PutLong(1000000L);
            m.PutInt(1); // one item pair
            m.PutInt(300);
            m.PutInt(9);
            // Twenty-four ints fill HeroSettings as four settings of six ids each.
            // HeroSettings[3].IDs[5] is value 3 * 6 + 5 = 23, that is 1023.
            for (int i = 0; i < 24; i++)
            {
                m.PutInt(1000 + i);
            }
            // LastKeyUpdated, LastHeartUpdated and CurrentTime timestamps, in that order.
            m.PutLong(2000000L);
            m.PutLong(3000000L);
            m.PutLong(4000000L);
            m.PutInt(1); // one time entry
            m.PutInt(7);
            m.PutLong(5000000L);
            m.PutInt(2); // two stats
            m.PutInt(11);
            m.PutInt(12);
            m.PutInt(6); // ServerResetHour
            m.PutInt(1);
            m.PutInt(77); // GuildId
            // PetCount, HeroCount and EquipmentCount as shorts, then guildLevel as a byte and
            // guildName.
            m.PutShort(3);
            m.PutShort(4);
            m.PutShort(5);
            m.PutByte(8);
            m.PutString("guild");
            m.PutInt(33); // comboGauge
            m.PutByte(1);
            m.PutInt(6); // sevenDayCount
            // Three ints, of which only the third, summon_gate_03_gauge, is asserted.
            m.PutInt(91);
            m.PutInt(92);
            m.PutInt(93);
            m.PutInt(400); // quest
            m.PutInt(2);

            GameUserDataObject user = new GameUserDataObject();
            user.Parse(m.ToSFSObject());

            Assert.Equal("account", user.ServerAccountKey);
            Assert.Equal(42, user.UserID);
            Assert.Equal("name", user.Name);
            Assert.Equal(1, user.Level);
            Assert.Equal(14, user.CurrentMaxStage);
            Assert.Equal(500, user.VIPExp);
            Assert.Equal(3, user.VIPLevel);
            Assert.Equal(70, user.TitleId);
            Assert.Equal(new[] { 80, 81, 82 }, new[] { user.MaxHero, user.MaxPet, user.MaxEquip });
            Assert.Equal(900, user.LeaderHeroId);
            Assert.Equal(10, user.heroCollections[0].HeroCollectonID);
            Assert.Equal(new[] { 101, 102 }, user.heroCollections[0].HeroIDs);
            Assert.Equal(20, user.teamBuffs[0].TeamBuffID);
            Assert.Equal(4, user.teamBuffs[0].level);
            Assert.Equal(5, user.TutorialStep);
            Assert.Equal(Local(1000000L), user.LastNameChangeDate);
            Assert.Equal(new[] { 300 }, user.ItemIdList);
            Assert.Equal(new[] { 9 }, user.ItemNumList);
            Assert.Equal(1000, user.HeroSettings[0].IDs[0]);
            Assert.Equal(1023, user.HeroSettings[3].IDs[5]);
            Assert.Equal(Local(2000000L), user.LastKeyUpdated);
            Assert.Equal(Local(3000000L), user.LastHeartUpdated);
            Assert.Equal(Local(4000000L), user.CurrentTime);
            Assert.Equal(7, user.TimeDateList[0].DateId);
            Assert.Equal(Local(5000000L), user.TimeDateList[0].Date);
            Assert.Equal(new[] { 11, 12 }, user.StatDataList);
            Assert.Equal(77, user.GuildId);
            Assert.Equal(new[] { 3, 4, 5 }, new[] { user.PetCount, user.HeroCount, user.EquipmentCount });
            Assert.Equal(8, user.guildLevel);
            Assert.Equal("guild", user.guildName);
            Assert.Equal(33, user.comboGauge);
            Assert.Equal(6, user.sevenDayCount);
            Assert.Equal(93, user.summon_gate_03_gauge);
            Assert.Equal(400, user.quest.QuestId);
            Assert.Equal(2, user.quest.Count);
        }

        [Fact]
        public void UserItemsRoundTripInPairs()
        {
            // ItemIdList and ItemNumList already exist on a new object, and the two lists pair up
            // by index.
            UserItemDataObject items = new UserItemDataObject();
            items.ItemIdList.AddRange(new[] { 100, 200 });
            items.ItemNumList.AddRange(new[] { 3, 4 });

            UserItemDataObject got = new UserItemDataObject();
            got.Parse(items.ToSFSObject());

            Assert.Equal(new[] { 100, 200 }, got.ItemIdList);
            Assert.Equal(new[] { 3, 4 }, got.ItemNumList);
        }
    }
}

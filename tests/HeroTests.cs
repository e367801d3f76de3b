/*
 * Checks the order in which hero and equipment messages are written and read, using SFSObjectUtill
 * as a sequential cursor over an SFSObject. Requests are serialized by their wrappers and then
 * inspected value by value. Replies are built by hand in server order, taking the shared hero and
 * equipment records from Messages, and are then parsed. A field that moves, is dropped or gains an
 * extra value breaks an assertion.
 */
using System;
using System.Collections.Generic;
using SealServerCommon.DataWraper.Hero;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class HeroTests
    {
        /// <summary>
        /// Reads ints one after another until GetInt throws KeyNotFoundException, which the stub
        /// SFSObject raises for a key never put, and returns them in order. It fits only messages
        /// made solely of ints, because any other exception escapes the catch.
        /// </summary>
        private static List<int> Ints(ISFSObject obj)
        {
            SFSObjectUtill u = new SFSObjectUtill(obj);
            List<int> ints = new List<int>();
            try
            {
                while (true)
                {
                    ints.Add(u.GetInt());
                }
            }
            catch (KeyNotFoundException)
            {
                return ints;
            }
        }

        [Fact]
        public void EquipRequestRoundTrips()
        {
            HeroEquipDataObject sent = new HeroEquipDataObject();
            sent.HeroId = 9;
            sent.EquipIds = new[] { 1, 2, 3, 4, 5, 6, 7, 8 };

            HeroEquipDataObject got = new HeroEquipDataObject(sent.ToSFSObject());

            Assert.Equal(9, got.HeroId);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, got.EquipIds);
        }

        [Fact]
        public void RequestsWriteTheirFieldsInOrder()
        {
            HeroSettingDataObject setting = new HeroSettingDataObject();
            setting.SettingIdx = 2;
            setting.SettingIdxList = new[] { 1, 2, 3, 4, 5, 6 };
            // The setting index goes out as a byte ahead of the six ints, so it is read with
            // GetByte.
            SFSObjectUtill u = new SFSObjectUtill(setting.ToSFSObject());
            Assert.Equal(2, u.GetByte());
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { u.GetInt(), u.GetInt(), u.GetInt(), u.GetInt(), u.GetInt(), u.GetInt() });

            SupportHeroSettingDataObject support = new SupportHeroSettingDataObject();
            support.SettingIdxList = new[] { 7, 8, 9 };
            // Exactly the three ids come back, so this request writes no count ahead of its list.
            Assert.Equal(new[] { 7, 8, 9 }, Ints(support.ToSFSObject()));

            HeroSynthesizeParmDataObject synth = new HeroSynthesizeParmDataObject();
            synth.HeroId1 = 10;
            synth.HeroId2 = 11;
            Assert.Equal(new[] { 10, 11 }, Ints(synth.ToSFSObject()));

            HeroUpgradeParmDataObject upgrade = new HeroUpgradeParmDataObject();
            upgrade.HeroToUpradeId = 12;
            // SacrificeHeroIdList is usable on a new object without being assigned.
            upgrade.SacrificeHeroIdList.AddRange(new[] { 13, 14 });
            // Expected 12, 2, 13, 14: the target id, then the list count 2, then each sacrificed
            // id.
            Assert.Equal(new[] { 12, 2, 13, 14 }, Ints(upgrade.ToSFSObject()));
        }

        [Fact]
        public void HeroReplyHasEmptyAndFilledSlots()
        {
            // The reply holds the HeroID int, four bytes for grade, upgrade, level and transcend,
            // then eight equipment slots.
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutInt(5);
            m.PutByte(1);
            m.PutByte(2);
            m.PutByte(3);
            m.PutByte(4);
            // A slot flag of 1 is followed by the EquipID int, a grade byte and an upgrade byte.
            m.PutByte(1);
            m.PutInt(50);
            m.PutByte(6);
            m.PutByte(7);
            // i runs from 1 to 7, writing a 0 flag for each of the other seven slots. A 0 slot
            // carries no more data and reads back as null.
            for (int i = 1; i < 8; i++)
            {
                m.PutByte(0);
            }

            HeroDataObject hero = new HeroDataObject(m.ToSFSObject());

            Assert.Equal(5, hero.HeroID);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { hero.HeroGrade, hero.HeroUpgrade, hero.HeroLevel, hero.HeroTranscend });
            Assert.Equal(50, hero.equips[0].EquipID);
            Assert.Equal(6, hero.equips[0].EquipGrade);
            Assert.Equal(7, hero.equips[0].EquipUpgrade);
            Assert.Null(hero.equips[1]);
            Assert.Null(hero.equips[7]);
        }

        [Fact]
        public void UpgradeResultReadsHeroThenTotals()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // The hero record comes first, then TotalRuby, TotalSegel, the deleted count 2 and the
            // two deleted ids.
            Messages.PutHero(m, Messages.Slots);
            m.PutInt(30);
            m.PutInt(31);
            m.PutInt(2);
            m.PutInt(40);
            m.PutInt(41);

            HeroUpgradeResultDataObject got = new HeroUpgradeResultDataObject(m.ToSFSObject());

            Messages.AssertHero(got.Hero);
            Assert.Equal(30, got.TotalRuby);
            Assert.Equal(31, got.TotalSegel);
            Assert.Equal(new[] { 40, 41 }, got.DeletedHeros);
        }

        [Fact]
        public void SynthesizeResultReadsTotalsThenHero()
        {
            // DeletedHeroId1, DeletedHeroId2 and TotalSegel come ahead of the hero here, the
            // reverse of the upgrade result.
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutInt(40);
            m.PutInt(41);
            m.PutInt(31);
            Messages.PutHero(m, Messages.Slots);

            HeroSynthesizeResultDataObject got = new HeroSynthesizeResultDataObject(m.ToSFSObject());

            Assert.Equal(40, got.DeletedHeroId1);
            Assert.Equal(41, got.DeletedHeroId2);
            Assert.Equal(31, got.TotalSegel);
            Messages.AssertHero(got.NewHero);
        }

        [Fact]
        public void EvoluteResultReadsTotalsThenHero()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutInt(40);
            m.PutInt(31);
            Messages.PutHero(m, Messages.Slots);

            HeroEvoluteResultDataObject got = new HeroEvoluteResultDataObject(m.ToSFSObject());

            Assert.Equal(40, got.DeletedHeroId);
            Assert.Equal(31, got.TotalSegel);
            Messages.AssertHero(got.NewHero);
        }

        [Fact]
        public void SlotStringWithFewerThanEightNumbersThrows()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutInt(40);
            m.PutInt(31);
            // The slot string must hold eight numbers. With three, building the hero throws
            // IndexOutOfRangeException, which passes out of the result constructor.
            Messages.PutHero(m, "1,2,3");

            Assert.Throws<IndexOutOfRangeException>(() => new HeroEvoluteResultDataObject(m.ToSFSObject()));
        }

        [Fact]
        public void DecomposeResultReadsTwoPieces()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Seven ints read back as DeletedHeroId, TotalSegel and TotalRuby, then two pairs of
            // piece id and count.
            for (int i = 1; i <= 7; i++)
            {
                m.PutInt(i);
            }

            HeroDecomposeResultDataObject got = new HeroDecomposeResultDataObject(m.ToSFSObject());

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 },
                new[] { got.DeletedHeroId, got.TotalSegel, got.TotalRuby, got.PieceId1, got.Num1, got.PieceId2, got.Num2 });
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(5)]
        public void EquipOptionsFollowRank(byte rank)
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // PutEquip writes option 1 only for a rank above 2 and option 2 only for a rank above
            // 4. Rank 2 gives the basic option alone, 3 adds option 1 and 5 adds both; an option
            // not written reads as 0.
            Messages.PutEquip(m, rank);
            // The equipment is followed by TotalRuby, TotalSegel, TotalEvolutionTicket and
            // DeletedEquipId. The equipment's own UpgradeExp (34) comes last, after those totals.
            m.PutInt(30);
            m.PutInt(31);
            m.PutInt(32);
            m.PutInt(33);
            m.PutInt(34);

            EquipUpgradeResultDataObject got = new EquipUpgradeResultDataObject(m.ToSFSObject());

            EquipmentWrapper e = got.Equip;
            Assert.Equal(new[] { 21, 22, rank, 4 }, new[] { e.Id, e.EquipId, e.RankNum, e.UpgradeNum });
            Assert.Equal(1, e.basic_option_type);
            Assert.Equal(100, e.basic_option_value);
            Assert.Equal(rank > 2 ? 200 : 0, e.option_value_1);
            Assert.Equal(rank > 4 ? 300 : 0, e.option_value_2);
            Assert.Equal(new[] { 30, 31, 32, 33, 34 },
                new[] { got.TotalRuby, got.TotalSegel, got.TotalEvolutionTicket, got.DeletedEquipId, e.UpgradeExp });
        }
    }
}

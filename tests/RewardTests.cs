/*
 * Checks the stage-clear reward reader and the completed-item reader against messages built by
 * hand in server order. Complete writes the item type byte and lets each case add its own record.
 * It then appends the three common trailing fields and asserts them, so each case checks only its
 * record.
 */
using SealServerCommon.DataWraper.SystemData;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class RewardTests
    {
        [Fact]
        public void ClearStageRewardReadsListsThenParty()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Hero list: count 1, then Id, HeroId and a RankNum byte. Level is asserted as 1
            // though none is written, so the reader sets it itself.
            m.PutInt(1);
            m.PutInt(1);
            m.PutInt(2);
            m.PutByte(3);
            // Equipment list: count 1, then Id, EquipId and a rank byte of 3, followed by option
            // type and value pairs. Unlike Messages.PutEquip, no upgrade byte is written. Rank 3
            // carries one extra option, so option_value_2 reads 0.
            m.PutInt(1);
            m.PutInt(21);
            m.PutInt(22);
            m.PutByte(3);
            m.PutByte(1);
            m.PutShort(100);
            m.PutByte(2);
            m.PutShort(200);
            m.PutInt(1);
            m.PutInt(300);
            m.PutInt(4);
            // StageIdx, the Rank byte, UserExp and HeroReceivedExpEach.
            m.PutInt(8);
            m.PutByte(2);
            m.PutInt(90);
            m.PutInt(10);
            // Four party heroes, written as interleaved id, exp and level triples and read back
            // into the parallel arrays HeroIds, CurrentHeroExpsTotal and HeroLevels.
            for (int i = 0; i < 4; i++)
            {
                m.PutInt(50 + i);
                m.PutInt(500 + i);
                m.PutShort((short)(5 + i));
            }
            m.PutInt(61);
            m.PutInt(62);

            ClearStageRewardDataObject got = new ClearStageRewardDataObject(m.ToSFSObject());

            HeroWrapper hero = got.RewardHeroList[0];
            Assert.Equal(new[] { 1, 2, 3, 1 }, new[] { hero.Id, hero.HeroId, hero.RankNum, hero.Level });
            EquipmentWrapper equip = got.EquipList[0];
            Assert.Equal(new[] { 21, 22, 3, 100, 200, 0 },
                new[] { equip.Id, equip.EquipId, equip.RankNum, equip.basic_option_value, equip.option_value_1, equip.option_value_2 });
            Assert.Equal(new[] { 300 }, got.RewardItemList);
            Assert.Equal(new[] { 4 }, got.RewardItemNumList);
            Assert.Equal(new[] { 8, 2, 90, 10 }, new[] { got.StageIdx, got.Rank, got.UserExp, got.HeroReceivedExpEach });
            Assert.Equal(new[] { 50, 51, 52, 53 }, got.HeroIds);
            Assert.Equal(new[] { 500, 501, 502, 503 }, got.CurrentHeroExpsTotal);
            Assert.Equal(new short[] { 5, 6, 7, 8 }, got.HeroLevels);
            Assert.Equal(61, got.TotalUserSegel);
            Assert.Equal(62, got.TotalUserRuby);
        }

        private static CompleteItemDataObject Complete(byte type, System.Action<SFSObjectUtill> body)
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutByte(type);
            body(m);
            m.PutInt(70);
            m.PutInt(71);
            m.PutBool(true);
            CompleteItemDataObject got = new CompleteItemDataObject(m.ToSFSObject());
            Assert.Equal(70, got.UsedPieceItemId);
            Assert.Equal(71, got.TotalPieceNum);
            Assert.True(got.IsRewardMailed);
            return got;
        }

        [Fact]
        public void CompleteItemReadsEachItemType()
        {
            // Type 1 equipment here carries rank and upgrade as shorts, not as the bytes used in
            // the other equipment records.
            EquipmentWrapper equip = Complete(1, m => { m.PutInt(21); m.PutInt(22); m.PutShort(5); m.PutShort(6); }).Equip;
            Assert.Equal(new[] { 21, 22, 5, 6 }, new[] { equip.Id, equip.EquipId, equip.RankNum, equip.UpgradeNum });

            Messages.AssertHero(Complete(2, m => Messages.PutHero(m, Messages.Slots)).Hero);

            PetWrapper pet = Complete(3, m => { m.PutInt(40); m.PutInt(41); }).Pet;
            Assert.Equal(40, pet.Id);
            Assert.Equal(41, pet.PetId);

            // Type 9 carries an item id and count and leaves all three records null.
            CompleteItemDataObject item = Complete(9, m => { m.PutInt(300); m.PutInt(4); });
            Assert.Equal(300, item.RewardItemId);
            Assert.Equal(4, item.TotalRewardItemNum);
            Assert.Null(item.Equip);
            Assert.Null(item.Hero);
            Assert.Null(item.Pet);
        }
    }
}

/*
 * Checks the readers for mail lists, mail gift replies, guild board and history lists and the
 * guild dungeon result against messages written by hand in server order. Each list message begins
 * with an entry count, here 1. Dates travel as Java millisecond timestamps and must read back
 * equal to Stamp.
 */
using System;
using SealServerCommon.DataWraper.Guild;
using SealServerCommon.DataWraper.Mail;
using SealServerCommon.util;
using Sfs2X.Entities.Data;
using Xunit;

namespace SealServerCommon.Tests
{
    public class MailGuildTests
    {
        /// <summary>
        /// Stamp is the instant of JavaStamp, in milliseconds since the Unix epoch, converted to
        /// local time, so the date assertions hold in any time zone.
        /// </summary>
        private static readonly DateTime Stamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc).ToLocalTime();
        private const long JavaStamp = 1577934245000L;

        [Fact]
        public void MailListReadsEachMail()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Entry count, then for each mail the Id, ItemId, ItemNum, Title, Text, the Type byte
            // and the expiry timestamp.
            m.PutInt(1);
            m.PutInt(7);
            m.PutInt(100);
            m.PutInt(3);
            m.PutString("title");
            m.PutString("text");
            m.PutByte(2);
            m.PutLong(JavaStamp);

            MailWrapper mail = new MailListDataObject(m.ToSFSObject()).MailList[0];

            Assert.Equal(7, mail.Id);
            Assert.Equal(100, mail.ItemId);
            Assert.Equal(3, mail.ItemNum);
            Assert.Equal("title", mail.Title);
            Assert.Equal("text", mail.Text);
            Assert.Equal((MailType)2, mail.Type);
            Assert.Equal(Stamp, mail.ExpireDate);
        }

        /// <summary>
        /// The common head of a gift reply is DeletedMailIdx 9, ItemId, Num, TotalSegel 31 and
        /// TotalRuby 30. Segel comes ahead of ruby here.
        /// </summary>
        private static SFSObjectUtill Gift(int itemId, int num)
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            m.PutInt(9);
            m.PutInt(itemId);
            m.PutInt(num);
            m.PutInt(31);
            m.PutInt(30);
            return m;
        }

        [Fact]
        public void MailGiftReadsEachKind()
        {
            MailGiftDataObject item = new MailGiftDataObject(Gift(5, 3).ToSFSObject());
            // With a Num of 3, nothing more is read, and the hero, equipment and pet stay null.
            Assert.Equal(new[] { 9, 5, 3, 31, 30 }, new[] { item.DeletedMailIdx, item.ItemId, item.Num, item.TotalSegel, item.TotalRuby });
            Assert.Null(item.Hero);
            Assert.Null(item.Equip);
            Assert.Null(item.Pet);

            // With a Num of -1, an int kind follows the head, then the matching record: 1 for a
            // hero, 2 for equipment, 3 for a pet.
            SFSObjectUtill m = Gift(5, -1);
            m.PutInt(1);
            Messages.PutHero(m, Messages.Slots);
            Messages.AssertHero(new MailGiftDataObject(m.ToSFSObject()).Hero);

            m = Gift(5, -1);
            m.PutInt(2);
            // Rank 5 makes PutEquip write both extra options, so all three option values come
            // back.
            Messages.PutEquip(m, 5);
            EquipmentWrapper equip = new MailGiftDataObject(m.ToSFSObject()).Equip;
            Assert.Equal(new[] { 21, 22, 5, 4, 100, 200, 300 },
                new[] { equip.Id, equip.EquipId, equip.RankNum, equip.UpgradeNum, equip.basic_option_value, equip.option_value_1, equip.option_value_2 });

            m = Gift(5, -1);
            m.PutInt(3);
            m.PutInt(40);
            m.PutInt(41);
            PetWrapper pet = new MailGiftDataObject(m.ToSFSObject()).Pet;
            Assert.Equal(40, pet.Id);
            Assert.Equal(41, pet.PetId);
        }

        [Fact]
        public void GuildBoardReadsEachPost()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Entry count, then the Id, UserName, Text, timestamp and LeaderHeroId.
            m.PutInt(1);
            m.PutInt(7);
            m.PutString("user");
            m.PutString("hello");
            m.PutLong(JavaStamp);
            m.PutInt(55);

            GuildBoardWrapper post = new GuildBoardListDataObject(m.ToSFSObject()).GuildHBoardItemList[0];

            Assert.Equal(7, post.Id);
            Assert.Equal("user", post.UserName);
            Assert.Equal("hello", post.Text);
            Assert.Equal(Stamp, post.Date);
            Assert.Equal(55, post.LeaderHeroId);
        }

        [Fact]
        public void GuildHistoryReadsEachEntry()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Unlike a board post, a history entry has no Id: the count, then UserName, Text,
            // timestamp and LeaderHeroId.
            m.PutInt(1);
            m.PutString("user");
            m.PutString("joined");
            m.PutLong(JavaStamp);
            m.PutInt(55);

            GuildHistroyWrapper entry = new GuildHistroryListDataObject(m.ToSFSObject()).GuildHistoryItemList[0];

            Assert.Equal("user", entry.UserName);
            Assert.Equal("joined", entry.Text);
            Assert.Equal(Stamp, entry.Date);
            Assert.Equal(55, entry.LeaderHeroId);
        }

        [Fact]
        public void GuildDungeonResultReadsGuildBeforeBoss()
        {
            SFSObjectUtill m = new SFSObjectUtill(SFSObject.NewInstance());
            // Guild fields come ahead of boss fields: GuildLevel, GuildExp, BossMaxHP and
            // BossCurrentDamage, then GuildPoint last.
            for (int i = 1; i <= 5; i++)
            {
                m.PutInt(i);
            }

            GuildDungeonResultDataObject got = new GuildDungeonResultDataObject(m.ToSFSObject());

            Assert.Equal(new[] { 1, 2, 3, 4, 5 },
                new[] { got.GuildLevel, got.GuildExp, got.BossMaxHP, got.BossCurrentDamage, got.GuildPoint });
        }
    }
}

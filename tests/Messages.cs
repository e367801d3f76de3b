using SealServerCommon.util;
using Xunit;

namespace SealServerCommon.Tests
{
    /// <summary>
    /// Writes the hero and equipment records that several replies share, as the server does.
    /// </summary>
    public static class Messages
    {
        public static void PutHero(SFSObjectUtill m, string slots)
        {
            m.PutInt(1);
            m.PutInt(2);
            m.PutInt(3);
            m.PutShort(4);
            m.PutShort(5);
            m.PutInt(6);
            m.PutShort(7);
            m.PutShort(8);
            m.PutString(slots);
        }

        public static void AssertHero(HeroWrapper hero)
        {
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 },
                new[] { hero.Id, hero.HeroId, hero.Exp, hero.Level, hero.RankNum, hero.UpgradeExp, hero.UpgradeNum, hero.TranscendNum });
            Assert.Equal(new[] { 11, 12, 13, 14, 15, 16, 17, 18 }, hero.Slot);
        }

        public const string Slots = "11,12,13,14,15,16,17,18";

        /// <summary>
        /// Id, equipment id, rank and upgrade bytes, the basic option, then the options the rank
        /// carries.
        /// </summary>
        public static void PutEquip(SFSObjectUtill m, byte rank)
        {
            m.PutInt(21);
            m.PutInt(22);
            m.PutByte(rank);
            m.PutByte(4);
            m.PutByte(1);
            m.PutShort(100);
            if (rank > 2)
            {
                m.PutByte(2);
                m.PutShort(200);
            }
            if (rank > 4)
            {
                m.PutByte(3);
                m.PutShort(300);
            }
        }
    }
}

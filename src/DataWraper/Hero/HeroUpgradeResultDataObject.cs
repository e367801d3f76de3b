/*
 * Reads a hero upgrade result: the upgraded hero, whose block matches the other hero results, then
 * ruby and segel totals, then a count and the ids of the removed heroes. ToSFSObject returns null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// Server가 던져주는 강화결과
    /// </summary>
    public class HeroUpgradeResultDataObject : DataObjectBase
    {
        public int TotalSegel;
        public int TotalRuby;
        public HeroWrapper Hero;
        /// <summary>
        /// Parse appends without clearing, so a reused instance collects ids from every parse.
        /// </summary>
        public List<int> DeletedHeros = new List<int>();
        public HeroUpgradeResultDataObject(ISFSObject data) : base(data) { }
        public HeroUpgradeResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            this.Hero = new HeroWrapper();
            this.Hero.Id = so.GetInt();
            this.Hero.HeroId = so.GetInt();
            this.Hero.Exp = so.GetInt();
            this.Hero.Level = so.GetShort();
            this.Hero.RankNum = so.GetShort();
            this.Hero.UpgradeExp = so.GetInt();
            this.Hero.UpgradeNum = so.GetShort();
            this.Hero.TranscendNum = so.GetShort();
            // The first eight comma fields become slots; fewer than eight or a non-number throws
            // before the totals are read.
            var slotListString = so.GetString().Split(',');
            for (int i = 0; i < 8; i++)
            {
                this.Hero.Slot[i] = Convert.ToInt32(slotListString[i]);
            }
            TotalRuby = so.GetInt();
            TotalSegel = so.GetInt();
            // This tail has a variable length. A count of 2 reads two more ints, and a count of 0
            // or less reads none.
            int deletedHeroCountNum = so.GetInt();
            for (int i = 0; i < deletedHeroCountNum;i++)
            {
                DeletedHeros.Add(so.GetInt());
            }            
        }
    }
}

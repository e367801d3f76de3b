/*
 * Reads a hero synthesis result: the two removed hero ids and the updated segel total, then the
 * resulting hero's stats and slots into a new HeroWrapper. The hero block has the same layout as
 * in the evolution and upgrade results. ToSFSObject returns null.
 */
using System;
using System.Text;
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// Server가 던져주는 합사결과
    /// </summary>
    public class HeroSynthesizeResultDataObject : DataObjectBase
    {
        public int DeletedHeroId1;
        public int DeletedHeroId2;
        public int TotalSegel;
        public HeroWrapper NewHero;
        public HeroSynthesizeResultDataObject(ISFSObject data) : base(data) { }
        public HeroSynthesizeResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            DeletedHeroId1 = so.GetInt();
            DeletedHeroId2 = so.GetInt();
            TotalSegel = so.GetInt();

            this.NewHero = new HeroWrapper();
            this.NewHero.Id = so.GetInt();
            this.NewHero.HeroId = so.GetInt();
            this.NewHero.Exp = so.GetInt();
            this.NewHero.Level = so.GetShort();
            this.NewHero.RankNum = so.GetShort();
            this.NewHero.UpgradeExp = so.GetInt();
            this.NewHero.UpgradeNum = so.GetShort();
            this.NewHero.TranscendNum = so.GetShort();
            // The slot string is split on commas and its first eight fields are converted with
            // Convert.ToInt32. Fewer fields or a non-number throws and leaves NewHero partly
            // filled.
            var slotListString = so.GetString().Split(',');
            for (int i = 0; i < 8; i++)
            {
                this.NewHero.Slot[i] = Convert.ToInt32(slotListString[i]);
            }
        }
    }
}

/*
 * Reads a hero evolution result: the removed hero id and the updated segel total, then the new
 * hero's stats and a comma-separated string of its eight slot values into a fresh HeroWrapper.
 * ToSFSObject returns null.
 */
using System;
using System.Text;
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// Server가 던져주는 진화 결과
    /// </summary>
    public class HeroEvoluteResultDataObject : DataObjectBase
    {
        public int DeletedHeroId;
        public int TotalSegel;
        public HeroWrapper NewHero;
        public HeroEvoluteResultDataObject(ISFSObject data) : base(data) { }
        public HeroEvoluteResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            DeletedHeroId = so.GetInt();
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
            // Only the first eight comma fields are used and extra fields are ignored. Fewer than
            // eight throws IndexOutOfRangeException, and a non-numeric or empty field makes
            // Convert.ToInt32 throw FormatException. For example, "4,0,0,0,0,0,0,0" sets Slot[0]
            // to 4 and the rest to 0.
            var slotListString = so.GetString().Split(',');
            for (int i = 0; i < 8; i++)
            {
                this.NewHero.Slot[i] = Convert.ToInt32(slotListString[i]);
            }
        }
    }
}

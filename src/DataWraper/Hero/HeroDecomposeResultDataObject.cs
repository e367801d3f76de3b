/*
 * Reads a hero decomposition result as seven ints in a fixed order: removed hero id, segel and
 * ruby totals, then two piece id and count pairs. ToSFSObject returns null.
 */
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// Server가 던져주는 분해 결과
    /// </summary>
    public class HeroDecomposeResultDataObject : DataObjectBase
    {
        public int DeletedHeroId;
        public int TotalSegel;
        public int TotalRuby;

        /// <summary>
        /// Both pairs are read unconditionally, so the payload must carry all seven ints.
        /// </summary>
        public int PieceId1;
        public int Num1;
        public int PieceId2;
        public int Num2;
        public HeroDecomposeResultDataObject(ISFSObject data) : base(data) { }
        public HeroDecomposeResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            DeletedHeroId = so.GetInt();
            TotalSegel = so.GetInt();
            TotalRuby = so.GetInt();
            PieceId1 = so.GetInt();
            Num1 = so.GetInt();
            PieceId2 = so.GetInt();
            Num2 = so.GetInt();
        }
    }
}

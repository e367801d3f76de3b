/*
 * Carries a hero id and its eight equipment ids in both directions. ToSFSObject writes them in
 * order and Parse reads them back in the same order, so the two methods stay symmetric.
 */
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// UserID는 보내지 않는다
    /// </summary>
    public class HeroEquipDataObject : DataObjectBase
    {
        public int HeroId;
        /// <summary>
        /// Both methods index eight entries, so replacing this array with a shorter one throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] EquipIds = new int[8];
        public HeroEquipDataObject(ISFSObject data) : base(data) { }
        public HeroEquipDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(SFSObject.NewInstance());
            so.PutInt(HeroId);
            for (int i = 0; i < 8; i++)
            {
                so.PutInt(EquipIds[i]);
            }
            return so.ToSFSObject();
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            HeroId = so.GetInt();
            for (int i = 0; i < 8; i++)
            {
                EquipIds[i] = so.GetInt();
            }
        }
    }
}

/*
 * Outgoing payload of three support hero ids written in index order; Parse reads nothing.
 */
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Hero
{
    public class SupportHeroSettingDataObject : DataObjectBase
    {
        /// <summary>
        /// Must hold at least three entries, because ToSFSObject indexes 0 through 2 directly; a
        /// shorter replacement array throws IndexOutOfRangeException.
        /// </summary>
        public int[] SettingIdxList = new int[3];
        public SupportHeroSettingDataObject(ISFSObject data) : base(data) { }
        public SupportHeroSettingDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(SFSObject.NewInstance());
            so.PutInt(SettingIdxList[0]);
            so.PutInt(SettingIdxList[1]);
            so.PutInt(SettingIdxList[2]);
            return so.ToSFSObject();
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {

        }
    }
}

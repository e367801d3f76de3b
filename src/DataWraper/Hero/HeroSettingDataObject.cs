/*
 * Builds an outgoing hero-setting payload: the SettingIdx byte followed by the six SettingIdxList
 * ints in index order.
 */
using System;
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Hero
{
    public class HeroSettingDataObject : DataObjectBase
    {
        public Byte SettingIdx;
        /// <summary>
        /// Exactly six entries are written; a shorter array throws when ToSFSObject runs.
        /// </summary>
        public int[] SettingIdxList = new int[6];
        public HeroSettingDataObject(ISFSObject data) : base(data) { }
        public HeroSettingDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(SFSObject.NewInstance());
            so.PutByte(SettingIdx);
            so.PutInt(SettingIdxList[0]);
            so.PutInt(SettingIdxList[1]);
            so.PutInt(SettingIdxList[2]);
            so.PutInt(SettingIdxList[3]);
            so.PutInt(SettingIdxList[4]);
            so.PutInt(SettingIdxList[5]);
            return so.ToSFSObject();
        }

        /// <summary>
        /// Reads nothing, so a parsed instance keeps its defaults; only ToSFSObject carries data.
        /// </summary>
        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            
        }
    }
}

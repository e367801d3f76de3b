/*
 * Builds the upgrade request: the target hero id, then a count and each sacrifice hero id. Parse
 * reads nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Hero
{
    /// <summary>
    /// 제물로 쓰일 놈만 보낸다
    /// </summary>
    public class HeroUpgradeParmDataObject : DataObjectBase
    {
        public int HeroToUpradeId;
        public List<int> SacrificeHeroIdList = new List<int>();
        public HeroUpgradeParmDataObject(ISFSObject data) : base(data) { }
        public HeroUpgradeParmDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(SFSObject.NewInstance());
            so.PutInt(HeroToUpradeId);
            // The count tells the receiver how many ids follow. For target 3 with list [7, 9] the
            // stream is 3, 2, 7, 9, and an empty list sends just 3, 0.
            so.PutInt(this.SacrificeHeroIdList.Count);
            for (int i = 0; i < SacrificeHeroIdList.Count; i++)
            {
                so.PutInt(this.SacrificeHeroIdList[i]);
            }
            return so.ToSFSObject();
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            //Client는 보낼일만 있어서 암것도 안했다
        }
    }
}

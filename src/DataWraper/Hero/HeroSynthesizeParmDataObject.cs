/*
 * Outgoing synthesis request that writes the two hero ids in order, HeroId1 first; Parse reads
 * nothing.
 */
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Hero
{
    public class HeroSynthesizeParmDataObject : DataObjectBase
    {
        public int HeroId1;
        public int HeroId2;
        public HeroSynthesizeParmDataObject(ISFSObject data) : base(data) { }
        public HeroSynthesizeParmDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(SFSObject.NewInstance());
            // The payload has no keys, only positions, so the order of these two writes is part of
            // the format.
            so.PutInt(HeroId1);
            so.PutInt(HeroId2);
            return so.ToSFSObject();
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            //Client는 보낼일만 있어서 암것도 안했다
        }
    }
}

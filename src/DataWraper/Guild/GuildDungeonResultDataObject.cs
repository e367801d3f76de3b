/*
 * Reads a guild dungeon result from the server as five ints taken in sequence; ToSFSObject returns
 * null, so this type is only read.
 */
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Guild
{
    public class GuildDungeonResultDataObject : DataObjectBase
    {
        public int BossMaxHP;
        public int BossCurrentDamage;
        public int GuildLevel;
        public int GuildExp;
        public int GuildPoint;
        public GuildDungeonResultDataObject(ISFSObject data) : base(data) { }
        public GuildDungeonResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            // The wire order is level, exp, boss max HP, damage, then point, which differs from
            // the declaration order; swapping two reads would silently mix up the values.
            GuildLevel = so.GetInt();
            GuildExp = so.GetInt();
            BossMaxHP = so.GetInt();
            BossCurrentDamage = so.GetInt();
           GuildPoint=so.GetInt();
        }
    }
}

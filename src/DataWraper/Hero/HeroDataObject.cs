/*
 * Reads a hero snapshot: id, grade, upgrade, level and transcend as one byte each, then eight
 * equipment slots. Each slot starts with a flag byte; zero means an empty slot stored as null, and
 * any other value is followed by the equipment id and two bytes.
 */
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    public class HeroDataObject : DataObjectBase
    {
        public int HeroID;
        public byte HeroGrade;
        public byte HeroUpgrade;
        public byte HeroLevel;
        public byte HeroTranscend;

        /// <summary>
        /// Holds eight entries to match the slot loop; Parse overwrites every entry, so nothing
        /// carries over between parses.
        /// </summary>
        public HeroEquipment[] equips = new HeroEquipment[8];

        public HeroDataObject(ISFSObject data) : base(data) { }
        public HeroDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            HeroID = so.GetInt();
            HeroGrade = so.GetByte();
            HeroUpgrade = so.GetByte();
            HeroLevel = so.GetByte();
            HeroTranscend = so.GetByte();
            for(int i=0;i<8;i++)
            {
                // An empty slot takes one byte and a filled one takes a byte, an int and two
                // bytes, so a misread flag shifts every later slot.
                byte nullChecker = so.GetByte();
                if(nullChecker==0)
                {
                    equips[i] = null;
                }
                else
                {
                    equips[i] = new HeroEquipment();
                    equips[i].EquipID = so.GetInt();
                    equips[i].EquipGrade = so.GetByte();
                    equips[i].EquipUpgrade = so.GetByte();
                }
            }
        }
    }
}

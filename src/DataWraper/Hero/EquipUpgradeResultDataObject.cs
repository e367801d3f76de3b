/*
 * Reads the result of an equipment upgrade: the upgraded item, then the player's updated ruby,
 * segel and evolution ticket totals, the id of the removed equipment and the item's upgrade exp.
 * How many option fields follow depends on the rank just read.
 */
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Hero
{
    public class EquipUpgradeResultDataObject : DataObjectBase
    {
        public int DeletedEquipId;//0 못지우면
        public int TotalEvolutionTicket;
        public int TotalSegel;
        public int TotalRuby;
        public EquipmentWrapper Equip;
        public EquipUpgradeResultDataObject(ISFSObject data) : base(data) { }
        public EquipUpgradeResultDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            Equip = new EquipmentWrapper();
            Equip.Id = so.GetInt();
            Equip.EquipId = so.GetInt();
            Equip.RankNum = so.GetByte();
            Equip.UpgradeNum = so.GetByte();
            Equip.basic_option_type = so.GetByte();
            Equip.basic_option_value = so.GetShort();
            // Option fields are present only for higher ranks. Rank 2 reads none, rank 3 or 4
            // reads option 1, and rank 5 and up reads both. All of them must be consumed before
            // the totals are read.
            if (Equip.RankNum > 2)
            {
                Equip.option_type_1 = so.GetByte();
                Equip.option_value_1 = so.GetShort();
            }
            if (Equip.RankNum > 4)
            {
                Equip.option_type_2 = so.GetByte();
                Equip.option_value_2 = so.GetShort();
            }

            TotalRuby = so.GetInt();
            TotalSegel = so.GetInt();
            TotalEvolutionTicket = so.GetInt();
            DeletedEquipId = so.GetInt();
            Equip.UpgradeExp = so.GetInt();
        }
    }
}

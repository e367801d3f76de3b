/*
 * Reads the result of claiming a mail gift. A fixed header gives the removed mail index, item id,
 * count, and segel and ruby totals. A typed payload follows only when the item id is positive and
 * the count negative, and it fills one of Hero, Equip or Pet. The fields of the other kinds stay
 * null.
 */
using System;
using System.Text;
using SealServerCommon.util;
using Sfs2X.Entities.Data;

namespace SealServerCommon.DataWraper.Mail
{
    /// <summary>
    /// MailGift
    /// </summary>
    public class MailGiftDataObject : DataObjectBase
    {
        public int DeletedMailIdx;//0 못지우면
        
        public int ItemId;
        public int Num;
        public HeroWrapper Hero;
        public PetWrapper Pet;
        public int TotalRuby;
        public int TotalSegel;
        public EquipmentWrapper Equip;
        public MailGiftDataObject(ISFSObject data) : base(data) { }
        public MailGiftDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            DeletedMailIdx = so.GetInt();
            ItemId = so.GetInt();
            Num = so.GetInt();
            // Segel is read before ruby here, the reverse of the field declarations and of the
            // equipment upgrade result, so this order must follow the sender.
            TotalSegel = so.GetInt();
            TotalRuby = so.GetInt();
            // For example, ItemId 5 with Num 3 stops after the header, while ItemId 5 with Num -1
            // goes on to read a gift type int.
            if (ItemId > 0 && Num < 0)
            {
                int giftType = so.GetInt();
                // Type 1 is a hero and 2 is equipment; every other value is read as a pet id pair
                // rather than rejected.
                if (giftType == 1)
                {
                    this.Hero = new HeroWrapper();
                    this.Hero.Id = so.GetInt();
                    this.Hero.HeroId = so.GetInt();
                    this.Hero.Exp = so.GetInt();
                    this.Hero.Level = so.GetShort();
                    this.Hero.RankNum = so.GetShort();
                    this.Hero.UpgradeExp = so.GetInt();
                    this.Hero.UpgradeNum = so.GetShort();
                    this.Hero.TranscendNum = so.GetShort();
                    var slotListString = so.GetString().Split(',');
                    for (int i = 0; i < 8; i++)
                    {
                        this.Hero.Slot[i] = Convert.ToInt32(slotListString[i]);
                    }
                }
                else if (giftType == 2)
                {
                    // This equipment block carries no upgrade exp, unlike the equipment upgrade
                    // result, but its option fields follow the same rank thresholds.
                    Equip = new EquipmentWrapper();
                    Equip.Id = so.GetInt();
                    Equip.EquipId = so.GetInt();
                    Equip.RankNum = so.GetByte();
                    Equip.UpgradeNum = so.GetByte();
                    Equip.basic_option_type = so.GetByte();
                    Equip.basic_option_value = so.GetShort();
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
                }
                else
                {
                    Pet = new PetWrapper();
                    Pet.Id = so.GetInt();
                    Pet.PetId = so.GetInt();
                }
            }
        }
    }
}

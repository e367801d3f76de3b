/*
 * Reads the result of combining pieces into a finished item. A leading type byte picks the
 * payload: 1 is equipment, 2 a hero, 3 a pet, and any other value an ordinary item id and total
 * count. A common trailer always follows with the piece item used, the total piece count, and
 * whether the reward was mailed. Only the fields of the chosen kind are set.
 */
using System;
using System.Text;
using SealServerCommon.DataWraper.Hero;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.SystemData
{
    /// <summary>
    /// 조각모아서 완성 아이템 받기
    /// </summary>
    public class CompleteItemDataObject : DataObjectBase
    {
        public EquipmentWrapper Equip;
        public HeroWrapper Hero;
        public PetWrapper Pet;
        public int RewardItemId;
        public int TotalRewardItemNum;
        public int TotalPieceNum;
        public int UsedPieceItemId;
        public bool IsRewardMailed;
        public CompleteItemDataObject(Sfs2X.Entities.Data.ISFSObject data) : base(data) { }
        public CompleteItemDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            // For example, type 0 reads two ints and then the trailer, while type 3 reads the
            // pet's Id and PetId before the trailer.
            byte itemType = so.GetByte();
            if(itemType==1)
            {
                EquipmentWrapper wrap = new EquipmentWrapper();
                wrap.Id = so.GetInt();
                wrap.EquipId = so.GetInt();
                // Here rank and upgrade are shorts and no option fields are read, a smaller layout
                // than the other equipment blocks.
                wrap.RankNum = so.GetShort();
                wrap.UpgradeNum = so.GetShort();
                this.Equip=wrap;
            }
            else if (itemType == 2)
            {
                HeroWrapper wrap = new HeroWrapper();
                wrap.Id = so.GetInt();
                wrap.HeroId = so.GetInt();
                wrap.Exp = so.GetInt();
                wrap.Level = so.GetShort();
                wrap.RankNum = so.GetShort();
                wrap.UpgradeExp = so.GetInt();
                wrap.UpgradeNum = so.GetShort();
                wrap.TranscendNum = so.GetShort();
                var slotListString = so.GetString().Split(',');
                for (int i = 0; i < 8; i++)
                {
                    wrap.Slot[i] = Convert.ToInt32(slotListString[i]);
                }
                this.Hero = wrap;
            }
            else if (itemType == 3)
            {
                this.Pet = new PetWrapper();
                this.Pet.Id=so.GetInt();
                this.Pet.PetId = so.GetInt();
            }
            else   //그 나머지는 모두 일반아이템 -
            {
                RewardItemId=so.GetInt();
                TotalRewardItemNum = so.GetInt();
            }

            // These are read for every type, so each branch above must consume exactly its own
            // fields for the trailer to line up.
            this.UsedPieceItemId=so.GetInt();
            this.TotalPieceNum = so.GetInt();
            this.IsRewardMailed = so.GetBool();
        }
    }
}

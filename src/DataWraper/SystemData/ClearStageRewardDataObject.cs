/*
 * Reads the rewards granted after clearing a stage. Three counted sections come first: new heroes,
 * new equipment, and item id and count pairs. A fixed block follows with the stage index, rank,
 * user exp, the exp each hero received, four hero id, exp and level triples, and segel and ruby
 * totals. Everything is read in sequence, so one wrong count shifts all later values. ToSFSObject
 * returns null.
 */
using System.Collections.Generic;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.SystemData
{
    /// <summary>
    /// 스테이지 클리어 후 주어지는 보상들
    /// </summary>
    public class ClearStageRewardDataObject : DataObjectBase
    {
        public List<HeroWrapper> RewardHeroList = new List<HeroWrapper>();
        public List<EquipmentWrapper> EquipList = new List<EquipmentWrapper>();
        public List<int> RewardItemList = new List<int>();
        public List<int> RewardItemNumList = new List<int>();

        public int StageIdx;
        public int Rank;
        public int UserExp;
        public int HeroReceivedExpEach;
        /// <summary>
        /// These three arrays share an index, so entry i of each describes the same hero; Parse
        /// fills exactly four entries.
        /// </summary>
        public int[] HeroIds = new int[4];
        public int[] CurrentHeroExpsTotal = new int[4];
        public short[] HeroLevels = new short[4];
        
        public int TotalUserSegel;
        public int TotalUserRuby;
        public int TotalLeftTryNum;

        public ClearStageRewardDataObject(Sfs2X.Entities.Data.ISFSObject data) : base(data) { }
        public ClearStageRewardDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            // Parse appends to the reward lists without clearing them first.
            int RewardHeroListCount = so.GetInt();
            for (int i = 0; i < RewardHeroListCount; i++)
            {
                HeroWrapper wrap = new HeroWrapper();
                wrap.Id = so.GetInt();
                wrap.HeroId = so.GetInt();
                // Only id, hero id and rank are sent for a new hero, with the rank as a byte here.
                // The remaining stats are set to starting values such as level 1, and Slot is left
                // untouched.
                wrap.RankNum = so.GetByte();
                wrap.Exp = 0;
                wrap.Level = 1;
                wrap.UpgradeExp = 0;
                wrap.UpgradeNum = 0;
                wrap.TranscendNum = 0;
                RewardHeroList.Add(wrap);
            }

            int EquipListCount = so.GetInt();
            for (int i = 0; i < EquipListCount; i++)
            {
                EquipmentWrapper wrap = new EquipmentWrapper();
                wrap.Id = so.GetInt();
                wrap.EquipId = so.GetInt();
                // No upgrade byte follows the rank here, unlike the equipment upgrade result, so
                // UpgradeNum is set to 0 after the options. Rank 3 reads one option pair and rank
                // 5 reads two.
                wrap.RankNum = so.GetByte();
                wrap.basic_option_type = so.GetByte();
                wrap.basic_option_value = so.GetShort();
                if (wrap.RankNum > 2)
                {
                    wrap.option_type_1 = so.GetByte();
                    wrap.option_value_1 = so.GetShort();
                }
                if (wrap.RankNum > 4)
                {
                    wrap.option_type_2 = so.GetByte();
                    wrap.option_value_2 = so.GetShort();
                }
                wrap.UpgradeNum = 0;
                EquipList.Add(wrap);
            }

            int RewardItemListCount = so.GetInt();
            for (int i = 0; i < RewardItemListCount;i++)
            {
                RewardItemList.Add(so.GetInt());
                RewardItemNumList.Add(so.GetInt());
            }

            this.StageIdx = so.GetInt();
            this.Rank = so.GetByte();
            this.UserExp = so.GetInt();
            this.HeroReceivedExpEach = so.GetInt();
            // The values arrive interleaved per hero, id then exp then level, not as three
            // separate runs.
            for (int i = 0; i < 4; i++)
            {
                this.HeroIds[i] = so.GetInt();
                this.CurrentHeroExpsTotal[i] = so.GetInt();
                this.HeroLevels[i] = so.GetShort();
            }
            
            this.TotalUserSegel = so.GetInt();
            this.TotalUserRuby = so.GetInt();
        }
    }
}

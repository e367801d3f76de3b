/*
 * Plain holder for one guild-board post, filled field by field in GuildBoardListDataObject.Parse.
 */
using System;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Guild
{
    public class GuildBoardWrapper
    {
        public int Id;
        public string UserName;
        public DateTime Date;
        public string Text;
        public int LeaderHeroId;
    }
}

/*
 * Holder for one guild history entry, populated by GuildHistroryListDataObject.Parse.
 */
using System;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Guild
{
    public class GuildHistroyWrapper
    {
        public string UserName;
        public DateTime Date;
        public string Text;
        public int LeaderHeroId;
    }
}

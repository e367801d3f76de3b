/*
 * Turns a guild history payload into GuildHistroyWrapper entries. The payload is a count followed,
 * for each entry, by name, text, a long time value converted by JavaTimeStampToDateTime, and a
 * hero id. The layout matches a guild board entry without the leading id.
 */
using System.Collections.Generic;
using System.Text;
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Guild
{
    public class GuildHistroryListDataObject : DataObjectBase
    {
        /// <summary>
        /// Parse appends here without clearing, so reusing an instance accumulates entries.
        /// </summary>
        public List<GuildHistroyWrapper> GuildHistoryItemList = new List<GuildHistroyWrapper>();
        public GuildHistroryListDataObject(ISFSObject data) : base(data) { }
        public GuildHistroryListDataObject() { }

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            return null;
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            int length = so.GetInt();
            for (int i = 0; i < length; i++)
            {
                GuildHistroyWrapper wrap = new GuildHistroyWrapper();
                wrap.UserName = so.GetString();
                wrap.Text = so.GetString();
                wrap.Date = JavaTimeStampToDateTime(so.GetLong());
                wrap.LeaderHeroId = so.GetInt();
                GuildHistoryItemList.Add(wrap);
            }
        }
    }
}

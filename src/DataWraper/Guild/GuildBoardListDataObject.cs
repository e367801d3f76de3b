/*
 * Turns a server guild-board payload into a list of GuildBoardWrapper posts. Parse reads a count,
 * then for each post an id, writer name, text, a long time value passed through
 * JavaTimeStampToDateTime, and a hero id, all pulled in sequence from SFSObjectUtill.
 */
using System.Collections.Generic;
using System.Text;
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Guild
{
    public class GuildBoardListDataObject : DataObjectBase
    {
        /// <summary>
        /// Parse appends here without clearing, so parsing twice into one instance keeps both
        /// batches.
        /// </summary>
        public List<GuildBoardWrapper> GuildHBoardItemList = new List<GuildBoardWrapper>();
        public GuildBoardListDataObject(ISFSObject data) : base(data) { }
        public GuildBoardListDataObject() { }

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
                GuildBoardWrapper wrap = new GuildBoardWrapper();
                wrap.Id = so.GetInt();
                wrap.UserName = so.GetString();
                wrap.Text = so.GetString();
                wrap.Date = JavaTimeStampToDateTime(so.GetLong());
                wrap.LeaderHeroId = so.GetInt();
                GuildHBoardItemList.Add(wrap);
            }
        }
    }
}

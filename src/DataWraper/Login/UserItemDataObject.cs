/*
 * Carries an item inventory as parallel id and count lists. It is written and read as a count
 * followed by id and count pairs, and Parse appends to both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Login
{
    public class UserItemDataObject : DataObjectBase
    {
        public List<int> ItemIdList = new List<int>();
        /// <summary>
        /// Entry i here is the count for ItemIdList[i]. ToSFSObject walks ItemIdList, so this list
        /// must be at least as long.
        /// </summary>
        public List<int> ItemNumList = new List<int>();

        public UserItemDataObject()
        {
        }
       

        public override Sfs2X.Entities.Data.ISFSObject ToSFSObject()
        {
            SFSObjectUtill so = new SFSObjectUtill(Sfs2X.Entities.Data.SFSObject.NewInstance());
            so.PutInt(ItemIdList.Count);
            // For ids [100, 200] with counts [3, 1], the stream is 2, 100, 3, 200, 1.
            for (int i = 0; i < ItemIdList.Count;i++)
            {
                so.PutInt(ItemIdList[i]);
                so.PutInt(ItemNumList[i]);
            }
            return so.ToSFSObject();
        }

        public override void Parse(Sfs2X.Entities.Data.ISFSObject obj)
        {
            SFSObjectUtill so = new SFSObjectUtill(obj);
            int length = so.GetInt();
            for (int i = 0; i < length; i++)
            {
                ItemIdList.Add(so.GetInt());
                ItemNumList.Add(so.GetInt());
            }
        }
    }
}

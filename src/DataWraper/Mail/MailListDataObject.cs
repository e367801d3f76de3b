/*
 * Turns a mail list payload into MailWrapper entries. The payload is a count, then for each mail
 * its id, item id and count, title, text, a type byte, and a long expiry time converted by
 * JavaTimeStampToDateTime.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper.Mail
{
    public class MailListDataObject : DataObjectBase
    {
        public List<MailWrapper> MailList = new List<MailWrapper>();
        public MailListDataObject(ISFSObject data) : base(data) { }
        public MailListDataObject() { }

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
                MailWrapper wrap = new MailWrapper();
                wrap.Id = so.GetInt();
                wrap.ItemId = so.GetInt();
                wrap.ItemNum = so.GetInt();
                wrap.Title = so.GetString();
                wrap.Text = so.GetString();
                // The byte is cast straight to MailType without a range check, so a value with no
                // named member is kept as it is.
                wrap.Type = (MailType)so.GetByte();
                wrap.ExpireDate = JavaTimeStampToDateTime(so.GetLong());
                MailList.Add(wrap);
            }
        }
        
    }
}

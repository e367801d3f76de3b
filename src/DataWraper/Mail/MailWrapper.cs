/*
 * Holds one mail as filled by MailListDataObject.Parse, including its optional gift item and
 * expiry time.
 */
using System;

namespace SealServerCommon.DataWraper.Mail
{
    public class MailWrapper
    {
        public int Id;
        public MailType Type;
        public string Title;
        public string Text;
        public int ItemId;//0이면 선물 아님
        public int ItemNum;
        public DateTime ExpireDate;
    }
}

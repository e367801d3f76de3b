namespace SealServerCommon.DataWraper.Mail
{
    /// <summary>
    /// Kind of a mail, as the byte the server sends.
    /// </summary>
    public enum MailType : byte
    {
    }
}

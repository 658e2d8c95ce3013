namespace WorkBook.Client.Common.GlobalSessionNotificationHandlers
{
    /// <summary>
    /// How long (seconds) a notification stays before it hides (written from the private no-body mail import handler,
    /// which passes it as the notification's timeout; no file holds it): 6, the timeout the public handler of the same
    /// notice passes.
    /// </summary>
    public static class HADEnum
    {
        public const int MailImportHadNoBody = 6;
    }
}

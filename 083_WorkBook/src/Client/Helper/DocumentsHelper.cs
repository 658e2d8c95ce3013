namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The client's document helpers (not in the first commit; written from its callers): the mail import counts the
    /// server last reported (GetMailImportCount: App's timer and the MailImportUpdated session notification hand in its
    /// first two numbers).
    /// </summary>
    public static class DocumentsHelper
    {
        /// <summary>Imported mails waiting in the user's own folders.</summary>
        public static int MyMailImportCount { get; private set; }

        /// <summary>Imported mails waiting in the public folders.</summary>
        public static int PublicMailImportCount { get; private set; }

        public static void UpdateMailImportCount(int myMailCount, int publicMailCount)
        {
            MyMailImportCount = myMailCount;
            PublicMailImportCount = publicMailCount;
        }
    }
}

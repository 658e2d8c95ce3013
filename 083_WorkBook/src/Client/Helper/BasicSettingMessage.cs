namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Message ids of the password rules (in no file of the first commit; written from ValidationHelper.IsPasswordValid):
    /// the ids LoginWindow reads for the same five rules in the same order (too short, with ¤T1¤ for the minimum
    /// length; no digit; no symbol; no lower case letter; no upper case letter).
    /// </summary>
    public static class BasicSettingMessage
    {
        public const int TBError1 = 63561;
        public const int TBError2 = 63562;
        public const int TBError3 = 63563;
        public const int TBError4 = 63564;
        public const int TBError5 = 63565;
    }
}

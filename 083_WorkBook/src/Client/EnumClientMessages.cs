namespace WorkBook.Client
{
    /// <summary>
    /// Message ids of the client's own messages that the screens name as EnumClientMessages.X and
    /// EnumClientMessageBasicSetting.X. Written from their callers (no file of the first commit holds them); values of
    /// their own from 70401 and 70501.
    /// </summary>
    public static class EnumClientMessages
    {
        public const int CantOpenFromCorruptedFile = 70401;
    }

    public static class EnumClientMessageBasicSetting
    {
        public const int General_change_log_VIEW_HEADER = 70501;
        public const int Missing_description = 70502;
        public const int Missing_e_mail_address = 70503;
        public const int Missing_full_name = 70504;
    }
}

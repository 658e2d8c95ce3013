namespace WorkBook.Client
{
    /// <summary>
    /// Message ids that the approval and data-copy screens name as EnumMessageBasic.X. Written from its callers (no file of
    /// the first commit holds it); values of their own from 70301.
    /// </summary>
    public static class EnumMessageBasic
    {
        public const int ApproveSelectedItem = 70301;
        public const int NoItemSelectedGeneric = 70302;
        public const int PlsChoosePlan = 70303;
        public const int PopUpRichText = 70304;
        public const int RejectSelectedItem = 70305;
        public const int SelectedItemsConfirmation = 70306;
    }

    /// <summary>
    /// Message ids that the on-hold dialog names as EnumMessageIds.X. Written from its caller (no file of the first commit
    /// holds it); a value of its own.
    /// </summary>
    public static class EnumMessageIds
    {
        public const int ReactivateDateBeforeToday = 70311;
    }

    /// <summary>
    /// Message ids that the application translation page names as EnumMessageId.X. Written from its caller (no file of
    /// the first commit holds it); values of their own.
    /// </summary>
    public static class EnumMessageId
    {
        public const int MsgErrNoRight = 71221;
        public const int MsgRSCompleted = 71222;
    }
}

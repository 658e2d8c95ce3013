namespace WorkBook.Server.Services
{
    /// <summary>
    /// Written from its caller (MissingTimeEntry approves the missing time entries' to-do conversation with
    /// ConversationType.MissingTimeEntry once nothing is left; no part holds it). MissingTimeEntry = 1003: own value (no
    /// file shows the to-do type; beside ConversationHelper's own values 1001 and 1002 for the other to-do types no file
    /// shows).
    /// </summary>
    public enum ConversationType
    {
        MissingTimeEntry = 1003,
        // The expense entry page approves its missing-entries to-do conversation once nothing is left; own value (1004 and
        // 1005 are the absence and ETC request approvals' to-do types).
        MissingDisburseEntries = 1006
    }
}

namespace WorkBook.Client
{
    /// <summary>
    /// Message ids that the resource search approver list names as EnumMessageCode.MessageCodeN. Written from its callers
    /// (no file of the first commit holds it): each member's value is the message number its name carries.
    /// </summary>
    public enum EnumMessageCode
    {
        MessageCode63550 = 63550,
        MessageCode63630 = 63630
    }
}

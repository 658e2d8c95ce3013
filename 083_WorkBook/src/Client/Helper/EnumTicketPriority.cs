namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (CreateTicketDialog's default priority; no file of the client holds it): the ticket
    /// priorities it names. Normal = 2, the value of the shared model's TicketPriorityType.Normal (008).
    /// </summary>
    public enum EnumTicketPriority
    {
        Normal = 2
    }
}

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (CreateTicketDialog stores a new ticket's description as a rich text document of
    /// EnumDocumentSource.Ticket; no file holds it): the owner kinds of a rich text document. Ticket = 2 (chosen: no
    /// file shows it; a ticket is a task, TaskConvert2Ticket turns a task into one, and 2 is the owner kind the task
    /// tab and the job copy store a task's rich text under).
    /// </summary>
    public enum EnumDocumentSource
    {
        Ticket = 2
    }
}

namespace WorkBook.Shared.DataAccess.WBRaw
{
    /// <summary>
    /// Reads the mail data (ToAddress, FromAddress, MailSubject, MailText, ...) of a communication type (StrParam1, its
    /// path) for a record (Id1) through the database routine of the same name. Written for the build from its caller
    /// (091's ResourcesService.v3, the contact activation mail); the routine is in no file: see WBRawResolver.
    /// </summary>
    public class GetMailDataAccessRequest
    {
        public int Id1 { get; set; }
        public string StrParam1 { get; set; }
    }
}

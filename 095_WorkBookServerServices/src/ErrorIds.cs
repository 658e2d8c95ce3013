namespace WorkBook.Server.Services
{
    /// <summary>
    /// The error id a finance procedure returns (GeneralLedgerDomainService compares each return value with it and
    /// throws the message of any other id): NoErrors 0, as the part's other services treat a return value of 0.
    /// </summary>
    public enum ErrorIds
    {
        NoErrors = 0
    }
}

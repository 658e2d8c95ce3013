namespace WorkBook.Report.Server
{
    /// <summary>
    /// Kinds of one-time tokens (OneTimeToken.TokenType) that the report server issues. Written for the
    /// build (the first commit lacks the enum): Report is the type that the REST engine's report sign-in
    /// (092 WBReportAuthProvider) accepts, together with TokenValue2 "Report".
    /// </summary>
    public enum TokenTypes
    {
        Report = 6,
    }
}

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Rows of dbo.FinJournalCopyTurn. GeneralLedgerDomainService.CopyFinancialJournalTurn reads only the procedure's
    /// return value, and no file shows the rows' columns, so none is mapped.
    /// </summary>
    public class FinJournalCopyTurnResult
    {
    }
}

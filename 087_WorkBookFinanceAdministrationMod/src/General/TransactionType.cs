namespace WorkBook.FinanceAdministration.Module.Services.General;

/// <summary>
/// Transaction types of a finance journal entry (FinanceJournalEntry.TransactionType) that the journal entry patch
/// tells apart: a non-changeable transaction sends no tax code (GeneralService.m13 compares 3 for it).
/// </summary>
public enum TransactionType
{
    NonChangeable = 3
}

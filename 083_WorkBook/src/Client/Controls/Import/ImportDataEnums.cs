namespace WorkBook.Client.Controls.Import
{
    /// <summary>
    /// Import type ids that DataImportChildWindow takes (its importTypeId, an enum 689 value whose description is the
    /// dialog's title). Written from its caller (BankReconciliationReportsMainPage imports bank statements through it; no
    /// file holds it). The finance journal imports with 1 (FinanceJournalEntry); no file shows the bank statements' id,
    /// so it has a value of its own, the next one.
    /// </summary>
    public static class ImportDataEnums
    {
        public enum ImportDataTypes
        {
            BankStatements = 2
        }
    }
}

namespace WorkBook.UI.Infrastructure.Constant
{
    /// <summary>
    /// The kinds of data a dialog works on, as the bank reconciliation's import tab hands them to the import dialog
    /// (DataImportChildWindow). Written from its caller (no part held it): a value is the import type id of that data
    /// (enum 689), BankStatementImport that of bank statements (083's ImportDataEnums.ImportDataTypes.BankStatements).
    /// </summary>
    public enum Entity
    {
        BankStatementImport = 2
    }
}

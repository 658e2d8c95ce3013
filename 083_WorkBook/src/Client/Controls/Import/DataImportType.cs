namespace WorkBook.Client.Controls.Import
{
    /// <summary>
    /// The kinds of file import that DataImportChildWindow opens by name (its value is the import type id, an enum 689
    /// value, as ImportDataEnums.ImportDataTypes holds the bank statements'). Written from its caller (the personal
    /// expense import page); no file shows the personal expenses' id, so it has a value of its own, the next one.
    /// </summary>
    public enum DataImportType
    {
        ExpenseEntryImportPersonal = 3
    }

    /// <summary>
    /// What an import's lines are split by when they are imported; None: each line stays whole. Written from its caller
    /// (the personal expense import page opens the import with None).
    /// </summary>
    public enum SplittableFactoryObjectType
    {
        None = 0
    }
}

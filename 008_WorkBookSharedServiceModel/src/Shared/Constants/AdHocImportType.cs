namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Kind of an ad hoc import (the PrefixType of 036's import requests). 036's AdHocImportService skips the check that
    /// the import procedure exists for a chart of accounts import; no file shows its value (own value, above the three
    /// procedure prefixes 1-3 the service knows).
    /// </summary>
    public enum AdHocImportType
    {
        ChartOfAccounts = 4
    }
}

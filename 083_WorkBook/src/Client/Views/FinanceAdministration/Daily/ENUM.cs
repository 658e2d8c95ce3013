namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Enum lists (GetEnumDescr ids) the invoice pages name by number: ENUM444Enum is list 444 (its name gives the id).
    /// </summary>
    public static class ENUM
    {
        public const int ENUM444Enum = 444;
    }
}

namespace WorkBook.Client.Views.TimeAndExpense.PersonalInfo
{
    /// <summary>
    /// The kinds of outlay that the outlay status list colours (ExpenseType.X, written from its caller, ExpenseTypeConverter;
    /// no file holds them): an outlay with a receipt and one without. Own values (no file shows them).
    /// </summary>
    public enum ExpenseType
    {
        Receipt = 1,
        NotReceipt = 2
    }
}

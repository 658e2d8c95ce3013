namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The decimal column of CustomDataGrid's set-up grids (the account translation's rate): the
    /// text column with its ListId, whose binding gives the number format.
    /// </summary>
    public class CustomGridDecimalColumn : CustomGridTextColumn
    {
    }
}

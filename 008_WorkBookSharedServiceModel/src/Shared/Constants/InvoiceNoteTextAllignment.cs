namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Text alignment of an invoice note (InvoiceNote.TextAllignment, checked against WBEnumsEnum.InvoiceNoteTextAlignment).
    /// Left is the value a note falls back to; its value is an own value (no file shows it), the same as
    /// JobPriceNoteAllignTypeEnum.Left.
    /// </summary>
    public enum InvoiceNoteTextAllignment
    {
        Left = 1
    }
}

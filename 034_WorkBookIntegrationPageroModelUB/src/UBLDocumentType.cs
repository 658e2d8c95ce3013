/*
 * Names two document kinds; with no explicit values, Invoice is 0 and CreditNote is 1.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public enum UBLDocumentType
    {
        Invoice,
        CreditNote
    }
}

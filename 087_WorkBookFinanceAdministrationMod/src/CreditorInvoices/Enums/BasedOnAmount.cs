/*
 * Two options, naming whether the net or total currency amount is used.
 */
namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Enums
{
    public enum BasedOnAmount
    {
        BasedOnNetAmountCurrency,
        BasedOnTotalAmountCurrency
    }
}

/*
 * Lists the VAT setting kinds, numbered 0 to 5, with each debit and credit pair for EU and foreign
 * VAT next to each other.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using WorkBook.Server.Shared;

namespace WorkBook.Server.Shared
{
    #region Enums
    public enum VatSettingType
    {
        PurchaseVat=0,
        SalesVat,
        EUVatDebit,
        EUVatCredit,
        ForeignVatDebit,
        ForeignVatCredit
    }
    #endregion
}

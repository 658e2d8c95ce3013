using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    /// <summary>
    /// The voucher line page's operations (the client's VendIndDetailsSubPage through CreditorInvoiceEntryDomainContext):
    /// the company's sales tax method and country, which decide the tax columns and the state list it shows, and the
    /// VAT amount of a line adjusted by hand (README).
    /// </summary>
    public partial class CreditorInvoiceEntryDomainService
    {
        [Invoke]
        public int GetSalesTaxMethodId(int compId)
        {
            return DataContext.Comps.Where(x => x.CompID == compId).Select(x => x.SalesTaxMethodID).FirstOrDefault() ?? 0;
        }

        [Invoke]
        public int GetCompanyCountry(int compId)
        {
            return DataContext.Comps.Where(x => x.CompID == compId).Select(x => x.CountryId).FirstOrDefault() ?? 0;
        }

        /// <summary>
        /// The line's VAT amount in its currency becomes the amount given, and the line is marked as taxed by hand.
        /// </summary>
        [Invoke]
        public void VendInvDtlManuallyEditVat(int recId, decimal amount)
        {
            var line = DataContext.VendInvDtls.Single(x => x.RecId == recId);
            line.AmtVatCurr = amount;
            line.TaxManualEdited = 1;
            DataContext.SubmitChanges();
        }
    }
}

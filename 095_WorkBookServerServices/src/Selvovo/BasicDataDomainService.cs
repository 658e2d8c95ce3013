using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)
// using WorkBook.Server.Extensions; (namespace held by no part)
// using WorkBook.Server.Models; (namespace held by no part)
// using WorkBook.Server.Utility; (namespace held by no part)

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// Domain service for debtor basic data.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class BasicDataDomainService : WorkBookDomainService<BasicDataDataClassesDataContext>
    {
        #region Debtor

        /// <summary>
        /// Update debtor.
        /// </summary>
        /// <param name="currentDebtor">The current debtor.</param>
        public void UpdateDebtor(Debtor currentDebtor)
        {
            // The link is matched on company, customer and debtor together. Supplying only one of
            // these would change a different customer's link.
            CustDebtor custDebtorForUpdate = this.DataContext.CustDebtors.Where(x => x.CompId == currentDebtor.CompId && x.CustId == currentDebtor.CustId && x.ArpAccId == currentDebtor.DebtorID).FirstOrDefault();

            // When no link matches, the call does nothing and raises no error.
            if (custDebtorForUpdate != null)
            {
                // Only these three flags are copied from the client object. Other Debtor fields
                // sent by the client are ignored here.
                custDebtorForUpdate.IsPrimary = currentDebtor.IsPrimary;
                custDebtorForUpdate.DeliveryDebtorOnly = currentDebtor.DeliveryDebtorOnly;
                custDebtorForUpdate.IsBlocked = currentDebtor.IsBlocked;

                // Changes are saved only when a link was found.
                this.DataContext.SubmitChanges();
            }
        }

        #endregion

        /// <summary>
        /// Get ArpAccGrps
        /// </summary>
        /// <param name="compId">The company id.</param>
        /// <returns>The debtor account groups of the company, ordered by title.</returns>
        [Query]
        public IQueryable<ArpAccGrp> GetAccGrp(int compId)
        {
            // Only groups with a DebtorAccId are returned. Groups without a debtor account are
            // excluded.
            var data = from ac in this.DataContext.ArpAccGrps
                       where ac.CompId == compId && ac.DebtorAccId != null
                       select ac;

            return data.OrderBy(ag => ag.Title).AsQueryable();
        }

        /// <summary>
        /// Removes the link between customer and debitor.
        /// </summary>
        /// <param name="customerID">The customer ID.</param>
        /// <param name="debtorID">The debtor ID.</param>
        [Invoke]
        public void RemoveCustomerDebtorLink(int customerID, int debtorID)
        {
            // The procedure returns 0 on success. Any other value is an error ID that is turned
            // into an exception.
            int returnValue = this.DataContext.DebtorCustRemove(CurrentUser.UserID, customerID, debtorID, null);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        /// <summary>
        /// Sets the primary debtor.
        /// </summary>
        /// <param name="customerID">The customer ID.</param>
        /// <param name="debtorID">The debtor ID.</param>
        [Invoke]
        public void SetPrimaryDebtor(int customerID, int debtorID)
        {
            // The argument order differs from DebtorCustRemove: null comes second here, not last.
            int returnValue = this.DataContext.DebtorCustSetPrimary(CurrentUser.UserID, null, customerID, debtorID);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        /// <summary>
        /// Creates the debtor from customer.
        /// </summary>
        /// <param name="customerID">The customer ID.</param>
        /// <param name="companyID">The company ID.</param>
        /// <param name="arpAccGrpID">The arp acc GRP ID.</param>
        [Invoke]
        public void CreateDebtorFromCustomer(int customerID, int companyID, int arpAccGrpID, int? arpVatId, int? taxCodeId)
        {
            // The value is initialised because a ref argument must be definitely assigned. The
            // procedure may overwrite it.
            int? newDebtorID = 0;
            int returnValue = this.DataContext.ArpCreateFromCust(CurrentUser.UserID, customerID, companyID, arpAccGrpID, ref newDebtorID, arpVatId, taxCodeId);

            // A nonzero return signals an error, so the exception is thrown whatever newDebtorID
            // holds.
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        #region VAT and tax codes

        public IQueryable<ArpVat> GetArpVATDebitor()
        {
            return this.DataContext.ArpVats.Where(v => v.UseOnDebtor).OrderBy(v => v.ArpVatCd);
        }

        public IQueryable<ArpVat> GetArpVATDebitorByCompId(int compId)
        {
            return this.DataContext.ArpVats.Where(v => v.UseOnDebtor && v.CompId == compId).OrderBy(v => v.ArpVatCd);
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCodes()
        {
            return this.DataContext.SalesTaxCodes.Where(t => t.IsActive).OrderBy(t => t.TaxCode);
        }

        public IQueryable<GetCompanyTaxCodeListResult> GetTaxCodesForCompany(int compId)
        {
            return this.DataContext.GetCompanyTaxCodeList(compId);
        }

        [Invoke]
        public int? GetDefaultArpVatForCompany(int compId)
        {
            return this.DataContext.GetDefaultArpVatForCompany(compId);
        }

        [Invoke]
        public int? GetDefaultSalesTaxCodeForResource(int resourceId, int? salesTaxMethodId)
        {
            return this.DataContext.GetDefaultSalesTaxCodeForResource(resourceId, salesTaxMethodId);
        }

        #endregion

        #region Debtors of a customer

        public IQueryable<Debtor> GetDebtors(int custId)
        {
            return this.DataContext.GetDebtors(custId);
        }

        /// <summary>
        /// The debtor account of the customer's link to the debtor (dbo.CustDebtor); null when they are not linked.
        /// </summary>
        [Invoke]
        public int? GetDebtorArpAccountBasedOnCustomerId(int ressId, int debId)
        {
            return this.DataContext.CustDebtors.Where(x => x.CustId == ressId && x.ArpAccId == debId).Select(x => (int?)x.ArpAccId).FirstOrDefault();
        }

        #endregion
    }
}

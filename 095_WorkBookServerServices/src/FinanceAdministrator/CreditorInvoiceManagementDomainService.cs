/*
 * Supplies the creditor invoice overview for a company: invoice headers, creditor accounts and
 * employees for filters, and the postings of one voucher. Both filter lists put a made-up "<All>"
 * row with id 0 first.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services;
    // using ConstantValues; (namespace held by no part)

    /// <summary>
    /// Implements application logic using the CreditorInvoiceDataClassesDataContext context
    /// </summary>
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class CreditorInvoiceManagementDomainService : WorkBookDomainService<CreditorInvoiceDataClassesDataContext>
    {
        /// <summary>
        /// Load dataset - VendorInvoiceHeaderData 
        /// </summary>
        /// <param name="companyId">Selected Company Id</param>
        /// <returns>Sequence of unordered vendor invoice headers</returns>
        public IQueryable<VendorInvoiceHeaderData> GetVendorInvoiceHeaderDatas(int companyId)
        {
            return this.DataContext.VendorInvoiceHeaderDatas.Where(c => c.CompId == companyId);
        }
        
        /// <summary>
        /// Union with an in-memory array runs in memory. It reads the filtered accounts, ArpAccType
        /// 1 only, after the "&lt;All&gt;" row and drops items that the type's Equals treats as
        /// duplicates.
        /// </summary>
        public IEnumerable<CreditorArpAccount> GetCreditorArpAccounts (int companyId)
        {
            var row = new CreditorArpAccount { ArpAccId=0, ArpAccName="<All>" };
            var set = new[] { row };
            var list = this.DataContext.CreditorArpAccounts.Where(a => a.CompId == companyId
                                                                     && a.ArpAccType == 1);
            return set.Union(list);
        }

        public IEnumerable<EmployeeBasicList> GetEmployeeBasicLists()
        {
            // The "<All>" row has SortOrder 0 and comes first because it is the first element of
            // the array, not because of the OrderBy.
            var row = new EmployeeBasicList { EmpId = 0, EmpName = "<All>", SortOrder=0 };
            var set = new[] { row };
            var list = this.DataContext
                           .EmployeeBasicLists.OrderBy(l => l.SortOrder).ThenBy(l => l.EmpName);
            return set.Union(list);
        }


        public IQueryable<VendorInvoiceViewPosting> GetVendorInvoiceViewPostings (int companyId, string voucherNo)
        {
            // Returns null, not an empty query, when the voucher number is null or empty.
            if (string.IsNullOrEmpty(voucherNo)) return null;
            var list = this.DataContext
                           .VendorInvoiceViewPostings
                           .Where(p => p.CompId == companyId && p.VouchNo.Trim().Equals(voucherNo.Trim()));
            return list;
        }
    }
}

/*
 * Exposes cheque-archive data from a LINQ to SQL context to clients as a domain service, open only
 * to authenticated users in the "Employee" role. Each entity set (accounts, paid cheques,
 * payments, pay modes) gets a query method plus insert, update and delete methods. The change
 * methods only queue work on the shared DataContext, and nothing reaches the database until the
 * context submits. The cheque queries set eager-load options on that same context before building
 * their query. CancelCheque is a direct call that runs a stored procedure under the current user's
 * id.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
// using WorkBook.Stateless; (namespace held by no part)
using System.Data.Linq.SqlClient;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    // Implements application logic using the ChequeArchiveDataClassesDataContext context.
    [RequiresAuthentication, RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ChequeArchiveDomainService : WorkBookDomainService<ChequeArchiveDataClassesDataContext>
    {     

        #region ArpAccount
        /// <summary>
        /// Returns the whole table as an unexecuted query, so any filtering or paging the client
        /// adds is folded into the SQL before it runs.
        /// </summary>
        public IQueryable<ArpAccount> GetArpAccounts()
        {
            return this.DataContext.ArpAccounts;
        }

        public void InsertArpAccount(ArpAccount arpAccount)
        {
            this.DataContext.ArpAccounts.InsertOnSubmit(arpAccount);
        }

        public void UpdateArpAccount(ArpAccount currentArpAccount)
        {
            // The entity arrives detached from the client, so it is attached together with its
            // original values from the change set; LINQ to SQL compares the two to find the
            // changed columns and to build its concurrency check.
            this.DataContext.ArpAccounts.Attach(currentArpAccount, this.ChangeSet.GetOriginal(currentArpAccount));
        }

        public void DeleteArpAccount(ArpAccount arpAccount)
        {
            // A detached entity cannot be passed to DeleteOnSubmit, so it is attached first; the
            // DELETE is only queued here.
            this.DataContext.ArpAccounts.Attach(arpAccount);
            this.DataContext.ArpAccounts.DeleteOnSubmit(arpAccount);
        }
        #endregion
        #region ArpPayCheque

        public IQueryable<ArpPayCheque> GetArpPayCheques(int compId)
        {
            // Load options are set on the shared context and are eager-load rules: reading a
            // cheque also pulls in its payment and both resource references, and reading a payment
            // pulls in its account and pay mode. LINQ to SQL rejects a change to LoadOptions once
            // the context has returned query results, so this has to happen before anything runs
            // on the context.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<ArpPayCheque>(p => p.ArpPayPayments);
            loadOptions.LoadWith<ArpPayCheque>(p => p.PrintedRess);
            loadOptions.LoadWith<ArpPayCheque>(p => p.VoidRess);
            loadOptions.LoadWith<ArpPayPayment>(p => p.ArpAccounts);
            loadOptions.LoadWith<ArpPayPayment>(p => p.PayModes);
            this.DataContext.LoadOptions = loadOptions;

            return this.DataContext.ArpPayCheques.Where(p => p.CompId == compId);
        }
        public IQueryable<ArpPayCheque> GetArpPayCheques2(int payModeId)
        {
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<ArpPayCheque>(p => p.ArpPayPayments);
            loadOptions.LoadWith<ArpPayCheque>(p => p.PrintedRess);
            loadOptions.LoadWith<ArpPayCheque>(p => p.VoidRess);
            loadOptions.LoadWith<ArpPayPayment>(p => p.ArpAccounts);
            loadOptions.LoadWith<ArpPayPayment>(p => p.PayModes);
            this.DataContext.LoadOptions = loadOptions;
            // ArpPayPayments is a single reference here, not a collection, so this filter becomes
            // a join on the payment row and keeps cheques whose payment uses the given pay mode.
            return this.DataContext.ArpPayCheques.Where(p => p.ArpPayPayments.PayModeId == payModeId);
        }

        public IQueryable<ChequeList> GetChequeList(int compId, int arpAccId)
        {
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<ArpPayCheque>(p => p.ArpPayPayments);
            loadOptions.LoadWith<ArpPayCheque>(p => p.PrintedRess);
            loadOptions.LoadWith<ArpPayCheque>(p => p.VoidRess);
            loadOptions.LoadWith<ArpPayPayment>(p => p.ArpAccounts);            
            this.DataContext.LoadOptions = loadOptions;

            // Projects each cheque for one company and one account into a flat ChequeList row; the
            // projection is translated to SQL, so only the listed columns are read.
            var query = from cheque in this.DataContext.ArpPayCheques
                        where cheque.CompId == compId && cheque.ArpPayPayments.ArpAccId == arpAccId
                        select new ChequeList
                        {
                            ChequeId = cheque.ChequeId,
                            ArpAccName = cheque.ArpPayPayments.ArpAccounts.ArpAccName,
                            ChequeNo = cheque.ChequeNo,
                            ChequeDate = cheque.ChequeDate,
                            IsCancled = cheque.IsCancled,
                            Comment = cheque.Comment,
                            VouchNo = cheque.VouchNo,
                            Amount = cheque.Amount,
                            PrintedRess = cheque.PrintedRess.ResInitials + " - " + cheque.PrintedDate,
                            VoidRess = cheque.VoidRess.ResInitials + " - " + cheque.VoidDate,
                            CashedDate = cheque.CashedDate
                        };
            return query;

        }

        public void InsertArpPayCheque(ArpPayCheque ArpPayCheque)
        {
            this.DataContext.ArpPayCheques.InsertOnSubmit(ArpPayCheque);
        }

        public void UpdateArpPayCheque(ArpPayCheque currentArpPayCheque)
        {
            this.DataContext.ArpPayCheques.Attach(currentArpPayCheque, this.ChangeSet.GetOriginal(currentArpPayCheque));
        }

        public void DeleteArpPayCheque(ArpPayCheque ArpPayCheque)
        {
            this.DataContext.ArpPayCheques.Attach(ArpPayCheque);
            this.DataContext.ArpPayCheques.DeleteOnSubmit(ArpPayCheque);
        }
        #endregion
        #region ArpPayPayment

        public IQueryable<ArpPayPayment> GetArpPayPayments()
        {
            return this.DataContext.ArpPayPayments;
        }

        public void InsertArpPayPayment(ArpPayPayment arpPayPayment)
        {
            this.DataContext.ArpPayPayments.InsertOnSubmit(arpPayPayment);
        }

        public void UpdateArpPayPayment(ArpPayPayment currentArpPayPayment)
        {
            this.DataContext.ArpPayPayments.Attach(currentArpPayPayment, this.ChangeSet.GetOriginal(currentArpPayPayment));
        }

        public void DeleteArpPayPayment(ArpPayPayment arpPayPayment)
        {
            this.DataContext.ArpPayPayments.Attach(arpPayPayment);
            this.DataContext.ArpPayPayments.DeleteOnSubmit(arpPayPayment);
        }
        #endregion

        #region PayModes

        public IQueryable<PayMode> GetPayModes()
        {
            return this.DataContext.PayModes;
        }

        public void InsertPayMode(PayMode payMode)
        {
            this.DataContext.PayModes.InsertOnSubmit(payMode);
        }

        public void UpdatePayMode(PayMode currentPayMode)
        {
            this.DataContext.PayModes.Attach(currentPayMode, this.ChangeSet.GetOriginal(currentPayMode));
        }

        public void DeletePayMode(PayMode payMode)
        {
            this.DataContext.PayModes.Attach(payMode);
            this.DataContext.PayModes.DeleteOnSubmit(payMode);
        }
        #endregion
        #region Stored Procedures
        /// <summary>
        /// Marked as an invoke operation, so the client calls it directly and gets the int back,
        /// outside the entity change-set flow.
        /// </summary>
        [Invoke]
        public int CancelCheque(int compId, int checkId, DateTime? date)
        {
            int result = 0;
            // Runs the stored-procedure wrapper with the signed-in user's id ahead of the caller's
            // arguments and returns whatever int it yields.
            result = this.DataContext.ArpPayCancelCheque(CurrentUser.UserID, compId, checkId, date);
            return result;
        }
        #endregion
    }
    /// <summary>
    /// Flat read-only row shape for GetChequeList; the resource columns are pre-formatted strings,
    /// not entity references.
    /// </summary>
    public class ChequeList
    {
        /// <summary>
        /// The key is what lets the client hold these rows as entities; ChequeId comes from the
        /// cheque, so each row is distinct.
        /// </summary>
        [Key]
        public int ChequeId { get; set; }
        public string ArpAccName { get; set; }
        public string ChequeNo { get; set; }
        public DateTime? ChequeDate { get; set; }
        public bool? IsCancled { get; set; }
        public string Comment { get; set; }
        public string VouchNo { get; set; }
        public decimal? Amount { get; set; }
        public string PrintedRess { get; set; }
        public string VoidRess { get; set; }
        public DateTime? CashedDate { get; set; }
        /// <summary>
        /// GetChequeList does not fill this property, so rows from that query carry 0 here even
        /// though they were filtered by account.
        /// </summary>
        public int ArpAccId { get; set; }

    }


}

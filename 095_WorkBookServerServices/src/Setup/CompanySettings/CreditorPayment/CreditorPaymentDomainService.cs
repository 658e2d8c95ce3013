/*
 * Exposes the creditor payment setup tables through the LINQ to SQL data context to authenticated
 * clients in the Employee role: banks, pay methods, pay mode types, per-company pay modes with
 * their methods, report layouts, financial sequences, and lists of ledger and ARP accounts. Query
 * methods return queries that stay composable, so the client's filters and paging can still be
 * translated to SQL. Insert, update and delete methods only queue changes on the context and never
 * call SubmitChanges themselves. Three invoke operations call data context procedures with the
 * current user's id and pass any nonzero result to ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Classes; (namespace held by no part)
using System.Data.Linq;
using WorkBook.Utility;
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    // Implements application logic using the CreditorPaymentDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class CreditorPaymentDomainService : WorkBookDomainService<CreditorPaymentDataClassesDataContext>
    {
        #region Banks

        /// <summary>
        /// Returns every bank with no company filter, unlike GetBanksForComp.
        /// </summary>
        public IQueryable<Bank> GetBanks()
        {
            return DataContext.Banks;
        }

        /// <summary>
        /// A compId that no bank carries gives an empty result, not an error.
        /// </summary>
        public IQueryable<Bank> GetBanksForComp(int compId)
        {
            return DataContext.Banks.Where(x => x.CompId == compId);
        }
        public void InsertBank(Bank bank)
        {
            // This only queues the insert; the row is written when the context's pending changes
            // are submitted.
            DataContext.Banks.InsertOnSubmit(bank);
        }
        public void UpdateBank(Bank currentBank)
        {
            // Attaching with the original from the client's change set lets LINQ to SQL compare
            // the two copies and update only the columns that differ; without the original the
            // entity would be attached as unchanged and nothing would be saved.
            DataContext.Banks.Attach(currentBank, ChangeSet.GetOriginal(currentBank));
        }
        public void DeleteBank(Bank bank)
        {
            // The entity sent by the client is not tracked by this context, and DeleteOnSubmit
            // throws on an untracked entity, so it must be attached first.
            DataContext.Banks.Attach(bank);
            DataContext.Banks.DeleteOnSubmit(bank);
        }
        #endregion

        #region PayMethods

        public IQueryable<PayMethod> GetPayMethods()
        {
            return DataContext.PayMethods;
        }

        /// <summary>
        /// Pay methods, pay mode types, pay mode methods and report layouts use the same queue-only
        /// insert, attach-with-original update and attach-then-delete steps as banks.
        /// </summary>
        public void InsertPayMethod(PayMethod payMethod)
        {
            DataContext.PayMethods.InsertOnSubmit(payMethod);
        }

        public void UpdatePayMethod(PayMethod currentPayMethod)
        {
            DataContext.PayMethods.Attach(currentPayMethod, ChangeSet.GetOriginal(currentPayMethod));
        }

        public void DeletePayMethod(PayMethod payMethod)
        {
            DataContext.PayMethods.Attach(payMethod);
            DataContext.PayMethods.DeleteOnSubmit(payMethod);
        }
        #endregion

        #region PayModeCrType

        public IQueryable<PayModeCrType> GetPayModeCrs()
        {
            return DataContext.PayModeCrTypes;
        }

        public void InsertPayModeCr(PayModeCrType payModeCr)
        {
            DataContext.PayModeCrTypes.InsertOnSubmit(payModeCr);
        }

        public void UpdatePayModeCr(PayModeCrType currentPayModeCr)
        {
            DataContext.PayModeCrTypes.Attach(currentPayModeCr, ChangeSet.GetOriginal(currentPayModeCr));
        }

        public void DeletePayModeCr(PayModeCrType payModeCr)
        {
            DataContext.PayModeCrTypes.Attach(payModeCr);
            DataContext.PayModeCrTypes.DeleteOnSubmit(payModeCr);
        }
        #endregion

        #region PayModeCrComp

        /// <summary>
        /// Returns the company's pay modes with their type, banks and methods, and each method's
        /// pay methods, eagerly loaded so they arrive with each pay mode rather than in separate
        /// queries.
        /// </summary>
        public IQueryable<PayModeCrComp> GetPayModeCrComps(int compId)
        {

            // LINQ to SQL throws if LoadOptions is set after this context has run any query, so
            // this must be the first query on the context instance.
            System.Data.Linq.DataLoadOptions lo = new System.Data.Linq.DataLoadOptions();
            lo.LoadWith<PayModeCrComp>(p => p.PayModeCrType);
            lo.LoadWith<PayModeCrComp>(p => p.Banks);
            lo.LoadWith<PayModeCrComp>(p => p.PayModeCrMethods);
            // This second-level rule reaches through PayModeCrMethods to their PayMethods.
            lo.LoadWith<PayModeCrMethod>(p => p.PayMethods);

            // The options stay on the context, so every later query on it loads these relations
            // too.
            DataContext.LoadOptions = lo;
            return DataContext.PayModeCrComps.Where(p => p.CompId == compId);
        }

        public void InsertPayModeCrComp(PayModeCrComp payModeCrComp)
        {
            DataContext.PayModeCrComps.InsertOnSubmit(payModeCrComp);
        }

        public void UpdatePayModeCrComp(PayModeCrComp currentPayModeCrComp)
        {
            DataContext.PayModeCrComps.Attach(currentPayModeCrComp, ChangeSet.GetOriginal(currentPayModeCrComp));
        }

        public void DeletePayModeCrComp(PayModeCrComp payModeCrComp)
        {
            DataContext.PayModeCrComps.Attach(payModeCrComp);
            DataContext.PayModeCrComps.DeleteOnSubmit(payModeCrComp);
        }
        #endregion

        #region PayModeCrMethod
        public IQueryable<PayModeCrMethod> GetPayModeCrMethods()
        {
            return DataContext.PayModeCrMethods;
        }

        public void InsertPayModeCrMethod(PayModeCrMethod payModeCrMethod)
        {
            DataContext.PayModeCrMethods.InsertOnSubmit(payModeCrMethod);
        }

        public void UpdatePayModeCrMethod(PayModeCrMethod currentPayModeCrMethod)
        {
            DataContext.PayModeCrMethods.Attach(currentPayModeCrMethod, ChangeSet.GetOriginal(currentPayModeCrMethod));
        }

        public void DeletePayModeCrMethod(PayModeCrMethod payModeCrMethod)
        {
            DataContext.PayModeCrMethods.Attach(payModeCrMethod);
            DataContext.PayModeCrMethods.DeleteOnSubmit(payModeCrMethod);
        }
        #endregion

        #region RepLayout

        public IQueryable<RepLayout> GetRepLayouts()
        {
            return DataContext.RepLayouts;
        }

        public void InsertRepLayout(RepLayout repLayout)
        {
            DataContext.RepLayouts.InsertOnSubmit(repLayout);
        }

        public void UpdateRepLayout(RepLayout currentRepLayout)
        {
            DataContext.RepLayouts.Attach(currentRepLayout, ChangeSet.GetOriginal(currentRepLayout));
        }

        public void DeleteRepLayout(RepLayout repLayout)
        {
            DataContext.RepLayouts.Attach(repLayout);
            DataContext.RepLayouts.DeleteOnSubmit(repLayout);
        }

        #endregion

        #region FinSeq

        public IQueryable<FinSeq> GetFinSeq(int compId)
        {
            // Sequences are sorted by SeqName within the one company.
            return DataContext.FinSeqs.Where(p => p.CompId == compId).OrderBy(p => p.SeqName);
        }
        #endregion

        #region 
        /// <summary>
        /// Despite the Bank names, the FinSeq parameter type ties these three overloads to FinSeqs,
        /// with the same queue-only steps as the Bank versions.
        /// </summary>
        public void InsertBank(FinSeq finSeq)
        {
            DataContext.FinSeqs.InsertOnSubmit(finSeq);
        }
        public void UpdateBank(FinSeq finSeq)
        {
            DataContext.FinSeqs.Attach(finSeq, ChangeSet.GetOriginal<FinSeq>(finSeq));
        }
        public void DeleteBank(FinSeq finSeq)
        {
            DataContext.FinSeqs.Attach(finSeq);
            DataContext.FinSeqs.DeleteOnSubmit(finSeq);
        }
        #endregion

        #region FinAccount

        public IQueryable<FinAccount> GetFinAccounts(int? compId)
        {
            // Rows with AccType below 2 for the company, in LineNum order, projected in SQL to
            // just the id and a combined label; for example AccNo "4000" and AccDesc "Sales" give
            // "4000 - Sales".
            var result = DataContext.FinAccounts.Where(fa => fa.AccType < 2 && fa.CompId == compId).OrderBy(fa => fa.LineNum).AsQueryable().Select(fa => new { fa.AccId, AccountName = fa.AccNo + " - " + fa.AccDesc });
            var result1 = new List<FinAccount>();
            // Enumerating runs the query once; the new FinAccount objects are not tracked by the
            // context and keep the LineNum order.
            foreach (var item in result)
            {
                var reItem = new FinAccount
                {
                    AccId = item.AccId,
                    AccountName = item.AccountName
                };
                result1.Add(reItem);
            }
            // The list is wrapped as an in-memory queryable, so further client filtering runs
            // against these objects, not the database.
            return result1.AsQueryable();
        }

        #endregion

        #region ArpAccount

        public IQueryable<ArpAccount> GetArpAccounts(int? compId)
        {
            // Same shape as GetFinAccounts, but with no type filter, sorted by account name and
            // labelled as "number - name".
            var result = DataContext.ArpAccounts.Where(arp => arp.CompId == compId).OrderBy(arp => arp.ArpAccName).AsQueryable().Select(arp => new { arp.ArpAccId, ArpAccountName = arp.ArpAccNo + " - " + arp.ArpAccName });
            var result1 = new List<ArpAccount>();
            foreach (var item in result)
            {
                var reItem = new ArpAccount
                {
                    ArpAccId = item.ArpAccId,
                    ArpAccountName = item.ArpAccountName
                };
                result1.Add(reItem);
            }
            return result1.AsQueryable();
        }
        #endregion

        [Invoke()]
        public int PayModeCrCompAdd(int compId, int payModeId)
        {
            int fError = 0;
            // The procedure gets the current user's id along with the company and pay mode; its
            // integer result is treated as an error code, with 0 meaning success.
            fError = DataContext.PayModeCrCompAdd(CurrentUser.UserID, compId, payModeId);
            if (fError != 0)
            {
                // The nonzero code goes to ThrowExceptionFromErrorID; the caller otherwise
                // receives the code itself.
                ThrowExceptionFromErrorID(fError);
            }
            return fError;
        }

        [Invoke()]
        public int PayModeCrCompDel(int compId, int payModeId)
        {
            int fError = 0;
            fError = DataContext.PayModeCrCompDel(CurrentUser.UserID, compId, payModeId);
            if (fError != 0)
            {
                ThrowExceptionFromErrorID(fError);
            }
            return fError;
        }

        [Invoke()]
        public int PayModeChangeBank(int compId, int? fromBank, int? toBank, bool? moveRed, bool? moveVendInv)
        {
            int fError = 0;
            // The nullable bank ids and move flags go to the procedure unchanged, so null handling
            // is left to it.
            fError = DataContext.PayModeChangeBank(CurrentUser.UserID, compId, fromBank, toBank, moveRed, moveVendInv);
            if (fError != 0)
            {
                ThrowExceptionFromErrorID(fError);
            }
            return fError;
        }
    }
}

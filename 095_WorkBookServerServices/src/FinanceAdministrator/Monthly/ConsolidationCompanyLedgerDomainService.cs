/*
 * Exposes consolidation ledger data and operations to authenticated clients in the Employee role,
 * working through the service's DataContext. Table queries return a table of the context directly,
 * so clients can compose filters on them. The other query methods run a data-context function,
 * copy each result row into a client-facing type and return that list as an in-memory queryable.
 * The Invoke methods pass the current user's ID and their arguments to database routines and hand
 * any nonzero return code to ThrowExceptionFromErrorID. On the success path they return 0, and
 * Post also returns the posting ID that its routine writes back.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.StorageProvider;
using WorkBook.Utility;
using System.Transactions;
// using EntityState = System.ServiceModel.DomainServices.Server.EntityState; (a type of no referenced library or stand-in; nothing uses the alias)
// using DevExpress.Data.Linq.Helpers; (namespace of no referenced library or stand-in; nothing of it is used)
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The access attributes on the class cover every operation below: callers must be
    /// authenticated and hold the Employee role.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class ConsolidationCompanyLedgerDomainService : WorkBookDomainService<ConsolidationCompanyLedgerDataClassesDataContext>
    {
        #region ConsolidationJournal
        /// <summary>
        /// Returns the table without executing it, so paging, sorting and filtering sent by the
        /// client are composed into the SQL query; the other plain table getters below work the
        /// same way.
        /// </summary>
        public IQueryable<ConsolidationJournal> GetConsolidationJournals()
        {
            return this.DataContext.ConsolidationJournals;
        }
        #endregion

        #region ConsolidationJournalPosting
        public IQueryable<ConsolidationJournalPosting> GetConsolidationJournalPostings()
        {
            return this.DataContext.ConsolidationJournalPostings;
        }
        #endregion

        #region ConsolidationAccount
        public IQueryable<ConsolidationAccount> GetConsolidationAccounts()
        {
            return this.DataContext.ConsolidationAccounts;
        }
        #endregion 

        #region ConsolidationOperatingComp
        public IQueryable<ConsolidationOperatingComp> GetConsolidationOperatingComps()
        {
            return this.DataContext.ConsolidationOperatingComps;
        }
        #endregion 

        #region Employees
        public IQueryable<Employee> GetEmployees()
        {
            return this.DataContext.Employees;
        }
        #endregion

        #region Select companies for operating companies
        public IQueryable<Company> GetCompanies(int companyId)
        {
            // The inner join through ConsolidationOperatingComps yields each Company whose CompID
            // is listed as an OperatingCompId for consolidation company companyId. A company
            // mapped by two rows for the same companyId appears twice, and an unknown companyId
            // gives an empty result.
            return from c in DataContext.Companies
              join o in DataContext.ConsolidationOperatingComps on c.CompID equals o.OperatingCompId
              where o.CompId == companyId
              select c;
        }
        #endregion

        #region Get Proposals list
        public IQueryable<ConsolidationLedgerProposalsList> GetConsolidationLedgerProposalsList(int? companyId)
        {
            var result = from item in DataContext.GetConsolidationLedgerProposalsList(companyId)
                         select item;
            List<ConsolidationLedgerProposalsList> list = new List<ConsolidationLedgerProposalsList>();
            // Enumerating result executes the database routine. Every row is copied into a
            // ConsolidationLedgerProposalsList, so any further operators the client adds run in
            // memory over this list, not in SQL.
            foreach (GetConsolidationLedgerProposalsListResult item in result)
            {
                ConsolidationLedgerProposalsList v = new ConsolidationLedgerProposalsList();
                v.ConsolidationJournalId = item.ConsolidationJournalId;
                v.JournalNumber = item.JournalNumber;
                v.FromDate = item.FromDate;
                v.ToDate = item.ToDate;
                v.Currency = item.Currency;
                v.CreatedDate = item.CreatedDate;
                v.CreatedBy = item.CreatedBy;
                list.Add(v);
            }
            return list.AsQueryable();
        }
        #endregion

        #region Get Proposal details
        public IQueryable<ConsolidationLedgerProposalDetails> GetConsolidationLedgerProposalDetails(int? consolidationJournalId)
        {
            // Rows come from the routine for a single journal; a null consolidationJournalId is
            // passed on to it unchanged.
            var result = from item in DataContext.GetConsolidationLedgerProposalDetails(consolidationJournalId)
                         select item;
            List<ConsolidationLedgerProposalDetails> list = new List<ConsolidationLedgerProposalDetails>();
            foreach (GetConsolidationLedgerProposalDetailsResult item in result)
            {
                ConsolidationLedgerProposalDetails v = new ConsolidationLedgerProposalDetails();
                v.ConsolidationJournalAggregationId = item.ConsolidationJournalAggregationId;
                v.ConsolidationJournalId = item.ConsolidationJournalId;
                v.ConsolidationPostId = item.ConsolidationPostId;
                v.JournalNumber = item.JournalNumber;
                v.ConsolidationAccount = item.ConsolidationAccount;
                v.PostDate = item.PostDate;
                v.Currency = item.Currency;
                // The routine's AmountCurr column is exposed to clients under the name Amount.
                v.Amount = item.AmountCurr;
                list.Add(v);
            }
            return list.AsQueryable();
        }
        #endregion

        #region Get financial period months
        public IQueryable<FinancialPeriodMonth> GetFinancialPeriodMonths(int? companyId)
        {
            // Only FinPeriodId and MonthText are taken from each row of GetFinPeriodMonthList
            // before being copied into FinancialPeriodMonth objects.
            var result = from item in DataContext.GetFinPeriodMonthList(companyId)
                         select new 
                         {
                             item.FinPeriodId,
                             item.MonthText
                         };
            List<FinancialPeriodMonth> list = new List<FinancialPeriodMonth>();
            foreach (var item in result)
            {
                var v = new FinancialPeriodMonth
                {
                    FinPeriodId = item.FinPeriodId,
                    MonthText = item.MonthText
                };
                list.Add(v);
            }
            return list.AsQueryable();
        }
        #endregion

        #region Get AggregationDetail
        public IQueryable<ConsolidationLedgerAggregationDetails> GetConsolidationLedgerAggregationDetails(int? consolidationJournalAggregationId)
        {
            var result = from item in DataContext.GetConsolidationLedgerAggregationDetails(consolidationJournalAggregationId)
                         select item;
            List<ConsolidationLedgerAggregationDetails> list = new List<ConsolidationLedgerAggregationDetails>();
            // This uses the same copy pattern, one object per routine row. Each object carries
            // both the consolidation side (account, amount) and the operating side (account,
            // amount, post ID) of a posting line.
            foreach (GetConsolidationLedgerAggregationDetailsResult item in result)
            {
                ConsolidationLedgerAggregationDetails v = new ConsolidationLedgerAggregationDetails();
                v.ConsolidationJournalPostingId = item.ConsolidationJournalPostingId;
                v.ConsolidationJournalAggregationId = item.ConsolidationJournalAggregationId;
                v.ConsolidationJournalId = item.ConsolidationJournalId;
                v.ConsolidationAccount = item.ConsolidationAccount;
                v.ConsolidationAmount = item.ConsolidationAmount;
                v.Currency = item.Currency;
                v.OperatingAccount = item.OperatingAccount;
                v.OperatingAmount = item.OperatingAmount;
                v.OperatingPostId = item.OperatingPostId;
                v.PostDate = item.PostDate;
                list.Add(v);
            }
            return list.AsQueryable();
        }
        #endregion

        #region Consolidation structure validate
        [Invoke]
        public int ConsolidationStructureValidate(int? consolidationCompanyId)
        {
            // The routine reports success as 0; any other value is treated as an error ID and
            // passed to ThrowExceptionFromErrorID.
            int result = DataContext.ConsolidationStructureValidate(
                CurrentUser.UserID,
            consolidationCompanyId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return 0;
        }
        #endregion

        #region Create account consolidation
        [Invoke]
        public int CreateAccountConsolidation(int? consolidationCompanyId, int? operatingCompanyId, int? fromFinPeriodId, int? toFinPeriodId)
        {
            // CommandTimeout is in seconds, so the routine gets up to 3600 s (one hour) before the
            // command fails. The setting stays on this DataContext instance for any later command
            // it runs.
            DataContext.CommandTimeout = 3600;
            int? result = DataContext.ConsolidationCreateAccountConsolidation(
                CurrentUser.UserID,
                consolidationCompanyId,
                operatingCompanyId,
                fromFinPeriodId,
                toFinPeriodId);
            // A null return code is treated like 0, as success. For example, a result of 5 reaches
            // ThrowExceptionFromErrorID(5), while null or 0 falls through to return 0.
            if (result != null)
            {
                if (result != 0)
                {
                    ThrowExceptionFromErrorID((int)result);
                }
            }
            return 0;
        }
        #endregion

        #region Delete account consolidation
        [Invoke]
        public int DeleteAccountConsolidation(int? consolidationJournalId)
        {
            // This follows the same status handling as CreateAccountConsolidation, but with the
            // default command timeout.
            int? result = DataContext.ConsolidationDeleteAccountConsolidation(
                CurrentUser.UserID,
                consolidationJournalId);
            if (result != null)
            {
                if (result != 0)
                {
                    ThrowExceptionFromErrorID((int)result);
                }
            }
            return 0;
        }
        #endregion

        #region Post account consolidation
        [Invoke]
        public int[] Post(int? companyId, int? consolidationJournalId)
        {
            // Starts as null and receives, through the ref parameter, the posting ID that the
            // routine writes back.
            int? consolidationPostId = null;

            int? result = DataContext.ConsolidationPost(
                CurrentUser.UserID,
                companyId,
                consolidationJournalId,
                ref consolidationPostId);
            if (result != null)
            {
                if (result != 0)
                {
                    ThrowExceptionFromErrorID((int)result);
                }
            }
            // Element 0 is the status code and element 1 the new posting ID. The cast requires the
            // routine to have set consolidationPostId, because casting a null int? throws
            // InvalidOperationException.
            return new int[] { 0, (int)consolidationPostId };
        }
        #endregion

    }
}

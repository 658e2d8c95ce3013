/*
 * Debtor-side finance reads and reminder deletion for a partial DebtorService, mostly run as
 * OrmLite queries on the shared Db connection. Most handlers first await CheckAccessToFinance,
 * with the company taken from the request or from a row loaded for that purpose, and only then
 * query. Both debtor list endpoints go through getDebtors, which settles the company ids first and
 * then builds one filtered FinancialPartner query. The single-debtor Get wraps its request into
 * the array overload, so the account-type rule sits in one place. Reminder deletion runs a stored
 * procedure and then re-reads the row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        #region Get

        /// <summary>
        /// Matches transactions on their own Id together with the company, unlike the visualization
        /// sums below, which match on AccountId.
        /// </summary>
        public async Task<List<Transactions>> Get(DebtorTransactionsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await Db.SelectAsync<Transactions>(x => x.CompanyId == request.CompanyId && 
                                                           x.Id == request.Id);
        }
        
        /// <summary>
        /// The sums of one debtor's transactions (ArpTransVw) on the route's own filters, as the transactions list
        /// reads them: showType 1 open (an amount remains), 2 closed (nothing remains), 3 due (open and past its due
        /// date by the server's time), null all; SubInvoices the transactions' sub-invoice; StartDate exclusive and
        /// ToDate inclusive on the posting date.
        /// </summary>
        public async Task<TransactionVisualizationAmountSum> Get(DebtorTransactionsVisualizationAmountsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Each later Where on this expression is joined with AND, so the filters below only
            // narrow the set.
            var query = Db.From<Transactions>().Where(x => x.CompanyId == request.CompanyId && x.AccountId == request.Id);
            if (request.showType == 1) query.Where(x => x.RemainingAmount != 0);
            if (request.showType == 2) query.Where(x => x.RemainingAmount == 0);
            if (request.showType == 3)
            {
                // The current time is taken once, so the query compares against a single point in
                // time. For example, a row with 50 remaining and a due date an hour ago is
                // counted, while a row with 0 remaining is not.
                var now = System.DateTime.Now;
                query.Where(x => x.RemainingAmount != 0 && x.DueDate < now);
            }
            if (request.SubInvoices != null) query.Where(x => x.SubInvoice == request.SubInvoices.Value);
            if (request.StartDate != null) query.Where(x => x.PostDate > request.StartDate);
            if (request.ToDate != null) query.Where(x => x.PostDate <= request.ToDate);

            // The matching rows are loaded and summed in memory. A null RemainingAmount counts as
            // 0, and an empty result gives 0 for both sums. For example, originals 100 and 40 with
            // remaining 30 and null give 140 and 30.
            var transactions = await Db.SelectAsync(query);
            return new TransactionVisualizationAmountSum
            {
                Id = request.Id,
                OriginalAmount = transactions.Sum(x => x.OriginalAmount),
                RemainingAmount = transactions.Sum(x => x.RemainingAmount ?? 0)
            };
        }

        /// <summary>
        /// The debtors (ArpAccount rows of account type debtor) of the company asked for, or of every company the user
        /// has finance access to; Blocked and HasOutstandingAmount (an open transaction in ArpTransVw) narrow them when
        /// given.
        /// </summary>
        public async Task<List<FinancialPartner>> Get(DebtorsRequest request)
        {
            return await getDebtors<FinancialPartner>(request.CompanyId, request.Blocked, request.HasOutstandingAmount);
        }

        /// <summary>
        /// Uses the same filters as the DebtorsRequest handler; only the row shape handed back
        /// differs.
        /// </summary>
        public async Task<List<FinancialPartnerVisualization>> Get(DebtorsVisualizationRequest request)
        {
            return await getDebtors<FinancialPartnerVisualization>(request.CompanyId, request.Blocked, request.HasOutstandingAmount);
        }

        /// <summary>
        /// The query is always built over FinancialPartner, and SelectAsync&lt;T,
        /// FinancialPartner&gt; then reads the rows into T.
        /// </summary>
        private async Task<List<T>> getDebtors<T>(int? companyId, bool? blocked, bool? hasOutstandingAmount) where T : class
        {
            var companyIds = new List<int>();
            if (companyId != null)
            {
                await CheckAccessToFinance(companyId);
                companyIds.Add(companyId.Value);
            }
            else
            {
                // With no company given, the ids searched are the list CheckAccessToFinance(false,
                // true) returns.
                companyIds = await CheckAccessToFinance(false, true);
            }

            var query = Db.From<FinancialPartner>().Where(x => x.AccountType == (int)WorkBook.Shared.Constants.AccountType.Debtor);
            query.WBIn(x => x.CompanyId, companyIds);
            if (blocked != null) query.Where(x => x.Blocked == blocked.Value);

            if (hasOutstandingAmount != null)
            {
                // This subquery of AccountIds with a nonzero remaining amount is not limited by
                // company. It feeds an SQL IN when outstanding amounts are wanted and NOT IN
                // otherwise.
                var withOpenTransactions = Db.From<Transactions>().Where(x => x.RemainingAmount != 0).Select(x => x.AccountId);
                if (hasOutstandingAmount.Value) query.Where(x => Sql.In(x.Id, withOpenTransactions));
                else query.Where(x => !Sql.In(x.Id, withOpenTransactions));
            }

            return await Db.SelectAsync<T, FinancialPartner>(query);
        }

        public async Task<DebtorReminder> Delete(FinanceDebtorReminderDeleteRequest request)
        {
            // The reminder is loaded first so its CompanyId can drive the access check. An unknown
            // id ends at the exception below.
            var reminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);

            if (reminder != null)
            {
                await CheckAccessToFinance(reminder.CompanyId);
                // The procedure gets the session user and the reminder id. The row is then read
                // again, so the caller sees it as the procedure left it, or null if no row
                // remains.
                using (var command = Db.SqlProc("DebtorReminderDelete", new { UserId = UserSession.UserId, DebtorReminderId = request.Id }))
                {
                    await command.ExecuteNonQueryAsync();
                    return await Db.SingleAsync<DebtorReminder>(x => x.Id == request.Id);
                }
            }

            throw new WorkBookServerException("DebtorReminder does not exist");
        }

        /// <summary>
        /// For debtors visualization.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<DebtorListJob> Get(JobDebtorRequest request)
        {
            // Since JobId is part of the query, any row found already matches the requested job.
            // Job access is resolved before the row is returned, and no match returns null instead
            // of throwing.
            var debtor = await Db.SingleAsync<DebtorListJob>(x => x.Id == request.Id && x.JobId == request.JobId);

            if (debtor != null)
            {
                if (debtor.JobId == request.JobId)
                {
                    await ResolveAsync<bool>(new JobAccessCheckRequest() { Id = request.JobId });
                    return debtor;
                }

                throw new WorkBookMessageException($"Debtor: {request.Id} Does not belong to JobId{request.JobId}");
            }

            return null;
        }

        /// <summary>
        /// Gets a debtor.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<FinancialPartner> Get(DebtorRequest request)
        {
            // FirstOrDefault gives null when the id matches no debtor.
            return (await Get(new DebtorRequest[1] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Gets debtors.
        /// </summary>
        /// <param name="requests">The request.</param>
        /// <returns></returns>
        public async Task<List<FinancialPartner>> Get(DebtorRequest[] requests)
        {
            // Only sessions with UserAccountType 4 or lower get the rows; any other value gets a
            // message exception.
            if (UserSession.UserAccountType <= 4)
            {
                return await Db.SelectByIdsAsync<FinancialPartner>(requests.Select(x => x.Id));
            }

            throw new WorkBookMessageException("You're not permitted to see expanded debtor information.");
        }

        public async Task<DebtorReminderTextLanguageVisulizaion> Get(FinanceDebtorRemindersTextLanguageVisulizaionRequest request)
        {
            // Returns null when no row matches both Id and DebtorGroupId.
            return await Db.SingleAsync<DebtorReminderTextLanguageVisulizaion>(x => x.Id == request.Id && x.DebtorGroupId == request.DebtorGroupId);
        }
        
        public async Task<List<DebtorReminderTextLanguageVisulizaion>> Get(FinanceDebtorRemindersTextLanguagesVisulizaionRequest request)
        {
            return await Db.SelectAsync<DebtorReminderTextLanguageVisulizaion>(x => x.DebtorReminderTextId == request.DebtorReminderTextId && x.DebtorGroupId == request.DebtorGroupId);
        }


        public async Task<List<Shared.ServiceModel.DTO.Job.Invoices.Invoice>> Get(CommunicationInvoicesRequest request)
        {
            // The debtor is loaded to learn its company for the access check. An unknown DebtorId
            // raises a server exception naming the parameter.
            var debtor = await Db.SingleByIdAsync<FinancialPartner>(request.DebtorId);
            if (debtor == null) throw new WorkBookServerException("Parameter {0} is not valid.".Fmt("DebtorId"));
            await this.CheckAccessToFinance(debtor.CompanyId);

            // Keeps invoices that have a Number, belong to this debtor, have no MainInvoiceId and
            // are not internal.
            var result = await Db.SelectAsync<Shared.ServiceModel.DTO.Job.Invoices.Invoice>(Db.From<Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                .Where(x => x.Number != null
                && x.DebtorId == request.DebtorId
                && x.MainInvoiceId == null
                && x.Internal == false));

            return result;
        }


        public async Task<IEnumerable<CommunicationVisualization>> Get(CommunicationVisualizationRequests request)
        {
            // Called without a company, and the query below has no company or request filter.
            await this.CheckAccessToFinance();

            // Returns at most 200 activity rows joined to their FinancialPartner. PastCreationDate
            // is 0 when the creation date, as a date only, is today or later by the database
            // server's clock, and 1 otherwise, so ascending order puts those rows first. Rows
            // within each group have no set order.
            return await Db.SelectAsync<CommunicationVisualization>(@"SELECT Top(200) ActivityLog.ActivityDate, ActivityLog.FinancialPartnerId, FinancialPartner.Name, ActivityLog.Id, ActivityLog.CreationDate, ActivityLog.AccountId, ((CASE WHEN CAST(ActivityLog.CreationDate AS DATE) >= CAST(GETDATE() AS DATE) THEN 0 ELSE 1 END)) AS PastCreationDate
FROM
ActivityLog
INNER JOIN FinancialPartner ON FinancialPartner.Id = ActivityLog.FinancialPartnerId
ORDER BY PastCreationDate ASC");

        }

        #endregion
    }
}

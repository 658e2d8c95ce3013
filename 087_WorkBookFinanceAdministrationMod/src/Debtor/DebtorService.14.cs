/*
 * Serves read requests for financial partners (debtors and creditors), their activity logs, a
 * residual cost code and the next account numbers. The two partner-list handlers build the same
 * OrmLite filter: partners that are not deleted, not closed and have no former company, optionally
 * narrowed by account type, active company and requested companies. Both lists are then limited to
 * the companies the session may access. The visualization handler also runs raw SQL over the
 * overdue invoices of those partners and swaps in entries that carry totals and days overdue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Integration.Pagero.Logic.Transaction.CommandsQueries;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants.Debtor;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.DimensionData;
using WorkBook.Shared.ServiceModel.DTO.Volare.LedgerConnector;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.Logic.Models.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        public async Task<ResidualCostCode> Get(ResidualCostCodeRequest request)
        {
            // OrmLite's SingleById returns null when no row has this id, and that null is passed
            // straight back.
            ResidualCostCode residualCostCode = await Db.SingleByIdAsync<ResidualCostCode>(request.Id);
            return residualCostCode;
        }

        public async Task<List<FinancialPartner>> Get(DebtorsRequest request)
        {
            SqlExpression<FinancialPartner> sqlExpression = Db.From<FinancialPartner>()
                                  .Where(x => x.FormerCompanyId == null && x.Deleted == false && x.ClosingDate == null);

            // If both DebtorsOnly and CreditorsOnly are set, the two conditions contradict each
            // other (CreditorAccount both true and false/null), so no row matches.
            if (request.DebtorsOnly)
            {
                sqlExpression = sqlExpression.And(x => x.DebtorAccount == true && (x.CreditorAccount == false || x.CreditorAccount == null));
            }
            if (request.CreditorsOnly)
            {
                sqlExpression = sqlExpression.And(x => x.CreditorAccount == true && (x.DebtorAccount == false || x.DebtorAccount == null));
            }
            // Partners of inactive companies are left out unless ShowAll is true.
            if (request.ShowAll == false)
            {
                sqlExpression = sqlExpression.And(x => x.Company.Active == true);
            }

            // A null or empty CompanyIds list adds no company filter, so every accessible company
            // is included.
            if (request.CompanyIds.IsNotNullOrEmpty())
            {
                sqlExpression = sqlExpression.And(x => request.CompanyIds.Contains(x.CompanyId));
            }

            //Handle Access
            List<int> companyIds = await CompanyService.GetAccessibleCompanyIds(Db, this.GetSession());
            // This access filter is added after the optional ones, so requested company ids
            // outside the accessible set are dropped.
            sqlExpression = sqlExpression.And(x => companyIds.Contains(x.CompanyId));

            return await Db.SelectAsync(sqlExpression);
        }

        public async Task<List<ActivityLog>> Get(CommunicationsRequest request)
        {
            // The join to FinancialPartner lets WBIn filter logs by the partner's company. Open
            // items (by Done) are sorted first, then by activity date.
            var response = await Db.SelectAsync(Db.From<ActivityLog>()
                .Join<FinancialPartner>((x, a) => x.AccountId == a.Id)
                .WBIn<ActivityLog, FinancialPartner>(a => a.CompanyId, await CheckAccessToFinance(false, true))
                .Where(x => x.AccountId == request.Id)
                .OrderBy(t => t.Done)
                .ThenBy(t => t.ActivityDate)
                );
            return response;
        }

        public async Task<ActivityLog> Get(CommunicationRequest request)
        {
            // SingleAsync yields null both when the id is unknown and when the partner's company
            // fails the access filter.
            ActivityLog activityLog = await Db.SingleAsync(Db.From<ActivityLog>()
                .Join<FinancialPartner>((x, a) => x.AccountId == a.Id)
                .WBIn<ActivityLog, FinancialPartner>(a => a.CompanyId, await CheckAccessToFinance(false, true))
                .Where(x => x.Id == request.Id));
            return activityLog;
        }

        public async Task<List<FinancialPartnerVisualization>> Get(DebtorsVisualizationRequest request)
        {
            SqlExpression<FinancialPartner> sqlExpression = Db.From<FinancialPartner>()
                                  .Where(x => x.FormerCompanyId == null && x.Deleted == false && x.ClosingDate == null);

            if (request.DebtorsOnly)
            {
                sqlExpression = sqlExpression.And(x => x.DebtorAccount == true && (x.CreditorAccount == false || x.CreditorAccount == null));
            }
            if (request.CreditorsOnly)
            {
                sqlExpression = sqlExpression.And(x => x.CreditorAccount == true && (x.DebtorAccount == false || x.DebtorAccount == null));
            }
            if (request.ShowAll == false)
            {
                sqlExpression = sqlExpression.And(x => x.Company.Active == true);
            }

            if (request.CompanyIds.IsNotNullOrEmpty())
            {
                sqlExpression = sqlExpression.And(x => request.CompanyIds.Contains(x.CompanyId));
            }

            //Handle Access
            List<int> companyIds = await CompanyService.GetAccessibleCompanyIds(Db, this.GetSession());
            sqlExpression = sqlExpression.And(x => companyIds.Contains(x.CompanyId));

            List<FinancialPartnerVisualization> allDebtors = await Db.SelectAsync<FinancialPartnerVisualization>(sqlExpression);

            // Returning here stops the raw query below from being built with an empty "in ()"
            // list, which is invalid SQL.
            if (allDebtors.Count == 0)
            {
                return allDebtors;
            }

            // The inner query sums Amount - Paid per debtor over numbered job invoices with
            // PaymentStatus other than 2 and a due date already past. It keeps the top
            // NumberOfResults debtors by that sum. For example, open invoices of 100 (40 paid) and
            // 50 (none paid) give Total 110. The outer join adds the partner name, and the total
            // is rounded to MaxDecimals.Amount.
            List<dynamic> resultItems = await Db.SelectAsync<dynamic>(@$"
select F.Id as FinancialPartnerId, F.Name, ROUND(Salesdata.Total, {MaxDecimals.Amount}) as Total, Salesdata.NumberOfDaysSinceDue
from  (
SELECT top {request.NumberOfResults}  Sum((Amount - Paid)) as Total,  DATEDIFF
  (day
    ,DueDate
    ,GetDate()
) as NumberOfDaysSinceDue, i.DebtorId from Invoice as i
WHERE 
JobId is not null and
Number is not null and PaymentStatus != 2 AND
Duedate < GETDATE() and i.DebtorID in ({allDebtors.Select(a => a.Id).Distinct().Join(",")})

group by i.DebtorId
order by sum((Amount - paid)) DESC


) Salesdata left join FinancialPartner F on Salesdata.Debtorid = F.ID
WHERE Total is not null
order by total desc
");


            var allInvoices = resultItems.Cast<dynamic>().ToList();

            foreach (var invoice in allInvoices)
            {
                // Each result's DebtorId came from the IN list built from allDebtors, so the
                // FirstOrDefault lookups find the partner for CreditorNumber and ShortName.
                FinancialPartnerVisualization financialPartnerVisualization = new()
                {
                    Id = invoice.FinancialPartnerId,
                    Name = invoice.Name,
                    CreditorNumber = allDebtors.FirstOrDefault(x => x.Id ==  invoice.FinancialPartnerId).CreditorNumber,
                    Total = invoice.Total,
                    NumberOfDaysSinceDue = invoice.NumberOfDaysSinceDue,
                    Shortname = allDebtors.FirstOrDefault(x => x.Id ==  invoice.FinancialPartnerId).ShortName


                };
                // The plain entry is replaced by the enriched one, which is appended at the end.
                // Partners with no overdue total keep their original order first, followed by the
                // overdue ones in descending total order.
                allDebtors.RemoveAll(x => x.Id == financialPartnerVisualization.Id);
                allDebtors.Add(financialPartnerVisualization);
            }

            return allDebtors;
        }



        /// <summary>
        /// Only finance administrators and finance managers may fetch the next creditor number.
        /// </summary>
        [Authorize(Roles = Roles.FinanceAdministrators + "," + Roles.FinanceManagers)]
        public async Task<string> Get(AccountCreditorNumberRequest request)
        {
            // The access check runs only when a company id is given. Otherwise the procedure gets
            // a null companyId.
            if (request.CompanyId.HasValue) await this.CheckAccessToFinance(request.CompanyId.Value);
            using (var dbCmd = Db.SqlProc("CreditorGetVouchSeq", new { companyId = request.CompanyId }))
            {
                // The next number comes back through the CredNo output parameter, which is read
                // only after the procedure has run.
                var credNo = dbCmd.AddParam("CredNo", null, ParameterDirection.Output, DbType.String);
                await dbCmd.ExecuteNonQueryAsync();
                return credNo.Value.ToString();
            }
        }

        [Authorize(Roles = Roles.FinanceAdministrators + "," + Roles.FinanceManagers)]
        public async Task<string> Get(AccountDebtorNumberRequest request)
        {
            if (request.CompanyId.HasValue) await this.CheckAccessToFinance(request.CompanyId.Value);
            // Same flow as the creditor number, using the DebtorGetVouchSeq procedure and the
            // DebNo output parameter.
            using (var dbCmd = Db.SqlProc("DebtorGetVouchSeq", new { companyId = request.CompanyId }))
            {
                var debNo = dbCmd.AddParam("DebNo", null, ParameterDirection.Output, DbType.String);
                await dbCmd.ExecuteNonQueryAsync();
                return debNo.Value.ToString();
            }
        }
    }
}

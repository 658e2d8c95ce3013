/*
 * Read endpoints for currency revaluations, their detail rows and the currency list. Each
 * revaluation query inner-joins EmployeeCompany rows for the session user with AllowFinance set.
 * Revaluations of companies without that right are therefore silently dropped rather than raising
 * an error. The detail reads also load the parent revaluation through the
 * CurrencyRevaluationRequest overload and call CheckAccessToFinance on its company before
 * returning anything. The currency list has no company or user filter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.Core.Module.Services
{
    public partial class CurrencyService : WorkBookService
    {
        public async Task<List<CurrencyRevaluation>> Get(CurrencyRevaluationsRequest request)
        {
            SqlExpression<CurrencyRevaluation> qry = Db.From<CurrencyRevaluation>();

            #region Filter on Finance

            // This join doubles as the access filter; removing it would return revaluations of
            // every company.
            qry.Join<CurrencyRevaluation, EmployeeCompany>((curRev, empComp) =>
                curRev.CompanyId == empComp.CompanyId &&
                empComp.EmployeeId == UserSession.UserId &&
                empComp.AllowFinance == true)
                ;

            #endregion

            if (request.CompanyId.HasValue)
            {
                qry.Where(x => x.CompanyId == request.CompanyId);
            }

            // Cancelled revaluations are excluded unless ShowCancelled is true; all other statuses
            // pass either way.
            if (!request.ShowCancelled)
            {
                qry.Where(x => x.StatusId != CurrencyRevaluationStatus.Cancelled);
            }

            var result = await Db.SelectAsync(qry);

            return result;
        }

        public async Task<CurrencyRevaluationDetail> Get(CurrencyRevaluationDetailRequest request)
        {
            SqlExpression<CurrencyRevaluationDetail> qry = Db.From<CurrencyRevaluationDetail>()
                .Join<CurrencyRevaluationDetail, CurrencyRevaluation>((detail, curRev) => detail.CurrencyRevaluationId == curRev.Id);

            #region Filter on Finance

            qry.Join<CurrencyRevaluation, EmployeeCompany>((curRev, empComp) =>
                curRev.CompanyId == empComp.CompanyId &&
                empComp.EmployeeId == UserSession.UserId &&
                empComp.AllowFinance == true)
                ;

            #endregion

            qry.Where(x => x.Id == request.Id);

            // This is null both when no detail has this Id and when the user lacks finance access
            // to its company; either case returns null below.
            var detailResult = await Db.SingleAsync(qry);

            if (detailResult != null)
            {
                // The parent is fetched through the single-revaluation overload. If that yields
                // null the method returns null; otherwise CheckAccessToFinance runs on the
                // parent's company before the detail is returned.
                var curRevResult = await Get(new CurrencyRevaluationRequest { Id = detailResult.CurrencyRevaluationId });

                if (curRevResult != null)
                {
                    await CheckAccessToFinance(curRevResult.CompanyId);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

            return detailResult;
        }

        public async Task<List<CurrencyRevaluationDetailVisualization>> Get(CurrencyRevaluationDetailByRevaluationIdRequest request)
        {
            var curRevResult = await Get(new CurrencyRevaluationRequest { Id = request.Id });

            // A missing revaluation gives an empty list here, not null, unlike the single-detail
            // read above.
            if (curRevResult == null)
                return new List<CurrencyRevaluationDetailVisualization>();

            await CheckAccessToFinance(curRevResult.CompanyId);

            SqlExpression<CurrencyRevaluationDetail> detailQry = Db.From<CurrencyRevaluationDetail>()
                .Join<CurrencyRevaluationDetail, CurrencyRevaluation>((detail, curRev) => detail.CurrencyRevaluationId == curRev.Id);
                
            #region Filter on Finance

            detailQry.Join<CurrencyRevaluation, EmployeeCompany>((curRev, access) =>
                curRev.CompanyId == access.CompanyId &&
                access.EmployeeId == UserSession.UserId &&
                access.AllowFinance == true)
                ;

            #endregion

            #region Join

            // These are inner joins, so a detail is left out if its ReferenceId matches no
            // receivable transaction or that transaction's AccountId matches no FinancialPartner.
            // The select into CurrencyRevaluationDetailVisualization draws its columns from all
            // joined tables.
            detailQry.Join<CurrencyRevaluationDetail, AccountReceivableTransactions>((detail, transaction) => detail.ReferenceId == transaction.Id);
            detailQry.Join<AccountReceivableTransactions, FinancialPartner>((transaction, partner) => transaction.AccountId == partner.Id);

            #endregion

            detailQry.Where(x => x.CurrencyRevaluationId == request.Id);

            var result = await Db.SelectAsync<CurrencyRevaluationDetailVisualization>(detailQry);

            return result;

        }

        public async Task<List<CurrencyDTO>> Get(CurrenciesRequest request)
        {
            SqlExpression<CurrencyDTO> qry = Db.From<CurrencyDTO>();

            // Blocked currencies are excluded unless IncludingBlocked is true.
            if (!request.IncludingBlocked)
            {
                qry.Where(x => x.Blocked == false);
            }

            // A null ReportingCurrency applies no filter; any other value keeps only currencies
            // with an equal value.
            if (request.ReportingCurrency != null)
            {
                qry.Where(x => x.ReportingCurrency == request.ReportingCurrency);
            }

            // Sorting by IsoCode gives callers a consistent order.
            qry.OrderBy(x => x.IsoCode);
            var result = await Db.SelectAsync(qry);

            return result;
        }
    }
}

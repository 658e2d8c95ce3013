/*
 * Serves imported Bing Ads campaign rows stored as CampaignDataBingAds: it reads them, patches
 * them, runs recalculate and approve stored procedures, marks zero-spend rows with status 90, and
 * summarises the creditor invoices that have matching imported rows. The patch, recalculate,
 * approve and ignore handlers all finish by calling the Get handler. The patch handler passes a
 * row Id taken from the patch dictionary, and the other three ask for the rows with status 10.
 * Every handler runs under an authenticated session, and the stored procedures receive the current
 * user's id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Import;

namespace WorkBook.FinanceAdministration.Module.Services.Import
{
    [Authenticate]
    public class BingAdsService : WorkBookService
    {
        /// <summary>
        /// The return shape depends on the request: with Id set, a single row is returned and every
        /// other filter is ignored; without Id, a list is returned, filtered by status and by
        /// company and voucher number when those are given.
        /// </summary>
        public async Task<object> Get(BingAdsRequest request)
        {
            if (request.Id.HasValue)
            {
                return await Db.SingleByIdAsync<CampaignDataBingAds>(request.Id.Value);
            }
            
            // This default is written back onto the request object itself, so a caller that reuses
            // the request afterwards sees Status 10.
            if(!request.Status.HasValue)
            {
                request.Status = 10;
            }

            var sqlExpression = Db.From<CampaignDataBingAds>();

            if (request.CompanyId.HasValue)
            {
                sqlExpression.Where(x => x.CompanyId == request.CompanyId.Value);
            }

            if (!string.IsNullOrEmpty(request.VoucherNumber))
            {
                sqlExpression.Where(x => x.VoucherNumber == request.VoucherNumber);
            }

            // The status filter is always applied. For example, CompanyId 5 with no Status selects
            // rows where CompanyId is 5 and Status is 10.
            sqlExpression.Where(x => x.Status == request.Status.Value);
            
            return await Db.SelectAsync<CampaignDataBingAds>(sqlExpression);
        }
        public async Task<object> Patch(BingAdsRequest request)
        {
            // JobName and CustomerName are removed from the patch before PatchObject builds the
            // update, so they are never sent to it.
            if (request.Patch.ContainsKey("JobName"))
            {
                request.Patch.Remove("JobName");
            }
            if (request.Patch.ContainsKey("CustomerName"))
            {
                request.Patch.Remove("CustomerName");
            }

            // The outer await builds the patch operation and the inner await executes it, so the
            // row is written before any job update runs.
            await (await this.PatchObject<CampaignDataBingAds>(_userSessionProvider, request.Patch, default))
                .Execute();

            // CampaignDataBingJobUpdate runs only when the patch carries a non-empty JobId. It is
            // keyed by the "Id" entry of the patch.
            if (request.Patch.ContainsKey("JobId") && !string.IsNullOrEmpty(request.Patch["JobId"]))
            {
                using var sp = Db.SqlProc(
                    "CampaignDataBingJobUpdate",
                    new { UserId = base.UserSession.UserId, Id = request.Patch["Id"] });
                
                await sp.ExecuteNonQueryAsync();
            }

            // The channel message carries request.Id, while the reload below reads its id from the
            // patch dictionary.
            SendToChannel("BingImportUpdated", new {Id = request.Id, Action = "Update"});

            // The patch must carry an "Id" convertible to an integer, because this reload and the
            // job procedure both depend on it.
            return await Get(new BingAdsRequest
            {
                Id = System.Convert.ToInt32(request.Patch["Id"])
            });
        }
        /// <summary>
        /// After CampaignDataBingUpdate runs for the current user, the result is the full list of
        /// status-10 rows.
        /// </summary>
        public async Task<object> Post(BingAdsRecalculateRequest request)
        {
            using var sp = Db.SqlProc(
                    "CampaignDataBingUpdate",
                    new { UserId = base.UserSession.UserId});
                
            await sp.ExecuteNonQueryAsync();

            return await Get(new BingAdsRequest
            {
                Status = 10
            });
        }

        /// <summary>
        /// Description and VoucherDate from the request are passed as procedure parameters together
        /// with the user id.
        /// </summary>
        public async Task<object> Post(BingAdsApproveRequest request)
        {
            using var sp = Db.SqlProc(
                    "CampaignDataBingApprove",
                    new {
                        UserId = base.UserSession.UserId,
                        request.Description,
                        request.VoucherDate
                    });
                
            await sp.ExecuteNonQueryAsync();

            return await Get(new BingAdsRequest
            {
                Status = 10
            });
        }
        public async Task<object> Post(BingAdsIgnoreRequest request)
        {
            // Only rows that have status 10 and zero spend are loaded. If none match, the update
            // below receives an empty list.
            var rows = await Db.SelectAsync<CampaignDataBingAds>(x => x.Status == 10
                && x.Spend == 0);

            foreach(var row in rows)
            {
                row.Status = 90;
            }
            
            await Db.UpdateAllAsync(rows);

            return await Get(new BingAdsRequest
            {
                Status = 10
            });
        }
        public async Task<List<CampaignDataBingAdsVoucherSummary>> Get(BingAdsImportedRequest request)
        {
            var sqlExpression = Db.From<CreditorInvoice>();
            // The aliases must match the CampaignDataBingAdsVoucherSummary property names for
            // mapping. SaleAmount is the sum of AmtSale over an invoice's detail lines.
            sqlExpression.UnsafeSelect("VendInv.Comment, VendInv.CompId as CompanyId, VendInv.VouchNo as VoucherNumber, InvDate as InvoiceDate, VendInv.CurrencyId AS CurrencyId,ArpAccNo as AccountNumber, ArpAccName as AccountName, SUM(VendInvDtl.AmtSale) as SaleAmount");
            sqlExpression.PrefixFieldWithTableName = true;
            // Only invoices with at least one imported row on the same company and voucher number
            // are included; each detail line is counted once however many imported rows exist.
            var imported = Db.From<CampaignDataBingAds>();
            imported.PrefixFieldWithTableName = true;
            imported.Where<CampaignDataBingAds, CreditorInvoice>((y, x) => y.CompanyId == x.CompanyId && y.VoucherNumber == x.VoucherNumber);
            imported.UnsafeSelect("1");
            // The correlated EXISTS subquery filters invoices without joining the imported rows,
            // so each detail line is counted once.
            sqlExpression.UnsafeWhere("EXISTS (" + imported.ToSelectStatement() + ")");
            sqlExpression.Join<CreditorInvoiceDetail>((x, y) => x.VoucherNumber == y.VoucherNumber && x.CompanyId == y.CompanyId);
            sqlExpression.Join<FinancialPartner>((x, y) => x.VendorId == y.Id);

            // Every selected column that is not aggregated must appear here, so any column added
            // to the select list must also be added to this list.
            sqlExpression.GroupByExpression = "GROUP BY VendInv.Comment, VendInv.CompId, VendInv.VouchNo, VendInv.InvDate, ArpAccount.ArpAccNo, ArpAccount.ArpAccName, VendInv.CurrencyId";
            
            return await Db.SelectAsync<CampaignDataBingAdsVoucherSummary>(sqlExpression);
        }
    }
}

/*
 * Query handlers that read VAT records: activity VAT codes, VAT headers and receivable-or-payable
 * VAT accounts. Each handler builds an OrmLite SQL expression, adds a filter only for each request
 * field that was supplied, and runs the query. Filters combine with AND. The visualization
 * handlers also read the correction-code visibility system variable and set a Visible flag on
 * every returned row.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    [Authenticate]
    public partial class VATService : WorkBookService
    {
        /// <summary>
        /// Unset request fields add no constraint, so a request with neither CompanyId nor
        /// ManualCorrectionCode returns every activity VAT row.
        /// </summary>
        public async Task<List<ActivityVAT>> Get(ActivityVATsRequest request)
        {
            var sqlexpression  = Db.From<ActivityVAT>();

            if (request.CompanyId.HasValue)
                sqlexpression.Where(x => x.CompanyId == request.CompanyId.Value);

            if (request.ManualCorrectionCode is not null)
                sqlexpression.Where(x => x.ManualCorrectionCode == request.ManualCorrectionCode.Value);

            var res = await Db.SelectAsync(sqlexpression);

            return res;
        }

        public async Task<ActivityVAT> Get(ActivityVATRequest request)
        {
            var sqlexpression = Db.From<ActivityVAT>();
            sqlexpression.Where(x => x.Id == request.Id);

            // OrmLite's Single returns the first matching row, or null when no row has this Id.
            var res = await Db.SingleAsync(sqlexpression);

            return res;
        }

        public async Task<List<ActivityVATVisualization>> Get(ActivityVATsVisualizationRequest request)
        {
            var sqlexpression = Db.From<ActivityVAT>();

            if (request.CompanyId.HasValue)
                sqlexpression.Where(x => x.CompanyId == request.CompanyId.Value);

            if (request.ManualCorrectionCode is not null)
                sqlexpression.Where(x => x.ManualCorrectionCode == request.ManualCorrectionCode.Value);

            // Read once per call, before the query, so every row in the result is judged against
            // the same setting.
            var visible = GetSystemVariable<bool>(SystemVariableEnum.CorrectionCodeVisibility);

            var res = await Db.SelectAsync<ActivityVATVisualization>(sqlexpression);

            // A row is hidden only when the setting is off and the row is a manual correction
            // code. With the setting off, a manual row gets Visible false and a non-manual row
            // gets true. With the setting on, every row is visible.
            foreach(var r in res)
                r.Visible = visible || !r.ManualCorrectionCode;

            return res;
        }

        public async Task<List<ActivityVATVisualization>> Get(params ActivityVATVisualizationRequest[] request)
        {
            // A null array is rejected outright. An empty array returns an empty list without
            // querying, so no IN clause is built from zero ids.
            if (request is null)
                throw new ArgumentException("Request is null", nameof(request));

            if (request.Length == 0)
                return new List<ActivityVATVisualization>();

            var sqlexpression = Db.From<ActivityVAT>();
            // Matches rows whose Id appears among the ids of the passed requests.
            sqlexpression.WBIn(x => x.Id, request.Select(x => x.Id));
            
            var visible = GetSystemVariable<bool>(SystemVariableEnum.CorrectionCodeVisibility);

            var res = await Db.WBSelectAsync<ActivityVAT, ActivityVATVisualization>(sqlexpression);

            foreach (var r in res)
                r.Visible = visible || !r.ManualCorrectionCode;

            return res;
        }

        public async Task<List<VATHeader>> Get(VATHeadersRequest request)
        {
            var sqlexpression = Db.From<VATHeader>();

            // A null or empty id array skips the filter, so it means no company restriction rather
            // than matching nothing.
            if (request.CompanyIds != null && request.CompanyIds.Length > 0)
                sqlexpression.WBIn(x => x.CompanyId, request.CompanyIds);

            if (request.CreditorVATIds != null && request.CreditorVATIds.Length > 0)
                sqlexpression.WBIn(x  => x.ArpVATId, request.CreditorVATIds);

            if (request.Export is not null)
                sqlexpression.Where(x => x.Export == request.Export.Value);

            var result = await Db.WBSelectAsync(sqlexpression);

            return result;
        }

        public async Task<List<AccountReceiveableOrPayableVAT>> Get(ARPVATsRequest request)
        {
            var sqlexpression = Db.From<AccountReceiveableOrPayableVAT>();

            if (request.CompanyId.HasValue)
                sqlexpression.Where(x => x.CompanyId == request.CompanyId.Value);

            // Only the combination where both flags are explicitly false is rejected, and this
            // happens before any query runs. Creditor true with Debtor false, for example, passes
            // and returns creditor-only accounts.
            if(request.Creditor is not null && request.Debtor is not null)
            {
                if(request.Debtor == false && request.Creditor == false)
                {
                    throw new WorkBookServerException($"You cannot pass false to both the creditor and debtor parameters, as that would fetch accounts that has no usage");
                }
            }

            // Each supplied flag adds an exact equality match, so Creditor true excludes accounts
            // whose Creditor flag is false.
            if(request.Creditor is not null)
                sqlexpression.Where(x => x.Creditor == request.Creditor.Value);

            if (request.Debtor is not null)
                sqlexpression.Where(x => x.Debtor == request.Debtor.Value);

            if(request.VendorInvoiceVatLine is not null)
                sqlexpression.Where(x => x.VendorInvoiceVatLine == request.VendorInvoiceVatLine.Value);

            if (request.ManualCorrectionCode is not null)
                sqlexpression.Where(x => x.ManualCorrectionCode == request.ManualCorrectionCode.Value);

            var res = await Db.SelectAsync(sqlexpression);

            return res;
        }

        public async Task<AccountReceiveableOrPayableVAT> Get(ARPVATRequest request)
        {
            var sqlexpression = Db.From<AccountReceiveableOrPayableVAT>();
            sqlexpression.Where(x => x.Id == request.Id);

            var res = await Db.SingleAsync(sqlexpression);

            return res;
        }

    }
}

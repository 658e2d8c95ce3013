/*
 * Serves VAT lookups: single and filtered receivable/payable VAT rows, and VAT return codes. The
 * visualization queries build an OrmLite expression from optional request filters and map rows
 * into visualization objects. They then set per-row flags in memory from system and company
 * variables. Company variables are read once per distinct company into a dictionary before the
 * flag pass, so the second loop can index it without a missing key. Return-code queries add regex
 * and subquery filters and then derive Enabled and Description on each row.
 */
using ServiceStack;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    public partial class VATService : WorkBookService
    {
        public async Task<AccountReceiveableOrPayableVAT> Get(ARPVATRequest request)
        {
            return await Db.SingleAsync(Db.From<AccountReceiveableOrPayableVAT>().Where(x => x.Id == request.Id));
        }

        public async Task<List<AccountReceiveableOrPayableVATVisualization>> Get(ARPVATsVisualizationRequest request)
        {
            var expression = Db.From<AccountReceiveableOrPayableVAT>();

            // Each filter is added only when its request value is set; OrmLite joins successive
            // Where calls with AND, so setting several filters narrows the result further.
            if (request.CompanyId != null) expression.Where(x => x.CompanyId == request.CompanyId.Value);
            if (request.Creditor != null) expression.Where(x => x.Creditor == request.Creditor.Value);
            if (request.Debtor != null) expression.Where(x => x.Debtor == request.Debtor.Value);
            if (request.VendorInvoiceVatLine != null) expression.Where<AccountReceiveableOrPayableVAT>(x => x.VendorInvoiceVatLine == request.VendorInvoiceVatLine.Value);
            if (request.ManualCorrectionCode != null) expression.Where<AccountReceiveableOrPayableVAT>(x => x.ManualCorrectionCode == request.ManualCorrectionCode.Value);

            var result = await Db.WBSelectAsync<AccountReceiveableOrPayableVAT, AccountReceiveableOrPayableVATVisualization>(expression);

            // A single system-wide switch that applies to every row, so it is read once outside
            // the loops.
            var manualCorrectionVATLine = GetSystemVariable<bool>(SystemVariableEnum.ManualCorrectionVatLine);

            // Keyed by company id so each company's variable is fetched once, however many rows
            // share that company.
            var vendorInvoiceAccountVATIncludedVariablesOnCompanies = new Dictionary<int, bool>();

            foreach (var entry in result)
            {
                if (!vendorInvoiceAccountVATIncludedVariablesOnCompanies.ContainsKey(entry.CompanyId))
                {
                    vendorInvoiceAccountVATIncludedVariablesOnCompanies[entry.CompanyId] = GetCompanyVariable<bool>(entry.CompanyId, CompanyVariableEnum.VendorInvoiceAccountVATIncluded);
                }
            }
            
            foreach (var entry in result)
            {
                // A row is hidden if it is a manual correction line while the system switch is
                // off, or if it is a vendor invoice VAT line while its company's variable is off.
                // Example: switch off and ManualCorrectionCode true gives false regardless of the
                // company variable.
                entry.Visible = (manualCorrectionVATLine || !entry.ManualCorrectionCode) && (vendorInvoiceAccountVATIncludedVariablesOnCompanies[entry.CompanyId] || !entry.VendorInvoiceVatLine);
            }
            
            return result;
        }

        public async Task<List<AccountReceiveableOrPayableVATVisualization>> Get(ARPVATVisualizationRequest[] request)
        {
            // A null array is rejected, while an empty array returns an empty list without
            // touching the database.
            if (request == null) throw new System.ArgumentException("Request is null", nameof(request));

            // Early return for empty array
            if (request.Length == 0)
            {
                return new List<AccountReceiveableOrPayableVATVisualization>();
            }

            var expression = Db.From<AccountReceiveableOrPayableVAT>();
            // Restricts the query to the requested Ids, so Ids with no matching row simply produce
            // no entry.
            expression.WBIn(x => x.Id, request.Select(x => x.Id));
            var result = await Db.WBSelectAsync<AccountReceiveableOrPayableVAT, AccountReceiveableOrPayableVATVisualization>(expression);

            var manualCorrectionEnabled = GetSystemVariable<bool>(SystemVariableEnum.ManualCorrectionVatLine);
            var vendorInvoiceVATEnabledCache = new Dictionary<int, bool>();

            // Process all visibility logic in memory
            foreach (var item in result)
            {
                if (!vendorInvoiceVATEnabledCache.ContainsKey(item.CompanyId))
                {
                    // Same per-company caching as the filtered overload; the second loop relies on
                    // every CompanyId in the result being present here.
                    vendorInvoiceVATEnabledCache[item.CompanyId] = GetCompanyVariable<bool>(item.CompanyId, CompanyVariableEnum.VendorInvoiceAccountVATIncluded);
                }
            }

            foreach (var item in result)
            {
                item.Visible = (manualCorrectionEnabled || !item.ManualCorrectionCode) && (vendorInvoiceVATEnabledCache[item.CompanyId] || !item.VendorInvoiceVatLine);
            }

            return result;
        }

        public async Task<List<VATReturnCode>> Get(AllVATReturnCodesRequest request)
        {
            return await Db.SelectAsync<VATReturnCode>();
        }

        public async Task<List<VATReturnCode>> Get(VATReturnCodeRequest[] request)
        {
            var expression = Db.From<VATReturnCode>();
            // Fetches only the return codes whose Id appears among the requested Ids.
            expression.WBIn(x => x.Id, request.Select(x => x.Id));
            return await Db.WBSelectAsync<VATReturnCode>(expression);
        }

        public async Task<List<VATReturnCodeDataVisualization>> Get(VATReturnCodeDataVisualizationRequest request)
        {
            bool manualCorrectionVATLine = GetSystemVariable<bool>(SystemVariableEnum.ManualCorrectionVatLine);
            bool showDeprecatedVATReturnCodes = GetSystemVariable<bool>(SystemVariableEnum.ShowDeprecatedVATReturnCodes);

            var query = Db.From<VATReturnCode>();
            
            // Deprecated codes are excluded unless the system variable allows showing them.
            if (showDeprecatedVATReturnCodes == false) query.Where(vrc => vrc.Deprecated == false);

            #region return code series
            if (request.ReturnCodeSeries != null)
            {
                // The pattern is matched against the Id as text and is anchored only at the start
                // unless it ends with $. Example: C9 matches only single digits, while C40 matches
                // "40" and also "405". A series with no case here gives null, and no series filter
                // is applied.
                string regexExpression = request.ReturnCodeSeries switch
                {
                    ReturnCodeSeriesEnum.C9 => "^([0-9]$)",
                    ReturnCodeSeriesEnum.C30 => "^([1-3][0-9])",
                    ReturnCodeSeriesEnum.C40 => "^(40)",
                    ReturnCodeSeriesEnum.C41 => "^(41)",
                    ReturnCodeSeriesEnum.C44 => "^(4[4-9])",
                    ReturnCodeSeriesEnum.C50 => "^(5)",
                    ReturnCodeSeriesEnum.C60 => "^(6)",
                    ReturnCodeSeriesEnum.C70 => "^([7-9][0-9])",
                    ReturnCodeSeriesEnum.C100 => "^([1][0-9][0-9])",
                    ReturnCodeSeriesEnum.C110 => "^([1][1][0-9])",
                    ReturnCodeSeriesEnum.C120 => "^([1][2][0-9])",
                    ReturnCodeSeriesEnum.C130 => "^([1][3][0-9])",
                    ReturnCodeSeriesEnum.C150 => "^([1][5][0-9])",
                    _ => null
                };

                if (regexExpression != null)
                {
                    query.Where(vrc => Sql.RegexMatch(vrc.Id.ToString(), regexExpression));
                }
            }
            #endregion

            // Each subquery keeps only return codes referenced by rows of the related table for
            // the given company, regional area or VAT settings id.
            if (request.InUseByCompanyId != null) query.Where(vrd => Sql.In(vrd.Id, Db.From<VATPostingSetup>().Where(x => x.CompanyId == request.InUseByCompanyId).Select(x => x.VATReturnCodeId)));
            if (request.RegionalAreaId != null) query.Where(vrc => Sql.In(vrc.Id, Db.From<VATReturnCodeData>().Where(x => x.RegionalAreaId == request.RegionalAreaId).Select(x => x.VATReturnCodeId)));
            if (request.VATSettingsId != null) query.Where(vrc => Sql.In(vrc.Id, Db.From<VATReturnCodeData>().Where(x => x.VATEstablishmentId == request.VATSettingsId).Select(x => x.VATReturnCodeId)));

            List<VATReturnCodeDataVisualization> result = await Db.WBSelectAsync<VATReturnCode, VATReturnCodeDataVisualization>(query);

            foreach (VATReturnCodeDataVisualization entry in result)
            {
                // With the manual-correction switch on, every code is enabled. Otherwise, for
                // example, 1200 and 2200 are enabled, 1600 and 3000 are disabled, 3550 is enabled
                // and 3700 is disabled.
                entry.Enabled = manualCorrectionVATLine || (entry.Id < 3000 && !(entry.Id >= 1500 && entry.Id <= 2150)) || (entry.Id >= 3500 && entry.Id <= 3600);
                // The display text comes from the visualization object's own ToString, so its
                // format is set there and not in this query.
                entry.Description = entry.ToString();
            }

            return result;
        }
    }
}

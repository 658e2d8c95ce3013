/*
 * Exposes sales tax administration as authenticated service operations: reading tax code groups,
 * codes, rates, history, archives and export lines, saving and deleting them, and recalculating
 * tax on creditor invoice lines. Nearly every operation first awaits an access check, then passes
 * request values as SQL parameters to a stored procedure or to an ORM call on the shared Db
 * connection. Multi-result reads map each result set, in order, onto one field of a composite DTO.
 * Saves that carry lists pass them as table-valued parameters built by SqlDataTableHelper. The
 * invoice helpers patch each line through ResolveAsync so that amounts and VAT are recomputed by
 * the detail service.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System;
using WorkBook.RestEngine.Patching;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine.Query;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.EmployeeFolllowUp;
using WorkBook.Shared.ServiceModel.DTO.Core.History;
using WorkBook.Shared.ServiceModel.DTO.Core.Requests;
using WorkBook.Shared.ServiceModel.DTO.Core.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Archive;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.History;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Import;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.New;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.New.Costlines;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.New.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.PaymentSuggestions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Search;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CyperneticAreas;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CyperneticAreas.History;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CyperneticAreas.Import;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Declaration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorBilling;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.Archive;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.History;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.New;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.New.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorInvoices.PaymentSuggestions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DebtorMainten;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinAdmAccounting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedgerVouchers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedgerVouchers.History;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Periods;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PostingCommon;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectAccounting.SalesIncomeProject;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.StateTaxes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat2;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat2.Archive;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Responses;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Archive;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.History;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.New;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CyperneticAreas;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Declaration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorBilling;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorInvoices.Archive;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorInvoices.History;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorInvoices.Reminders;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorMainten;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinAdmAccounting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedgers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedgerVouchers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedgerVouchers.History;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Periods;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PostingCommon;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectAccounting.SalesIncomeProject;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.StateTaxes;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Vat2;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Vat2.Archive;
using ServiceStackHacks = WorkBook.RestEngine.ServiceStackHacks;

namespace WorkBook.FinanceAdministration.Module.Services;

/// <summary>
/// Every public operation requires an authenticated session; the current user id from UserSession
/// is used as the audit user in most saves and as the filter in the state tax and finance access
/// queries.
/// </summary>
[Authenticate]
public class SalesTaxService : WorkBookService
{
    #region Get groups

    #region SALES TAX CODE GROUPS

    /// <summary>
    /// Sales tax code group overview
    /// </summary>
    public async Task<SearchResponse<SalesTaxCodeGroupOverviewDTO>> Get(SalesTaxCodeGroupsSearchRequest request)
    {
        // The company-scoped access check runs before any data is read, so a caller without
        // finance access never reaches the procedure.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new(SqlParamProperties.ParamCompanyId, request.CompanyId)
        };
        // The request object is also handed to the query helper, and only the first mapped result
        // is returned as the search response.
        var result = await Db.SelectMultipleResultsAsync<SearchResponse<SalesTaxCodeGroupOverviewDTO>>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeGroups_Overview_Get, sqlParameters, request);

        return result[0];
    }

    public async Task<SalesTaxCodeGroupDTO> Get(SalesTaxCodeGroupRequest request)
    {
        // The group is looked up by both TaxGroupId and CompanyId, so an id from another company
        // is sent together with that company's id rather than read alone.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new (SqlParamProperties.ParamTaxGroupId, request.TaxGroupId),
            new (SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        // Only the first mapped result set is returned; the procedure's first set must therefore
        // hold the group itself.
        var result = await Db.SelectMultipleResultsAsync<SalesTaxCodeGroupDTO>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeGroup_Get, sqlParameters);

        return result[0];
    }

    public async Task<SalesTaxCodeGroup2DTO> Get(SalesTaxCodeGroup2Request request)
    {
        await CheckAccessToFinance(request.CompanyId);

        // Unlike the other reads this uses the ORM's primary key lookup on the
        // SalesTaxCodeGroup2DTO table instead of a stored procedure.
        return await Db.SingleByIdAsync<SalesTaxCodeGroup2DTO>(request.TaxGroupId);
    }

    public async Task<StateTaxesSearchResponse> Get(StateTaxesSearchRequest request)
    {
        // Access is checked with a null company, and the list is filtered by the logged-in user's
        // id rather than by a company.
        await CheckAccessToFinance(null);

        var sqlParameters = new List<SqlParameter>
        {
            new ("UserId", UserSession.UserId)
        };

        var result = await Db.SelectMultipleResultsAsync<StateTaxesSearchResponse>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_StateTaxes_List_Get, sqlParameters, request);

        return result[0];
    }

    public async Task<SalesTax2> Get(SalesTaxListRequestBase request)
    {
        // The access check here is not tied to a company even though the filters include a
        // country.
        await CheckAccessToFinance(null);

        var sqlParameters = new List<SqlParameter>
        {
            new (SqlParamProperties.ParamCountryId, request.CountryId),
            new (SqlParamProperties.ParamCountryCode, request.CountryCode),
            new (SqlParamProperties.ParamSortOrder, request.SortOrder),
            new (SqlParamProperties.ParamFilterCombo, string.IsNullOrEmpty(request.FilterCombo) ? null : request.FilterCombo),
            new (SqlParamProperties.ParamFilterCode, string.IsNullOrEmpty(request.FilterCode) ? null : request.FilterCode),
            new (SqlParamProperties.ParamFilterProjectId, request.FilterProjectId),
            new (SqlParamProperties.ParamFilterRemainder, request.FilterRemainder),
            new (SqlParamProperties.ParamTaxValue, request.TaxValue),
            new (SqlParamProperties.ParamToDate, request.ToDate)
        };

        // The procedure returns three result sets, mapped in order to sales tax lines, credit
        // invoice info and state taxes; changing the procedure's output order would put rows into
        // the wrong list.
        var result = await Db.SelectMultipleResultsAsync<List<SalesTax2DTO>, List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.Vat.CreditInvoicesInfo>,
            List<StateTaxForSalesTax>>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_CreditorInvoice_SalesTax2_Get, sqlParameters);

        // Each tuple item becomes one property of the response, so the three lists travel to the
        // client together.
        return new SalesTax2
        {
            Data = result.Item1,
            CreditInvoicesInfo = result.Item2,
            StateTaxForSalesTax = result.Item3
        };
    }
    #endregion

    #region GET: SALES TAX CODE FILTER

    public async Task<List<SalesTaxCodeFilterDTO>> Get(SalesTaxCodesFilterParams request)
    {
        // The company id is used only for the access check; the procedure itself receives just the
        // state tax id.
        await CheckAccessToFinance(request.CompanyId);

        // The parameter is added in a command callback with an explicit Int type and Input
        // direction instead of through a parameter list.
        return await Db.SelectMultipleResultsAsync<List<SalesTaxCodeFilterDTO>>(
            CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_List,
            cmd => { cmd.Parameters.Add(CreateSqlParameter("StateTaxId", SqlDbType.Int, request.StateTaxId, ParameterDirection.Input)); });
    }

    public async Task<List<SalesTaxCodeFilterDTO>> Get(SalesTaxCodesFilterAllParams request)
    {
        // No SQL parameters are sent, so the list is the same for every company that passes the
        // access check.
        await CheckAccessToFinance(request.CompanyId);

        return await Db.SelectMultipleResultsAsync<List<SalesTaxCodeFilterDTO>>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodes_List_All);
    }


    public async Task<List<SalesTaxCodeRatesAndAccountDto>> Get(SalesTaxCodeRatesRequest request)
    {
        // Access is checked without a company, although the company id is then passed to the
        // procedure as a filter.
        await CheckAccessToFinance();

        var sqlParameters = new List<SqlParameter>
        {
            new SqlParameter("CompanyId", request.CompanyId)
        };

        // The first result set is the list of rates with their accounts; any further sets are
        // dropped.
        return (await Db.SelectMultipleResultsAsync<List<SalesTaxCodeRatesAndAccountDto>>(
            CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeRates_Get,
            sqlParameters))[0];
    }

    #endregion

    #region GET: SALES TAX CODE: HISTORY

    public async Task<SearchResponse<SalesTaxCodeHistoryListDTO>> Get(SalesTaxCodeHistorySearchRequest request)
    {
        // The tax code id is sent under the plain name "Id", and the request is passed on with it
        // to the search query.
        await CheckAccessToFinance(null);

        var sqlParameters = new List<SqlParameter>
        {
            new ("Id", request.TaxCodeId)
        };

        var result = await Db.SelectMultipleResultsAsync<SearchResponse<SalesTaxCodeHistoryListDTO>>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_History_Get, sqlParameters, request);

        return result[0];
    }

    #endregion

    #region GET: SALES TAX CODE

    public async Task<SalesTaxCodeOverviewDto> Get(SalesTaxCodeOverviewRequest request)
    {
        // A missing Year or TaxValue is replaced by a typed SQL null so the parameter still has a
        // defined SQL type.
        await CheckAccessToFinance(null);

        var sqlParameters = new List<SqlParameter>
        {
            new (FinanceAdministrationProcedures.StoredProcedures.ParamYear, request.Year ?? SqlInt32.Null),
            new (FinanceAdministrationProcedures.StoredProcedures.ParamTaxValue, request.TaxValue ?? SqlDecimal.Null)
        };

        // The third type is a single detail item, not a list, so only one state tax detail row is
        // expected from the last result set.
        var result = await Db.SelectMultipleResultsAsync<List<SalesTaxCodeItemDto>, List<StateTaxForSalesTaxCodeDto>, StateTaxForSalesTaxCodeDetailItemDto>(
            CommandType.StoredProcedure, FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodes_Get, sqlParameters);

        return new SalesTaxCodeOverviewDto
        {
            Codes = result.Item1,
            StateTaxes = result.Item2,
            StateTaxDetails = result.Item3
        };
    }

    public async Task<SalesTaxCodeDTO> Get(SalesTaxCodeRequest request)
    {
        // Both the tax code id and the company id are sent, and the first mapped result is
        // returned as the code.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new (SqlParamProperties.ParamTaxCodeId, request.TaxCodeId),
            new (SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        var result = await Db.SelectMultipleResultsAsync<SalesTaxCodeDTO>(CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_Get, sqlParameters);

        return result[0];
    }

    public async Task<SalesTaxCodeDTO> Get(SalesTaxCodeActiveRequest request)
    {
        // The active code is chosen by the procedure from the date range and company; the method
        // returns the first row it maps.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new ("DateFilterFrom", request.DateFilterFrom),
            new ("DateFilterTo", request.DateFilterTo),
            new (SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        // With DateFilterFrom and DateFilterTo both given, the procedure decides how a code's
        // validity overlaps the range; the service adds no date logic of its own.
        var result = await Db.SelectMultipleResultsAsync<SalesTaxCodeDTO>(CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_Active_Get,
            sqlParameters);

        return result[0];
    }

    #endregion

    #region GET: SALES TAX CODE: ARCHIVE

    public async Task<SearchResponse<SalesTaxCodeArchivedListDto>> Get(SalesTaxCodeArchiveSearchRequest request)
    {
        // The access check runs without a company id, while the archive search is still filtered
        // by request.CompanyId.
        await CheckAccessToFinance();

        var sqlParameters = new List<SqlParameter>
        {
            new(SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        // The request itself is handed to the query helper along with the company parameter.
        var result = await Db.SelectMultipleResultsAsync<SearchResponse<SalesTaxCodeArchivedListDto>>(
            CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_Archive_Get,
            sqlParameters,
            request);

        return result[0];
    }

    #endregion

    #endregion

    #region SALES TAX FILE EXPORT

    public async Task<List<SalesTaxFileLineDTO>> Get(SalesTaxExportFileLines request)
    {
        // Export lines depend on company, period and tax file type together; changing any one of
        // them selects a different line set.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new("CompanyId", request.CompanyId),
            new("PeriodId", request.PeriodId),
            new(FinanceAdministrationProcedures.StoredProcedures.ParamTaxFileTypeId, request.TaxFileTypeId)
        };

        // Only the first result set is returned, as the list of file lines.
        var result = await Db.SelectMultipleResultsAsync<List<SalesTaxFileLineDTO>>(CommandType.StoredProcedure,
            FinanceAdministrationProcedures.Usp_Fin_SalesTaxes_FileExport_Lines, sqlParameters);

        return result[0];
    }

    #endregion

    #region Post Groups

    /// <summary>
    /// Sales tax add/edit group
    /// </summary>
    public async Task<long> Post(SalesTaxCodeGroupsAddEditRequest request)
    {
        // Company access is checked before the tax code list is turned into a data table.
        await CheckAccessToFinance(request.CompanyId);

        // The tax codes of the group are packed into a table so that the group and all its codes
        // reach the procedure in one call.
        var saleTaxCodesDataTable = SqlDataTableHelper.CreateSalesTaxCodesDataTable(request.TaxCodes);

        var sqlParameters = new List<SqlParameter>
        {
            new SqlParameter(SqlParamProperties.ParamTaxGroup, request.TaxGroup),
            new SqlParameter(SqlParamProperties.ParamTaxGroupCode, request.TaxGroupCode),
            new SqlParameter(SqlParamProperties.ParamTaxGroupId, request.TaxGroupId ?? SqlInt32.Null),
            new SqlParameter(SqlParamProperties.ParamSaleTaxCodeType, saleTaxCodesDataTable),
            new("UpdatedBy", UserSession.UserId),
            new("CurrentDateTime", GetCurrentDateTime())
        };

        // The procedure returns a scalar, which is cast to long; for example a returned group id
        // of 42 comes back to the caller as 42.
        var result = await Db.ExecuteScalarAsync(FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeGroup_Save,
            sqlParameters, CommandType.StoredProcedure);

        return (long)result;
    }

    #endregion

    #region Post: Tax value

    /// <summary>
    /// Add new tax value in SalesTaxCodeGroup2
    /// </summary>
    public async Task Post(SalesTaxCodeGroup2PostRequest request)
    {
        // After the general access check, the request object itself is inserted as the row, so its
        // properties must match the table columns.
        await CheckAccessToFinance();

        await Db.InsertAsync(request);
    }

    #endregion

    #region CRUD POST: Sales tax code

    public async Task Post(SalesTaxCodePostRequestBase request)
    {
        // The access check here takes no company id, although request.CompanyId is passed to the
        // procedure later.
        await CheckAccessToFinance();

        var sqlParameters = new List<SqlParameter>
        {
            new (SqlParamProperties.ParamTaxGroupId, request.TaxGroupId),
            new (SqlParamProperties.ParamTaxGroupCode, request.TaxGroupCode),
            new (SqlParamProperties.ParamCode, request.Code),
            new (SqlParamProperties.ParamTaxPartCode, request.TaxPartCode ?? SqlString.Null),
            new (SqlParamProperties.ParamTaxCodeCategoryId, request.TaxCodeCategory),
            new (SqlParamProperties.ParamTaxCodeKindId, request.TaxCodeKind),
            new (SqlParamProperties.ParamDescription, request.Description),
            new (SqlParamProperties.ParamValueFrom, request.ValueFrom),
            new (SqlParamProperties.ParamValueTo, request.ValueTo),
            new (SqlParamProperties.ParamStateTaxId, request.StateTaxId),
            new (SqlParamProperties.ParamStateTaxDetailId, request.StateTaxDetailId),
            new (SqlParamProperties.ParamTaxDeduction, request.TaxDeduction).AsNullableSqlParameter(),
            new (SqlParamProperties.ParamIntervalTypeId, request.IntervalTypeId),
            new (SqlParamProperties.ParamTaxRateToCalcFrom, request.TaxRateToCalculateFrom).AsNullableSqlParameter(),
            new (SqlParamProperties.ParamValidFrom, request.ValidFrom),
            new (SqlParamProperties.ParamValidTo, request.ValidTo.AsSqlParameter()),
            new (SqlParamProperties.ParamAccountId, request.AccountId),
            new (SqlParamProperties.ParamTaxRate, request.TaxRate),
            new (SqlParamProperties.ParamIsTaxSpecification, request.IsTaxSpecification),
            new (SqlParamProperties.ParamTaxTotal, request.TaxTotal),
            new (SqlParamProperties.ParamUpdatedBy, request.UpdatedBy),
            new (SqlParamProperties.ParamCurrentDateTime, request.CurrentDateTime),
            new (SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        // UpdatedBy and CurrentDateTime come from the request here, unlike the other saves, which
        // take the session user and GetCurrentDateTime.
        await Db.ExecuteAsync(FinanceAdministrationProcedures.Usp_Fin_SalesTaxCode_Save, sqlParameters,
            CommandType.StoredProcedure);
    }

    /// <summary>
    /// Resets manual tax selection on the regular (non-cost) line-type detail lines of one creditor
    /// invoice that are flagged ManualTaxSelection, letting tax be recalculated for each.
    /// </summary>
    private async Task PostUpdateCreditorIvLineSalesTax( CreditorInvoiceDTO creditorInvoice)
    {
        //Update all regular lines (not regarding costlines)
        var lines = await Db.SelectByParamsWorkBookAsync<CreditorInvoiceDetail>(x =>
            x.CreditorInvoiceId == creditorInvoice.Id && x.IsCostLine == false && x.DetailPurposeEnum == (int)VoucherDetailPurpose.Linetype && x.ManualTaxSelection == true);


        // Each line is handled on its own, so a failure on one line does not stop the others.
        foreach (var manualLine in lines)
        {
            var line = manualLine;
            // Any exception from a line's transaction is caught and dropped, so the loop simply
            // moves on to the next line.
            try
            {
                // The patch and the sales tax flag update share one transaction, so either both
                // take effect for a line or neither does.
                await CreateTransactionAsync(async () =>
                {
                    // The patch clears TaxManualEdited and forces recalculation of amounts and
                    // VAT; the returned detail replaces the local line before its Id is used
                    // below.
                    line = await RunInProcessAsync(async () => await ResolveAsync<CreditorInvoiceDetail>(
                        new CreditorInvoiceDetailPatchInternalRequest
                        {
                            Patch = new()
                            {
                                { nameof(CreditorInvoiceDetailDTO.Id), line.Id.ToString() },
                                { nameof(CreditorInvoiceDetailDTO.TaxManualEdited), "0" }
                            },
                            AllowManualTaxEdit = true,
                            ForceCalcAmounts = true,
                            ForceCalcVat = true
                        }, "PATCH", null));

                    // After the line is recalculated, every sales tax row linked to that detail
                    // has its ManualTaxSelection set to false.
                    await Db.ParameterizeUpdateAsync<CreditorInvoiceSalesTax>(new { ManualTaxSelection = false },
                        Db.From<CreditorInvoiceSalesTax>().Where(x => x.VoucherDetailId == line.Id),
                        false);
                });
            }
            catch (Exception)
            {
            }
        }

    }

    public virtual async Task Post(SalesTaxCodeRatesPutRequest request)
    {
        // Company access is checked first; the rates are then sent as one table-valued parameter
        // with the session user and current time.
        await CheckAccessToFinance(request.CompanyId);

        var sqlParameters = new List<SqlParameter>
        {
            new SqlParameter(SqlParamProperties.ParamTaxCodeType,
                SqlDataTableHelper.CreateSalesTaxPostingRate(request.SalesTaxCodeRates)),
            new SqlParameter(SqlParamProperties.ParamCurrentDateTime, GetCurrentDateTime()),
            new SqlParameter(SqlParamProperties.ParamUpdatedBy, UserSession.UserId),
            new SqlParameter(SqlParamProperties.ParamCompanyId, request.CompanyId)
        };

        // All rates in the request are saved by a single procedure call rather than one call per
        // rate.
        await Db.ExecuteAsync(FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeRates_Save,
            sqlParameters,
            CommandType.StoredProcedure);
    }

    public async Task Post(SalesTaxCodeRatePutRequest request)
    {
        // One rate is updated by id; ValidTo is passed as given, with the session user and current
        // time as the audit values.
        await CheckAccessToFinance();

        var sqlParameters = new List<SqlParameter>
        {
            new SqlParameter("TaxCodeRateId", request.TaxCodeRateId),
            new SqlParameter("TaxRate", request.TaxRate),
            new SqlParameter("ValidFrom", request.ValidFrom),
            new SqlParameter("ValidTo", request.ValidTo),
            new SqlParameter("UpdatedBy", UserSession.UserId),
            new SqlParameter("CurrentDateTime", GetCurrentDateTime())
        };

        await Db.ExecuteAsync(FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeRate_Save, sqlParameters,
            CommandType.StoredProcedure);
    }

    #endregion

    #region DELETE

    public async Task Delete(SalesTaxCodeDeleteRequest requestCommand)
    {
        // The code is deleted only if no sales tax voucher line refers to it.
        await CheckAccessToFinance();

        // The existence check runs before the delete, so a code in use raises a user message and
        // is never sent to DeleteByIdAsync.
        var lineExists = await Db.ExistsAsync<SalesTaxVoucherLine>(q => q.SalesTaxCodeId == requestCommand.Id);

        if (lineExists)
        {
            // The message is built from MessageEnum.SalesTaxCodeCannotBeDeleted and carries the
            // same enum value for the client.
            throw new WorkBookMessageException(GetMessage(MessageHelper.Convert(MessageEnum.SalesTaxCodeCannotBeDeleted)), MessageEnum.SalesTaxCodeCannotBeDeleted);
        }

        await Db.DeleteByIdAsync<SalesTaxCode>(requestCommand.Id);
    }

    public async Task Delete(SalesTaxCodeRatesDeleteRequest request)
    {
        await CheckAccessToFinance();

        // All rates to delete are sent as one table in a single call, with the session user and
        // current time.
        var sqlParameters = new List<SqlParameter>
        {
            new SqlParameter(SqlParamProperties.ParamTaxCodeType,
                SqlDataTableHelper.CreateSalesTaxCodeRatesDataTable(request.Requests)),
            new SqlParameter(SqlParamProperties.ParamCurrentDateTime, GetCurrentDateTime()),
            new SqlParameter(SqlParamProperties.ParamUpdatedBy, UserSession.UserId)
        };

        // The scalar returned by the procedure is read as a count; a value above zero leads to an
        // exception once the procedure has run.
        var result = await Db.ExecuteScalarAsync(FinanceAdministrationProcedures.Usp_Fin_SalesTaxCodeRate_Delete,
            sqlParameters,
            CommandType.StoredProcedure);

        // The error type depends on how many rates were requested: one rate gives a message
        // exception, several give a server exception.
        if (request.Requests.Length == 1)
        {
            // For example, deleting one rate with a returned value of 2 raises
            // CantDeleteSalesTaxCodeRate with "2" both in the message and as its argument.
            if ((int)result > 0)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageHelper.Convert(MessageEnum.CantDeleteSalesTaxCodeRate), ((int)result).ToString()),
                    MessageEnum.CantDeleteSalesTaxCodeRate,
                    new[] { ((int)result).ToString() });
            }
        }
        else
        {
            if ((int)result > 0)
            {
                // With several rates, the count is passed only as the exception argument, and the
                // message text is built without it.
                throw new WorkBookServerException(
                    GetMessage(MessageHelper.Convert(MessageEnum.CantDeleteSalesTaxCodeRates)),
                    null,
                    MessageEnum.CantDeleteSalesTaxCodeRates,
                    new[] { ((int)result).ToString() });
            }
        }
    }

    #endregion

    #region INTERNAL MEHTODS

    /// <summary>
    /// Checks that the given county belongs to the country whose SalestaxMethod matches
    /// SalesTaxMethodId.
    /// </summary>
    public async Task CheckCorrectRegisters(int SalesTaxMethodId, int CountyId)
    {
        // The country id comes from the first matching country row and is the only link between
        // the method and the county check below.
        var countryId = await Db
            .ScalarAsync<int>(Db.From<CountryDTO>()
                                .Where(x => x.SalestaxMethod == SalesTaxMethodId)
                                .Select(x => x.Id));

        // The county must match both its own id and the country found above; a county from another
        // country fails the check.
        var isCountyExists = await ServiceStackHacks.ExistsAsync(Db,
            Db.From<CountyDTO>().Where(x => x.Id == CountyId && x.CountryId == countryId));

        if (!isCountyExists)
        {
            // The exception is raised only when the pair is missing; on success the method returns
            // with no value.
            throw new WorkBookServerException("CountyId does not exist for Country with this SalesTaxMethod");
        }
    }

    /// <summary>
    /// Recalculates sales tax for every regular line-type detail line of a creditor invoice,
    /// whether or not tax was chosen manually.
    /// </summary>
    public async Task PostUpdateCreditorInvoiceLines(CreditorInvoiceDTO creditorInvoice)
    {
        //Update all regular lines (not regarding costlines)
        var lines = await Db.SelectByParamsWorkBookAsync<CreditorInvoiceDetail>(x =>
            x.CreditorInvoiceId == creditorInvoice.Id && x.IsCostLine == false && x.DetailPurposeEnum == (int)VoucherDetailPurpose.Linetype);

        // Lines are processed one at a time with no shared transaction and no catch, so an
        // exception stops the loop and leaves earlier lines already changed.
        foreach (var line in lines)
        {
            // The line's sales tax rows are deleted before the patch, so the recalculation runs
            // with none of that line's old tax rows left.
            await Db.DeleteAsync<CreditorInvoiceSalesTax>(x => x.VoucherDetailId == line.Id);
            // The patch resets TaxManualEdited to "0" and forces recalculation of amounts and VAT
            // through the detail patch service.
            await ResolveAsync<CreditorInvoiceDetailDTO>(
                new CreditorInvoiceDetailPatchInternalRequest
                {
                    Patch = new()
                    {
                        { nameof(CreditorInvoiceDetailDTO.Id), line.Id.ToString() },
                        { nameof(CreditorInvoiceDetailDTO.TaxManualEdited), "0" }
                    },
                    AllowManualTaxEdit = true,
                    ForceCalcAmounts = true,
                    ForceCalcVat = true
                });
        }
    }

    #endregion

    /// <summary>
    /// Checks that the user may use finance, either for one given company or for at least one
    /// company.
    /// </summary>
    public async Task<bool> CheckForFinanceAccessInAnyCompanyAsync(int? CompanyId)
    {
        // With a company id the check goes to CheckAccessToFinance with a second argument of true,
        // and any failure comes from that call.
        if (CompanyId.HasValue)
        {
            await CheckAccessToFinance(CompanyId.Value, true);
        }
        else
        {
            // Without a company id, the user passes if any of their employee-company rows joined
            // to a company has AllowFinance set.
            var hasAccess = await ServiceStackHacks.ExistsAsync(Db,
                Db.From<EmployeeCompany>()
                    .Join<Company>((x, y) => x.CompanyId == y.Id)
                    .Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true)
                );

            if (!hasAccess)
            {
                // A user with no finance-enabled company gets a NoAccessToFinance message
                // exception.
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoAccessToFinance), MessageEnum.NoAccessToFinance);
            }
        }

        // The method either throws or returns true; it never returns false.
        return true;
    }
}

/*
 * Validates and fills in creditor invoice detail lines in place before they are saved or
 * recalculated. The account check runs lock tests, then a stored procedure that can rewrite the
 * line's job, activity, goods-or-services flag, account and price factor, and then an
 * expenditure-account lookup that can override the account again. Tax location resolution fills
 * country, state and county from the line, then the creditor, then the company, and normalises
 * them through the tax tariff data. Tax code recalculation needs a sales tax method on the company
 * and can report a changed code by throwing a message.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.InterfaceLogPath;
using WorkBook.Integration.Pagero.Logic.EGoods;
using WorkBook.Integration.Skat.Logic;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.Voucher;
using WorkBook.FinanceAdministration.Logic.Voucher.Handler;
using WorkBook.FinanceAdministration.Module.Mapper;
using WorkBook.FinanceAdministration.Module.Services.Media;
using WorkBook.Media.Logic.Documents;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Report.Logic.ReportSubscription;
using WorkBook.Report.Logic.TemplateData;
using WorkBook.RestEngine.Shared;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Settings.Logic.ExchangeRates;
using WorkBook.Settings.Logic.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.Media.Services;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.LookUps;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.LookUps.FinanceAccounts;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.LookUps.Vendors;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Lookups;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Lookups._Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Screens.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Screens.Header;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Screens.Totaling;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Media;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Voucher;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Job;
using WorkBook.Shared.ServiceModel.DTO.Scheduler;
using WorkBook.Shared.ServiceModel.DTO.Settings.Media;
using WorkBook.Shared.ServiceModel.DTO.Settings.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Settings.Requests;
using WorkBook.Shared.ServiceModel.DTO.Settings.Search;
using WorkBook.Shared.ServiceModel.DTO.Settings.Security;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Model.ControlVariables;
using WorkBook.Shared.ServiceModel.Model.Other;
using WorkBook.Utility.Extensions;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.Integration.Skat.Shared.Web.EFaktura;

using Convert = System.Convert;


namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

/// <summary>
/// Controls Creditor Invoice
/// </summary>
public partial class CreditorInvoiceService : WorkBookService
{
    #region Common

    /// <summary>
    /// Returns a result with only IsSkipped set when skipAccountCheck is true; otherwise it returns
    /// BasedOnField 8 with UpdateHeader and CalcAmounts set, after the line has been rewritten from
    /// the database.
    /// </summary>
    private async Task<CreditorInvoiceLineFinanceAccountValidationResult> ValidateLineFinanceAccountAsync(int voucherStatusId
        , IPatchDataObject<CreditorInvoiceDetail> po, CreditorInvoiceTypes invoiceType, bool skipAccountCheck, int? vendorId)
    {

        #region Test For Locks


        if (po.Current.AccountId != null)
        {
            // The base account-type check runs even when skipAccountCheck is true, because the
            // early return comes after it; skipAccountCheck is also passed into that check.
            var validatef = await _financeAccountTypeLogic.BaseValidationForCreditorInvoice(po.Current.AccountId.Value, po.Current.CompanyId
                , (CreditorInvoiceStatus)voucherStatusId, invoiceType, skipAccountCheck);
            // The returned value is discarded; the step exists for what GetValue does with the
            // message provider.
            validatef.GetValue(_messageProvider);
        }

        if (skipAccountCheck)
            return new CreditorInvoiceLineFinanceAccountValidationResult{IsSkipped = true};

        // An automatic account is rejected only when the system variable is exactly the string
        // "0"; any other value, or a null account, lets automatic accounts through.
        if(po.Current.AccountId != null && GetSystemVariable<string>(SystemVariableEnum.CreditorInvoiceAccountMustBeAutomaticLogic) == "0" 
                && await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceAccount>().Where(x => x.Id == po.Current.AccountId && x.Automatic == true)))
        {
            throw MessageException(MessageEnum.CreditorInvoice_Account_Is_Automatic);
        }

        #endregion Test For Locks

        #region check for account

        // The procedure gets the user, company, vendor and requisition as inputs; the InputOutput
        // parameters below send the line's current values in and let the procedure replace them.
        using var command = Db.SqlProc("VendInvDtlCheckAccountID", new { UID = UserSession.UserId, CPID = po.Current.CompanyId
            , VID = vendorId, REQ =po.Current.RequisitionId });

        var activityParam = command.AddParam("Aid", po.Current.ActivityId, System.Data.ParameterDirection.InputOutput,System.Data.DbType.Int32);
        var goodsOrServicesParam = command.AddParam("GoodsOrServices", po.Current.GoodsOrServices, System.Data.ParameterDirection.InputOutput,System.Data.DbType.Int32);
        var accountParam = command.AddParam("AccId", po.Current.AccountId, System.Data.ParameterDirection.InputOutput,System.Data.DbType.Int32);

        // Output-only decimal with precision 19 and scale 9, so the line's existing price factor
        // is never sent in and is always replaced by the procedure's value, which may be null.
        var priceFactorParam = command.AddDecimalSqlParameter("ExternalProfitFactor", null,System.Data.ParameterDirection.Output, 19, 9);


        var jobParam = command.AddParam("JobId", po.Current.JobId, System.Data.ParameterDirection.InputOutput,System.Data.DbType.Int32);

        // Output values are only populated after execution, so all parameter reads must follow
        // this call.
        _ = await command.ExecuteNonQueryAsync();

        // Each of these fields is overwritten from the parameters, so a value the procedure clears
        // becomes null on the line.
        po.Current.JobId = jobParam.ParseDbParameter<int?>();
        po.Current.ActivityId = activityParam.ParseDbParameter<int?>();
        po.Current.GoodsOrServices = goodsOrServicesParam.ParseDbParameter<int?>();
        po.Current.PriceFactor = ((IDbDataParameter)priceFactorParam).ParseDbParameter<decimal?>();
        po.Current.AccountId = accountParam.ParseDbParameter<int?>();


        // Uses the job, activity and account the procedure just returned; a null result keeps the
        // procedure's account, a non-null one replaces it.
        var accountId = await GetVoucherExpenditudeAccountId(po.Current.CompanyId, vendorId, po.Current.JobId, po.Current.ActivityId, po.Current.AccountId, false);
        if (accountId != null)
            po.Current.AccountId = accountId;

        #endregion check for account
        return new CreditorInvoiceLineFinanceAccountValidationResult{BasedOnField = 8, UpdateHeader = true, CalcAmounts = true};
    }

    #endregion Common

    /// <summary>
    /// Line values take precedence over the creditor's; the creditor may be null, in which case
    /// only the line's values count.
    /// </summary>
    private async Task ResolveLineTaxLocationAsync(CreditorInvoiceDetail line, FinancialPartner? creditor)
    {

        var countryId = line.CountryId ?? creditor?.CountryId;
        var stateId = line.StateId ?? creditor?.CountryStateId;
        var countyId = line.CountyId ?? creditor?.CountryCountyId;

        // Without a state, only the county is cleared; the country is not written back and no
        // tariff lookup happens.
        if (stateId == null)
        {
            line.CountyId = null;
            return;
        }
        else if(countryId == null)
        {
            // A state is known but no country, so the company's country is used as the fallback.
            countryId = await Db.ScalarAsync<int?>(Db.From<Company>()
                .Where(x => x.Id == line.CompanyId).Select(x => x.CountryId));
        }

        // With no country from line, creditor or company, state and county are cleared together.
        if (countryId == null)
        {
            line.StateId = null;
            line.CountyId = null;
        }
        else
        {

            // The tariff lookup returns a country, state and county triple that is written back,
            // so values taken from the creditor or company end up stored on the line.
            var country = await RunInProcessAsync(async () => { 
            
                return await GetTaxCodeTariffDataAsync(line.CompanyId, countryId, stateId, countyId);
            
            });

            line.CountryId = country.Item1;
            line.StateId   = country.Item2;
            line.CountyId  = country.Item3;


        }
    }

    /// <summary>
    /// Throws if the company has no sales tax method; otherwise recomputes the line's tax code, and
    /// when raiseMessage is true reports through an exception that the code was set or changed.
    /// </summary>
    private async Task RecalculateLineTaxCodeAsync(CreditorInvoiceDetail line, bool raiseMessage = false)
    {

        var salesTaxMethod = await Db.ScalarAsync<int?>(Db.From<Company>()
            .Where(x => x.Id == line.CompanyId).Select(x => x.SalesTaxMethodID));

        if (salesTaxMethod == null)
        {
            throw new WorkBookServerException("Sales tax method must be set on company.");
        }


        // Captured before getTaxCodeForDetail can overwrite the line's code, so the two can be
        // compared afterwards.
        var taxId = line.TaxCodeId;

        await getTaxCodeForDetail(line);

        // The line is already updated when these exceptions are thrown. Example: code null before
        // gives the first message; code 5 becoming 7 gives the second; 5 staying 5 throws nothing.
        if (raiseMessage)
        {
            if (taxId == null)
            {
                throw MessageException(MessageEnum.SalesTaxCodeAndRateForThisLineHasBeenReCalculateInSalesTaxCodeRateLogic);
            }

            if(taxId != line.TaxCodeId)
            {
                throw MessageException(MessageEnum.SalesTaxCodeAndRateForThisLineHasBeenReCalculateInSalesTaxCodeRateLogic_2);
            }
        }
    }


}

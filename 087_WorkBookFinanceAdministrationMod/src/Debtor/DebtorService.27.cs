/*
 * Serves three debtor endpoints: a filtered list of open debtor transactions, company-level sums
 * of their amounts, and a patch of a debtor account. Both queries start from ArpTrans rows with no
 * ClosedDate and the debtor account type, then add each optional request filter only when its
 * value is supplied. Patch merges the request's patch into the stored record and checks
 * permissions and locked fields. Each field rule runs only when that field changed. It then
 * refreshes location and VAT-number data, moves approval-governed fields into a change request,
 * notifies listeners when changes remain, and saves.
 */
using Newtonsoft.Json.Linq;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using AI.Interfaces.DTOs.Chat;
    using BusinessModel.Services.FinanceAdministration.CreditInsurance;
    using BusinessModel.Services.FinanceAdministration.Debtor;
    using BusinessModel.Services.FinanceAdministration.VAT;
    using BusinessModel.Services.Report.Pagero.Response;
    using Constants;
    using DataAccess.Validation;
    using global::FinanceAdministration.Logic;
    using global::FinanceAdministration.Logic.BookKeeping;
    using global::FinanceAdministration.Logic.Debtor;
    using global::FinanceAdministration.Logic.AdministrationFee;
    using global::FinanceAdministration.Logic.VAT;
    using Integration.Pagero.Logic.API;
    using Logic;
    using RestEngine.Patching;
    using ServiceModel.DTO.Core;
    using ServiceModel.DTO.FinanceAdministration;
    using ServiceModel.DTO.FinanceAdministration.AutomaticTasks;
    using Utility.FinanceAdministration.DataIntegrityCheck;
    using ServiceModel.DTO.FinanceAdministration.VAT;
    using ServiceModel.DTO.Settings;
    using ServiceModel.DTO.Settings.Company;
    using ServiceModel.DTO.Settings.Company.Approval;
    using ServiceModel.Exceptions;
    using ServiceModel.Notifications;
    using ServiceModel.Parameters.FinanceAdministration;
    using ServiceModel.Requests.BookKeeping;
    using ServiceModel.Requests.Core;
    using ServiceModel.Requests.Core.AutomaticTasks;
    using ServiceModel.Requests.FinanceAdministration;
    using ServiceModel.Requests.FinanceAdministration.CreditInsurance;
    using ServiceModel.Requests.FinanceAdministration.Debtor;
    using ServiceModel.Requests.FinanceAdministration.VAT;
    using Settings.Logic;
    using ServiceModel.Responses.Core;
    using ServiceModel.Requests.FinanceAdministration.AdministrationFee;
    using ServiceModel.Responses.FinanceAdministration;
    using StorageProvider;
    using ServiceModel.Requests.Report.Pagero;
    using ServiceModel.Requests.Settings;
    using ServiceModel.Requests.Settings.Company;
    using Logic.CreditInsurance;
    using ServiceModel.Requests.Integration.Skat;
    using DataAccess.Services.FinanceAdministration;
    using ServiceModel.Requests.Core.Communication;
    using ServiceModel.Requests.FinanceAdministration.Creditor;
    using ServiceModel.Requests.Report;
    using ServiceStack;
    using DTO.Settings.Company.ActiveField;
    using Microsoft.Extensions.Logging;
    using BusinessModel.Services.Report;
    using RestEngine.Shared;
    using WorkBook.Logic;
    using WorkBook.Logic.Authentication;
    using WorkBook.Logic.Responses.Core;
    using WorkBook.Shared.Constants.Enums;
    using WorkBook.Utility.Abstractions.Extensions;
    using Logic.Debtor.Village;
    using WorkBook.Integration.Service.DTO.Village;
    using WorkBook.RestEngine;
    using WorkBook.Utility;
    using DTO.FinanceAdministration.Debtor;
    using ServiceStack.OrmLite;
    using WorkBook.RestEngine.Authentication;
    using ServiceModel.Requests.Settings.API.Pagero;
    using Skat.v_08.ServiceModel.ProcessRequestResults;
    using WorkBook.Shared.LogicInterfaces.Business;
    using RequestReturnTypes = ServiceModel.Requests.FinanceAdministration.Debtor.ITSystem.RequestReturnTypes;
    using WorkBook.Integration.Logic.Services.API.Pagero;

    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Only ControlUser callers reach this query, which returns full ArpTrans rows as
        /// Transactions for one company.
        /// </summary>
        [RequiredRole(Enumerations.ERole.ControlUser)]
        public async Task<List<Transactions>> Get(DebtorTransactionsRequest request)
        {
            // Each WhereIf adds its condition only when its flag is true, so a request with just
            // CompanyId returns every open debtor transaction of that company. With Overdue true
            // and no DueDateCalc, FromOverdueDate caps DueDate from above and ToOverdueDate bounds
            // it from below. Overdue alone keeps rows with a non-zero remaining amount or a
            // DueDate already reached. The last clause uses DueDateCalc <= Duedate when Duedate is
            // set. Otherwise, if MinDueday or MaxDueday is set, it keeps rows whose DueDate or
            // DueDateCalc falls in that range; with neither set, a null expression is passed.
            return Db.Select(Db.From<ArpTrans>()
                  .Where(x => x.CompanyId == request.CompanyId && x.ClosedDate == null)
                  .Where(x => x.AccountType == (int)Enumerations.EAccountType.DEBITOR)
                  .WhereIf(request.AccountId.HasValue, x => x.AccountId == request.AccountId)
                  .WhereIf(request.Currency.HasValue, x => x.Currency == request.Currency)
                  .WhereIf(request.FromCutoffDate.HasValue, x => x.ArpTransDate >= request.FromCutoffDate)
                  .WhereIf(request.ToCutoffDate.HasValue, x => x.ArpTransDate <= request.ToCutoffDate)
                  .WhereIf(request.MethodId.HasValue, x => x.PayGroupId == request.MethodId)
                  .WhereIf(request.PayIdentifyingNumber != null, x => x.PayIdentifyingNumber == request.PayIdentifyingNumber)
                  .WhereIf((request.Overdue ?? false) && request.FromOverdueDate.HasValue && string.IsNullOrEmpty(request.DueDateCalc), x => x.DueDate <= request.FromOverdueDate)
                  .WhereIf((request.Overdue ?? false) && request.ToOverdueDate.HasValue && string.IsNullOrEmpty(request.DueDateCalc), x => x.DueDate >= request.ToOverdueDate)
                  .WhereIf((request.Overdue ?? false), x => x.RemainingAmount != 0 || x.DueDate <= DateTime.Now)
                  .WhereIf(!string.IsNullOrEmpty(request.DueDateCalc) && request.Overdue == true, x => x.DueDateCalc <= request.ToOverdueDate)
                  .WhereIf(request.PostingGroup.HasValue, x => x.PostingGroup == request.PostingGroup)
                  .WhereIfElse(request.Duedate.HasValue,
                    (x) => x.DueDateCalc <= request.Duedate,
                    (request.MinDueday != null || request.MaxDueday != null) ? (SqlExpression<ArpTrans> x) => (x.DueDate.BetweenIf(request.MinDueday, request.MaxDueday) || x.DueDateCalc.BetweenIf(request.MinDueday, request.MaxDueday)) : null)
                  );
        }

        /// <summary>
        /// Returns totals rather than rows, using the same open-debtor base filter as the
        /// transaction list but its own set of optional criteria.
        /// </summary>
        [RequiredRole(Enumerations.ERole.ControlUser)]
        public async Task<TransactionVisualizationAmountSum> Get(DebtorTransactionsVisualizationAmountsRequest request)
        {
            // Sums remaining and original amounts in both company and account currency, grouped by
            // CompanyId. FromDueDate and ToDueDate match on either ArpTransDate or ArpDueDate.
            // Unlike the list query, the overdue bounds apply without an Overdue flag:
            // FromOverdueDate is a lower and ToOverdueDate an upper bound on DueDate. A non-empty
            // DueDateCalc replaces both with DueDateCalc <= ToOverdueDate.
            var accountSum = Db.Select<TransactionVisualizationAmountSum>(q => q
            .Select(Db.Column<ArpTrans>(x => x.CompanyId))
            .Select($"SUM({Db.Column<ArpTrans>(x => x.RemainingAmountCompanyCurrency)})", "RemainingAmountCompanyCurrency")
            .Select($"SUM({Db.Column<ArpTrans>(x => x.OriginalAmountCompanyCurrency)})", "OriginalAmountCompanyCurrency")
            .Select($"SUM({Db.Column<ArpTrans>(x => x.RemainingAccountCurrency)})", "RemainingAccountCurrency")
            .Select($"SUM({Db.Column<ArpTrans>(x => x.OriginalAccountCurrency)})", "OriginalAccountCurrency")
            .From<ArpTrans>()
            .WhereValueInsensitive(x => x.CompanyId, request.CompanyId)
            .Where(x => x.ClosedDate == null)
            .Where(x => x.AccountType == (int)Enumerations.EAccountType.DEBITOR)
            .WhereValueInsensitive(x => x.AccountId, request.AccountId)
            .WhereValueInsensitive(x => x.Currency, request.Currency)
            .WhereIf(request.FromDueDate.HasValue, x => x.ArpTransDate >= request.FromDueDate || x.ArpDueDate >= request.FromDueDate)
            .WhereIf(request.ToDueDate.HasValue, x => x.ArpTransDate <= request.ToDueDate || x.ArpDueDate <= request.ToDueDate)
            .WhereIf(request.FromOverdueDate.HasValue && string.IsNullOrEmpty(request.DueDateCalc), x => x.DueDate >= request.FromOverdueDate)
            .WhereIf(request.ToOverdueDate.HasValue && string.IsNullOrEmpty(request.DueDateCalc), x => x.DueDate <= request.ToOverdueDate)
            .WhereIf(!string.IsNullOrEmpty(request.DueDateCalc), x => x.DueDateCalc <= request.ToOverdueDate)
            .WhereValueInsensitive(x => x.PayModeId, request.PaymentModeId)
            .WhereValueInsensitive(x => x.PayGroupId, request.PaymentMethodId)
            .WhereValueInsensitive(x => x.PayIdentifyingNumber, request.PayIdentifyingNumber)
            .WhereValueInsensitive(x => x.PostingGroup, request.PostingGroup)
            .WhereIfElse(request.Duedate.HasValue,
            (x) => x.DueDateCalc <= request.Duedate,
            (request.MinDueday != null || request.MaxDueday != null) ? (SqlExpression<ArpTrans> x) => (x.DueDate.BetweenIf(request.MinDueday, request.MaxDueday) || x.DueDateCalc.BetweenIf(request.MinDueday, request.MaxDueday)) : null)
            .GroupBy(x => x.CompanyId)
            .ToSelectStatement());
            // Grouping by CompanyId gives one row per matched company, so this is the single
            // company's sums, or null when no open debtor row matches.
            return accountSum.FirstOrDefault();
        }

        /// <summary>
        /// skipCompanyAccessCheck bypasses the finance access check. skipChangeRequest lets
        /// RequestStatus be changed and saves approval-governed fields directly instead of routing
        /// them into a change request.
        /// </summary>
        public async Task<FinancialPartner> Patch(PatchDebtorRequest request, bool skipCompanyAccessCheck = false, bool skipChangeRequest = false, MessageEnum? defaultChangeRequestMessage = null)
        {
            // A null request is rejected before the session or the patch is read.
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            
            // Account types numerically above DebtorEInvoiceContactPerson are refused; that value
            // and all lower ones may continue.
            var userAccountType = UserSession.UserAccountType;
            if (userAccountType > (int)WorkBook.Shared.Constants.Enums.UserAccountTypes.DebtorEInvoiceContactPerson)
                throw new WorkBookMessageException("You do not have access to update this");
            
            ////Load Data
            var arp = await this.PatchObject(_userSessionProvider, request.Patch);
            // The changed-field list is captured before any rule below alters Current. Values this
            // method sets itself, such as City or PrimarySupplyType, are therefore not in it and
            // never enter the change request.
            var changedFields = arp.GetChangedFields();

            ////Check for access
            if (!skipCompanyAccessCheck)
                await CheckAccessToFinance(arp.Original.CompanyId, allowMasterCompany: true);

            //// Disallow changes to these core fields
            if (arp.Changed(x => x.AccountNumber))
                throw new WorkBookMessageException("Use the specific API call to change AccountNumber");
            
            // CompanyId and AccountType are locked for every caller; only the account number gets
            // its own message above.
            arp.CheckForDisallowedChanges(x => new
            {
                CompanyId = x.CompanyId,
                AccountType = x.AccountType
            });

            // RequestStatus is locked only on the approval path. A caller passing
            // skipChangeRequest true may set it, for example after handling a change request.
            if (!skipChangeRequest)
            {
                arp.CheckForDisallowedChanges(x => new
                {
                    RequestStatus = x.RequestStatus
                });
            }

            ////Make sure account is not a creditor
            if (arp.Current.AccountType == (int)AccountTypes.Creditor)
                throw new WorkBookServerException("Use CreditorPatchRequest to patch a creditor.");
            
            // The name rules run only when the patch touches Name, so existing duplicates are not
            // re-checked on unrelated edits.
            if (arp.Changed(x => x.Name))
            {
                //Validate name
                if (string.IsNullOrEmpty(arp.Current.Name))
                    throw new WorkBookMessageException("Name is required");
                // Duplicates are refused unless the AllowDuplicateDebtorNames system variable is
                // true. The check compares the same account type and company and excludes this
                // record, so a creditor named like the debtor does not block it.
                var disallowedDebtorNamesExists = !GetSystemVariable<bool>(SystemVariableEnum.AllowDuplicateDebtorNames);
                if (disallowedDebtorNamesExists
                    && await Db.ExistsAsync<FinancialPartner>(Db
                        .From<FinancialPartner>()
                        .Where(x =>
                            x.AccountType == arp.Original.AccountType &&
                            x.Name == arp.Current.Name &&
                            x.CompanyId == arp.Current.CompanyId &&
                            x.Id != arp.Current.Id)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ValidateNameSpecialDuplicateErrorNotUnique), MessageEnum.ValidateNameSpecialDuplicateErrorNotUnique);
                }
            }
            
            // A sales tax code is validated against the company only when set to a value. Clearing
            // it to null skips the check.
            if (arp.Changed(x => x.SalesTaxCodeId) && arp.Current.SalesTaxCodeId != null)
            {
                await validateSalesTaxCode(arp.Current.SalesTaxCodeId.Value, arp.Current.CompanyId);
            }
            
            // Null clears the setting. A value of only spaces, such as "  ", is rejected, and any
            // other value must equal the Id of an electronic invoice type from
            // ElectronicInvoiceRequest.
            if (arp.Changed(x => x.EInvoiceCustomDefined) && arp.Current.EInvoiceCustomDefined != null )
            {
                if (arp.Current.EInvoiceCustomDefined.Trim().Length == 0)
                    throw new WorkBookServerException("Field EInvoiceCustomDefined must be null or have a valid value");
                    
                var electronicInvoices = await this.ResolveAsync<List<ElectronicInvoiceCustomVisualization>>(new ElectronicInvoiceRequest());
                var availableTypes = electronicInvoices.Select(x => x.Id);
                if (!availableTypes.Contains(arp.Current.EInvoiceCustomDefined))
                {
                    throw new WorkBookServerException("Invalid input in field EInvoiceCustomDefined");
                }
            }
            
            // These two rules keep supply type and default job consistent, and their order decides
            // conflicts. If a patch sets PrimarySupplyType to Job and DefaultJobId to 5, the first
            // rule nulls the job id. The second rule then sees null and leaves Job in place.
            if (arp.Changed(x => x.PrimarySupplyType) && arp.Current.PrimarySupplyType == (int)AssemblyCategories.Debtor.PrimarySupplyType.Job)
                arp.Current.DefaultJobId = null;
            
            if (arp.Changed(x => x.DefaultJobId) && arp.Current.DefaultJobId != null)
                arp.Current.PrimarySupplyType = (int)AssemblyCategories.Debtor.PrimarySupplyType.General;

            // CreditInsuranceAmount and ReminderChargeAmount must fit a SQL decimal(18,2); the
            // error message names the failing field.
            if (arp.Changed(x => x.CreditInsuranceAmount) && !SqlParametersValidator.ValidateSqlDecimal(arp.Current.CreditInsuranceAmount, 18, 2))
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncorrectinputParameter) + Environment.NewLine + "CreditInsuranceAmount", MessageEnum.IncorrectinputParameter);
            if (arp.Changed(x => x.ReminderChargeAmount) && !SqlParametersValidator.ValidateSqlDecimal(arp.Current.ReminderChargeAmount, 18, 2))
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncorrectinputParameter) + Environment.NewLine + "ReminderChargeAmount", MessageEnum.IncorrectinputParameter);
            
            // Validate ReportingGroup.
            if (arp.Changed(x => x.ReportingGroupId) && arp.Current.ReportingGroupId != null)
            {
                // The reporting group is validated through an in-process call. The in-process flag
                // is set here only if it was not already set, and released below only in that
                // case, so an outer in-process caller keeps its state.
                var isInProcessRequest = Request.IsInProcessRequest();
                if (!isInProcessRequest)
                    Request.SetInProcessRequest();
                await Post(new ValidateFinancialPartnerReportingGroupRequest
                {
                    AccountId = arp.Original.Id,
                    ReportingGroupId = arp.Current.ReportingGroupId.Value
                });
                if (!isInProcessRequest)
                    Request.ReleaseIfInProcessRequest();
            }
                
                        
            //Check if interest max percentages are respected
            if (arp.Changed(x => x.AccrualOfInterestYearPercent)
                && !SqlParametersValidator.ValidateSqlDecimal(arp.Current.AccrualOfInterestYearPercent, 18, 6))
                throw new WorkBookMessageException(GetMessage(MessageEnum.IncorrectinputParameter) + Environment.NewLine + "AccrualOfInterestYearPercent", MessageEnum.IncorrectinputParameter);

            //Validate ZipCode
            if (arp.AnyChanged(x => new
            {
                x.CountryId, x.CountryStateId, x.CountryCountyId, x.ZipCode
            }))
            {
                // Runs when any address field changed. The zip code and country fall back to the
                // stored values when the patch left them null, so changing only the country still
                // resolves against the saved zip code.
                var (countryId, countryState, countryCounty) = await RunInProcessAsync(async () =>
                {
                    var cityLocation = await this.ResolveAsync<GetCityLocationFromZipCodeResponse>(
                        new GetCityLocationFromZipCodeRequest 
                        { 
                            ZipCode = arp.Current.ZipCode ?? arp.Original.ZipCode, 
                            CountryId = arp.Current.CountryId ?? arp.Original.CountryId 
                        });
                    return (
                        cityLocation.CountryId, 
                        cityLocation.CountryStateId, 
                        cityLocation.CountryCountyId 
                    );
                });
           
                // The first lookup's country is written to Current before the second lookup
                // because that lookup reads arp.Current.CountryId.
                arp.Current.CountryId = countryId;
                arp.Current.CountryStateId = countryState;
                arp.Current.CountryCountyId = countryCounty;
                
                // The second lookup uses the zip code with the country from the first lookup, and
                // overwrites the country, state and county again and also sets City. Because it
                // runs last, its result is what is saved.
                var (newCountryId, city, newCountryState, newCountryCounty) = await RunInProcessAsync(async () =>
                {
                    // CountryCode is null, so this lookup works from the zip code and the
                    // CountryId chosen by the first lookup.
                    var location = await this.ResolveAsync<GetCountryAndCityFromZipcodeResponse>(
                        new GetCountryAndCityFromZipcodeRequest
                        {
                            ZipCode = arp.Current.ZipCode ?? arp.Original.ZipCode,
                            CountryId = arp.Current.CountryId,
                            CountryCode = null
                        });
                    return (
                        location.CountryId, 
                        location.City, 
                        location.CountryStateId, 
                        location.CountryCountyId);
                });
                // These assignments mark City and the location fields as changed on arp, but they
                // are absent from the changedFields list taken at the start.
                arp.Current.CountryId = newCountryId;
                arp.Current.City = city;
                arp.Current.CountryStateId = newCountryState;
                arp.Current.CountryCountyId = newCountryCounty;
            }
            
            // A debtor VAT code is checked only when set to a value. It must exist, belong to the
            // same company, and be neither a manual-correction code nor a vendor-invoice VAT line
            // code.
            if (arp.Changed(x => x.DebtorVATId) && arp.Current.DebtorVATId != null)
            {
                var debtorVat = await this.ResolveAsync<AccountReceiveableOrPayableVAT>(new ARPVATRequest() { Id = arp.Current.DebtorVATId.Value});
                if (debtorVat == null)
                {
                    // A missing code yields the ArpVATNotFound message exception. The other three
                    // cases throw server exceptions naming the VAT code.
                    throw this.MessageException(MessageEnum.ArpVATNotFound);
                }
                else
                {
                    if (debtorVat.CompanyId != arp.Current.CompanyId)
                    {
                        throw new WorkBookServerException($"The debtor vat code {debtorVat.VATCode} belongs to a different company than the holding account");
                    }
                    else if (debtorVat.ManualCorrectionCode)
                    {
                        throw new WorkBookServerException($"The debtor vat code {debtorVat.VATCode} is only for manual corrections of creditor invoices");
                    }
                    else if (debtorVat.VendorInvoiceVatLine)
                    {
                        throw new WorkBookServerException($"The debtor vat code {debtorVat.VATCode} is only for VAT lines on creditor invoices");
                    }
                }
            }
            
            //Patch VAt information
            arp.Current.PublicRegNoCheck = await ResolveAsync<int>(new CheckVatRequest
            {
                CountryId = arp.Current.CountryId,
                PublicRegistrationNumber = arp.Current.PublicRegistrationNumber,
                PublicRegistrationNumberCheckType = arp.Current.PublicRegNoCheckType,
                CompanyId = arp.Current.CompanyId
            });
                
            // The approval path runs after the VAT-number check, which reads the final CountryId,
            // so the check uses the location set above.
            if (!skipChangeRequest)
            {
                // Only active field setups for this company and the original account type are
                // loaded.
                var debtorChangedFields = await this.ResolveAsync<List<FinancialPartnerChangedFieldSetup>>(new FinancialPartnerChangedFieldsRequest
                {
                    CompanyId = arp.Current.CompanyId,
                    Type = arp.Original.AccountType,
                    Active = true
                });
                
                // Routing needs at least one active approval role for debtor changes in the
                // company; without one, every field is saved directly.
                var approvalRoles = await this.ResolveAsync<List<ApprovalRole>>(new ApprovalRolesRequest
                {
                    ApprovalTypeId = (int)WorkBook.Shared.Constants.Enums.ApprovalTypes.DebtorChange,
                    CompanyId = arp.Current.CompanyId,
                    Active = true
                });

                // Both lists must be non-empty. A company with governed fields but no approval
                // role, or the reverse, saves all changes directly.
                if (debtorChangedFields.Count() > 0 && approvalRoles.Count > 0)
                {
                    var dictionary = new Dictionary<int, Tuple<string, string>>();
                    // Walks the fields changed by the patch itself, as captured before the
                    // validation rules ran.
                    foreach (var changedField in changedFields)
                    {
                        // Fields missing from DebtorChangedFieldMapping are never governed.
                        // ReverseMapping turns the field name into the integer id used by the
                        // setups.
                        if (DebtorChangedFieldMapping.Mapping.ContainsValue(changedField))
                        {
                            var fieldKey = DebtorChangedFieldMapping.ReverseMapping[changedField];

                            if (debtorChangedFields.Any(x => x.FieldId == fieldKey && x.Active))
                            {
                                // Each governed field records its original value as text and the
                                // raw patched value. ResetField then reverts Current so the new
                                // value waits for approval instead of being saved now.
                                dictionary.Add(fieldKey, new Tuple<string, string>(arp.OriginalPropertyValueAsString(changedField), request.Patch[changedField]));
                                arp.ResetField(changedField);
                            }
                        }
                    }
                    
                    // The request is built for every governed case but sent only when at least one
                    // field was diverted.
                    var changeRequestRequest = new FinancialPartnerChangeRequestRequest
                    {
                        Id = arp.Current.Id,
                        Type = arp.Original.AccountType,
                    };
                    
                    if (dictionary.Count > 0)
                    {
                        changeRequestRequest.ChangedFields = dictionary;
                        // The change request is sent in-process, and arp.Refresh is awaited before
                        // the remaining changes are checked and saved.
                        await RunInProcessAsync(() => this.SendInProcess<FinancialPartnerChangeRequestResponse>(changeRequestRequest));
                        await arp.Refresh();
                    }
                }
            }
            
            //Raise event
            if (arp.GetChangedFields().Count > 0)
            {
                // Notifications go out only when changes remain after routing. GetChangedFields is
                // evaluated again here, so diverted fields are not counted, while values set by
                // this method are. Two messages are sent: a typed debtor notification and an
                // AccountUpdated websocket message with id, company, account type and action.
                SendToChannel(new FinanceDebtorUpdatedNotification(arp.Current, NotificationType.Updated));
                SendToChannel($"{WorkBook.Shared.ServiceModel.Notifications.WebSocketTypes.AccountUpdated}", new { id = arp.Current.Id, companyId = arp.Current.CompanyId, accountType = arp.Current.AccountType, action = "Update" });}
            // Execute(true) runs even when nothing changed and returns its result as the patched
            // FinancialPartner.
            return await arp.Execute(true);
        }
    }
}

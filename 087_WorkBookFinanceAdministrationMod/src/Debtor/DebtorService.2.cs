/*
 * Serves the debtor endpoints: invoicing-email validation, validated patching of financial
 * partners with approval routing, account-number changes, balance and transaction lookups,
 * statement-of-account emailing and an EU VIES check of registration numbers. The constructor
 * builds two collaborators from members inherited from WorkBookService: a debtor validation
 * service and the statement-of-account report logic. Both Patch overloads go through
 * patchInternalRequest. It validates the patch, calls other services in process
 * (Get(CheckVatRequest) among them), moves fields that need approval into a change request, sends
 * update notifications and finally writes the row. Post(AccountChangeAccountNumber) is the only
 * way to change an account number.
 */
using FennoRel.FinanceAdministration.Logic.Shared;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
using System.Linq.Expressions;
// using WorkBook.FinanceAdministration.Logic.Extensions.Account; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.Validation;
using WorkBook.FinanceAdministration.Logic.Validation.Debtors;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.Module.ExternalViesVatService;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Extensions.Finance; (namespace held by no part)
// using WorkBook.RestEngine.Extensions.Settings; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Patching.Storage; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Constants; (namespace held by no part)
// using WorkBook.Settings.Logic.Extensions.Jobs; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Constants;
using WorkBook.Shared.DataAccess.Finance_and_Administration;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Available; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.HoldingAccountExplode; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
// using WorkBook.Shared.ServiceModel.DTO.Report.Financial; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Report.Standard; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Financial; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ARP; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtors;
using UserSessionAccessLevel = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    /// <summary>
    /// Service for manipulating debtors and debtor information.
    /// </summary>
    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Used only by the invoicing-email validation endpoint.
        /// </summary>
        private readonly IDebtorValidationService _debtorsValidationService;
        /// <summary>
        /// Used only by the statement-of-account PUT, which hands it the request data and reads
        /// back the debtors that were skipped.
        /// </summary>
        private readonly IDebtorStatementOfAccountReportsLogic _debtorStatementOfAccountReports;

        /// <summary>
        /// The reports whose parameters need the statement's from date (DebtorStatementOfAccountReportsLogic's
        /// SetReport225Or522Parameters refuses a missing FromDate); the statement-of-account PUT asks for it up front.
        /// </summary>
        private readonly HashSet<int> _reportsRequiresFromDate = [(int)ReportTypeEnum.DebtorAgingReport, (int)ReportTypeEnum.DebtorPaymentAndAdvanceHistoryReport];

        /// <summary>
        /// Creates its collaborators directly instead of receiving them. Two separate
        /// FinanceRepositoriesContainer instances are built over the same connector and resolver:
        /// one for validation and one for the report logic.
        /// </summary>
        public DebtorService()
        {
            _debtorsValidationService = new DebtorValidationService(
                new FinanceRepositoriesContainer(_dbConnector, _workbookResolver),
                new EmailAddressValidationService());

            var financeReportService = new FinanceReportService(_runInProcessExecutor, _workbookResolver);

            var financeDocumentsService = new FinanceDocumentsService(_runInProcessExecutor, _workbookResolver, _configurationFromDb);

            var financeMailDraftService = new FinanceMailDraftService(_runInProcessExecutor, _workbookResolver);
            var financeRepositoriesContainerService = new FinanceRepositoriesContainer(_dbConnector, _workbookResolver);

            // The report logic gets the report, document and mail-draft services, configuration,
            // session and settings access, repositories, an email validator and a querier over
            // receivable transactions.
            _debtorStatementOfAccountReports = new DebtorStatementOfAccountReportsLogic(
                financeReportService,
                financeDocumentsService,
                financeMailDraftService,
                _configurationFromDb,
                _userSessionProvider,
                _settingsAccessChecker,
                financeRepositoriesContainerService,
                new EmailAddressValidationService(), new AccountReceivableTransactionsQuerier(_dbConnector));
        }

        /// <summary>
        /// Validates, if all debtor's invoicing debtors have set email addresses for invoicing.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns><see cref="DebtorsInvoicingEmailValidationResponse"/></returns>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task<DebtorsInvoicingEmailValidationResponse> Post(DebtorsInvoiceEmailValidationRequest request)
        {
            // Access is checked before the ids are looked at, so a caller without finance access
            // is refused even when the request carries no ids.
            await CheckAccessToFinance(request.CompanyId);

            // A null or empty id list skips straight to the exception at the end, as does a
            // validation result with no entries.
            if (request.Ids != null && request.Ids.Any())
            {
                var validationResult = await _debtorsValidationService.ValidateInvoicingEmails(request.Ids);
                if (validationResult.Any())
                {
                    // Splits the results into two dictionaries of debtor id to name. For example,
                    // debtor 5 valid and debtor 7 invalid gives Valid {5: name} and Invalid {7:
                    // name}. ToDictionary throws if the same debtor id appears twice within one
                    // group.
                    return new DebtorsInvoicingEmailValidationResponse
                    {
                        ValidEmailDebtors = validationResult.Where(x => x.IsValid).ToDictionary(i => i.Debtor.Id, i => i.Debtor.Name),
                        InvalidEmailDebtors = validationResult.Where(x => !x.IsValid).ToDictionary(i => i.Debtor.Id, i => i.Debtor.Name)
                    };
                }
            }

            // Reached only when there were no ids or no results; a result where every debtor is
            // invalid still returns normally.
            throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.Financeadministration_Debtor_Invoicing_Email_Validation_Failed), Shared.Constants.MessageEnum.Financeadministration_Debtor_Invoicing_Email_Validation_Failed);
        }

        /// <summary>
        /// Shared by both Patch overloads. skipChangeRequest lets RequestStatus change and bypasses
        /// approval routing; skipCompanyAccessCheck drops the finance access check.
        /// </summary>
        private async Task<FinancialPartner> patchInternalRequest(AccountPatchRequest request, bool skipChangeRequest = false, bool skipCompanyAccessCheck = false)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Account types above 3 are refused before the patch is even loaded.
            if (UserSession.UserAccountType > 3)
                throw new WorkBookMessageException("You do not have access to update this");

            // Builds Original (stored) and Current (patched) copies from request.Patch. The
            // changed-field list taken here is what the approval loop walks further down.
            var patchObject = await PatchDataObjectExtensions.PatchObject<FinancialPartner>(this, _userSessionProvider, request.Patch);

            var changes = patchObject.GetChangedFields();

            if (!skipCompanyAccessCheck)
            {
                // Checked against the stored company, which the patch cannot alter (see the
                // disallowed changes below).
                await CheckAccessToFinance(patchObject.Original.CompanyId);
            }

            // Account numbers change only through Post(AccountChangeAccountNumber), which checks
            // uniqueness per company and account type.
            if (patchObject.Changed(x => x.AccountNumber))
                throw new WorkBookMessageException("Use the specific API call to change AccountNumber");

            // CompanyId and AccountType can never change here; RequestStatus may change only when
            // skipChangeRequest is true.
            patchObject.CheckForDisallowedChanges(x => new {x.CompanyId, x.AccountType});

            if (!skipChangeRequest)
                patchObject.CheckForDisallowedChanges(x => new {x.RequestStatus});

            // Current.AccountType equals the stored type because changing it was refused above.
            if (patchObject.Current.AccountType == (int)AccountType.Creditor)
                throw new WorkBookServerException("Use CreditorPatchRequest to patch a creditor.");

            // Uniqueness is enforced only when the system variable AllowReuseOfDebtorName is
            // false. The match covers the same account type and company and excludes the account
            // itself. Renaming debtor 10 to "Acme" fails if debtor 12 in that company is already
            // "Acme"; it passes if debtor 10 is the only "Acme".
            if (patchObject.Changed(x => x.Name))
            {
                if (string.IsNullOrEmpty(patchObject.Current.Name))
                    throw new WorkBookMessageException("Name is required");

                var exists = !GetSystemVariable<bool>(SystemVariableEnum.AllowReuseOfDebtorName);
                if (exists)
                    exists = await Db.ExistsAsync(Db.From<FinancialPartner>()
                        .Where(x => x.AccountType == patchObject.Original.AccountType && x.Name == patchObject.Current.Name && x.CompanyId == patchObject.Current.CompanyId && x.Id != patchObject.Current.Id));

                if (exists)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DebAccountWithThisNameAlreadyExists), MessageEnum.DebAccountWithThisNameAlreadyExists);
            }

            // Checked only when set to a value; clearing the sales tax code is allowed.
            if (patchObject.Changed(x => x.SalesTaxCodeId) && patchObject.Current.SalesTaxCodeId != null)
                await validateSalesTaxCode(patchObject.Current.SalesTaxCodeId!.Value, patchObject.Current.CompanyId);

            if (patchObject.Changed(x => x.EInvoiceCustomDefined) && patchObject.Current.EInvoiceCustomDefined != null)
            {
                // A whitespace-only value is refused. Any other value must equal the Id of one of
                // the rules returned by ElectronicInvoiceRequest.
                if (patchObject.Current.EInvoiceCustomDefined.Trim().Length == 0)
                    throw new WorkBookServerException("Field EInvoiceCustomDefined must be null or have a valid value");

                var existingCustomRules = (await ResolveAsync(new ElectronicInvoiceRequest())).Select(x => x.Id);

                if (!existingCustomRules.Contains(patchObject.Current.EInvoiceCustomDefined))
                    throw new WorkBookServerException("Invalid input in field EInvoiceCustomDefined");
            }

            // PrimarySupplyType and DefaultJobId are coupled: switching to Service clears the job,
            // and setting a job forces Product. If a patch sends Service together with a job id,
            // this line clears the job, so the next check sees null and the account ends as
            // Service with no job.
            if (patchObject.Changed(x => x.PrimarySupplyType) && patchObject.Current.PrimarySupplyType == (int)PrimarySupplyType.Service)
                patchObject.Current.DefaultJobId = null;

            if (patchObject.Changed(x => x.DefaultJobId) && patchObject.Current.DefaultJobId != null)
                patchObject.Current.PrimarySupplyType = (int)PrimarySupplyType.Product;

            // The amount must fit a SQL decimal(18,2), so 12.345 fails. The field name is appended
            // to the message on a new line.
            if (patchObject.Changed(x => x.CreditInsuranceAmount) && !SqlParametersValidator.ValidateSqlDecimal(patchObject.Current.CreditInsuranceAmount, 18, 2))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue) + Environment.NewLine + nameof(FinancialPartner.CreditInsuranceAmount), MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue);

            if (patchObject.Changed(x => x.ReminderChargeAmount) && !SqlParametersValidator.ValidateSqlDecimal(patchObject.Current.ReminderChargeAmount, 18, 2))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue) + Environment.NewLine + nameof(FinancialPartner.ReminderChargeAmount), MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue);

            if (patchObject.Changed(x => x.ReportingGroupId) && patchObject.Current.ReportingGroupId.HasValue)
            {
                // Any is called directly rather than through ResolveAsync, so the in-process flag
                // is set around the call when it is not already set. The flag is released
                // afterwards only if this method set it, which leaves an outer in-process caller's
                // flag untouched.
                var wasinprocess = Request.IsInProcessRequest();
                if (!wasinprocess)
                    Request.SetInProcessRequest();
                
                var validateFinancialPartnerReportingGroupRequest = new ValidateFinancialPartnerReportingGroupRequest
                {
                    AccountId             = patchObject.Original.Id,
                    ReportingGroupId      = patchObject.Current.ReportingGroupId!.Value
                };
                
                // The result is discarded; only an exception from the reporting-group validation
                // stops the patch.
                await Any(validateFinancialPartnerReportingGroupRequest);

                if (!wasinprocess)
                    Request.ReleaseIfInProcessRequest();
            }
            
          
            // The percentage allows six decimals (decimal(18,6)), so 8.1234567 fails.
            if (patchObject.Changed(x => x.AccrualOfInterestYearPercent) && !SqlParametersValidator.ValidateSqlDecimal(patchObject.Current.AccrualOfInterestYearPercent, 18, 6))
                throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue) + Environment.NewLine + nameof(FinancialPartner.AccrualOfInterestYearPercent), MessageEnum.ErrorParametersNotValidTooManyDecimalPlacesOrLargerThanMaximumValue);

            // Any address change is normalised in two in-process steps. The first returns a
            // corrected country, state and county. The second receives change flags plus the
            // corrected values and returns country, city, state and county, which overwrite
            // Current.
            if (patchObject.AnyChanged(x => new {x.CountryId, x.CountryStateId, x.CountryCountyId, x.ZipCode}))
            {
                var result = await RunInProcessAsync(async () => await ResolveAsync(new CountryValidationCheckRequest { Id = patchObject.Current.CountryId, StateId = patchObject.Current.CountryStateId, CountyId = patchObject.Current.CountryCountyId }));

                patchObject.Current.CountryId = result.Item1;
                patchObject.Current.CountryStateId = result.Item2;
                patchObject.Current.CountryCountyId = result.Item3;

                var result2 = await RunInProcessAsync(async () => 
                    await ResolveAsync(new HandleAddressChangesRequest
                    {
                        PostCodeChanged = patchObject.Changed(x => x.ZipCode),
                        CountryChanged  = patchObject.Changed(x => x.CountryId),
                        StateIdChanged  = patchObject.Changed(x => x.CountryStateId),
                        PostCode        = patchObject.Current.ZipCode,
                        CountryId       = patchObject.Current.CountryId,
                        CountyId        = patchObject.Current.CountryCountyId,
                        StateId         = patchObject.Current.CountryStateId,
                        City            = patchObject.Current.City
                    }));

                patchObject.Current.CountryId       = result2.Item1;
                patchObject.Current.City            = result2.Item2;
                patchObject.Current.CountryStateId  = result2.Item3;
                patchObject.Current.CountryCountyId = result2.Item4;
            }

            // A newly set debtor VAT code must exist, belong to the account's company, and be
            // neither a manual-correction code nor a vendor-invoice VAT line.
            if (patchObject.Changed(x => x.DebtorVATId) && patchObject.Current.DebtorVATId != null)
            {
                // Validate the vat code
                var debtorVATRequest = new ARPVATRequest { Id = patchObject.Current.DebtorVATId.Value };

                var debVat = await ResolveAsync(debtorVATRequest);

                if (debVat == null)
                    throw MessageException(MessageEnum.AccountingPlan_LiquidityPlan_TheAccountingPlanAccountCodeCouldNotBeFound);

                if (debVat.CompanyId != patchObject.Current.CompanyId)
                    throw new WorkBookServerException($"The debtor vat code {debVat.VATCode} belongs to a different company than the holding account");

                if (debVat.ManualCorrectionCode)
                    throw new WorkBookServerException($"The debtor vat code {debVat.VATCode} is only for manual corrections of creditor invoices");

                if (debVat.VendorInvoiceVatLine)
                    throw new WorkBookServerException($"The debtor vat code {debVat.VATCode} is only for VAT lines on creditor invoices");
            }

            // Check VAT number is valid
            var check = await ResolveAsync(new CheckVatRequest
            {
                CountryId                     = patchObject.Current.CountryId, 
                PublicRegistrationNumber      = patchObject.Current.PublicRegistrationNumber, 
                PublicRegistrationNumberCheckType = patchObject.Current.PublicRegNoCheckType,
                CompanyId                     = patchObject.Current.CompanyId
            });

            // The VAT check runs on every patch, not only when the number or country changed. Its
            // result (1 not checked, 2 valid, 3 invalid; see Get(CheckVatRequest)) is stored, so
            // PublicRegNoCheck can change even when the client did not send it.
            patchObject.Current.PublicRegNoCheck = (int)check;

            // Routing is skipped for internal patches. Otherwise it happens only when the company
            // has at least one active field setting and at least one active approval role for
            // financial partners.
            if (!skipChangeRequest)
            {
                // Determine if the changed fields have settings setup to require change requests
                var fieldsRequiringApproval = await ResolveAsync(new FinancialPartnerChangedFieldsRequest { CompanyId = patchObject.Current.CompanyId, Type = patchObject.Original.AccountType, Active = true });

                var fp = await ResolveAsync(new ApprovalRolesRequest { ApprovalTypeId = (int)ApprovalType.FinancialPartner, CompanyId = patchObject.Current.CompanyId, Active = true });

                // Create requests for any changed fields in need of approval
                if (fieldsRequiringApproval.Count() > 0 && fp.Count > 0)
                {
                    // Keyed by field id; each value holds the stored value as a string and the raw
                    // value from the patch.
                    var arpChangedFields = new Dictionary<int, Tuple<string, string>>();

                    foreach (var changedField in changes)
                    {
                        // Only fields known to DebtorChangedFieldMapping can need approval; any
                        // other changed field is written directly.
                        if (DebtorChangedFieldMapping.Mapping.ContainsValue(changedField))
                        {
                            var fieldId = DebtorChangedFieldMapping.ReverseMapping[changedField];
                            if (fieldsRequiringApproval.Any(x => x.FieldId == fieldId && x.Active))
                            {
                                arpChangedFields.Add(fieldId, new Tuple<string, string>(patchObject.OriginalPropertyValueAsString(changedField), request.Patch[changedField]));
                                // Reverting the field in Current keeps it from being written now,
                                // so the new value waits in the change request.
                                patchObject.ResetField(changedField);
                            }
                        }
                    }

                    if (arpChangedFields.Count > 0)
                    {
                        // One change request carries every field that needs approval, and it is
                        // sent in process as a PUT.
                        var arpChangeRequest = new FinancialPartnerChangeRequestRequest { Id = patchObject.Current.Id, Type = patchObject.Original.AccountType, ChangedFields = arpChangedFields };

                        await RunInProcessAsync(async () =>
                        {
                            await ResolveAsync(arpChangeRequest, "PUT");
                        });

                        // Reloads Current from storage after the change request has been
                        // registered and before the remaining changes are checked and written.
                        await patchObject.Refresh(RefreshMode.CurrentFromStorage);
                    }
                }
            }

            // All ok push to db      
            if (patchObject.GetChangedFields().Count() > 0)
            {
                // Notifications go out only when something is left to write, so a patch whose
                // fields all went to approval sends none. They are sent before Execute writes the
                // row.
                SendToChannel(new FinanceDebtorUpdatedNotification(patchObject.Current, NotificationType.Update));
                SendToChannel("AccountUpdated", new { AccountId = patchObject.Current.Id, CompanyId = patchObject.Current.CompanyId, AccountType = patchObject.Current.AccountType, Method = "Update" });
            }

            // Persists the remaining changes and returns the resulting FinancialPartner.
            return await patchObject.Execute();
        }

        /// <summary>
        /// Patches an account, internal call that has no validation but a company fk is required.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<FinancialPartner> Patch(AccountPatchRequestInternalRequest request)
        {
            // Only in-process callers may use this overload. It always skips approval routing and
            // may skip the company access check on request.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            }

            return await patchInternalRequest(new AccountPatchRequest()
            {
                Patch = request.Patch
            },skipChangeRequest: true,
            skipCompanyAccessCheck: request.SkipCompanyAccessCheck);
        }

        /// <summary>
        /// Base method to patch accounts.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        [RequiredRoleAttribute("2")]
        public async Task<FinancialPartner> Patch(AccountPatchRequest request)
        {
            // The public path runs every check, including approval routing and the company access
            // check.
            return await patchInternalRequest(request);
        }

        public async Task<List<DebtorListJob>> Get(DebtorsJobRequest request)
        {
            // Blocked entries are included only when IncludeBlocked is true. No finance access
            // check is made here.
            return await Db.SelectAsync<DebtorListJob>(x => x.JobId == request.JobId && (!x.Blocked || request.IncludeBlocked));
        }

        /// <summary>
        /// Renames an account number within one company and account type, for debtors or creditors
        /// alike.
        /// </summary>
        [RequiredRole(UserSessionAccessLevel.Administrator)]
    public async Task Post(AccountChangeAccountNumber request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Uses the same account-type limit as patching.
            if (UserSession.UserAccountType > 3)
                throw new WorkBookMessageException("You do not have access to update this");

            await CheckAccessToFinance(request.CompanyId);

            // Blank or whitespace-only numbers are refused before the transaction starts.
            if (string.IsNullOrWhiteSpace(request.NewAccountNumber))
                throw new WorkBookMessageException(GetMessage(MessageEnum.NewAccountNumberCanNotBeBlank), MessageEnum.NewAccountNumberCanNotBeBlank);

            // The lookup, the uniqueness count and the update run in one transaction, so they
            // commit or fail together.
            await CreateTransactionAsync(async () =>
            {
                var account = await Db.SingleAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId && x.AccountNumber == request.AccountNumber && x.AccountType == request.AccountType);

                // The message names a debtor when AccountType is Debtor and a creditor otherwise.
                if (account == null)
                {
                    if (request.AccountType == (int)AccountType.Debtor)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorDebNotFound), MessageEnum.ErrorDebNotFound);
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DirectCreInvCanNotFind_TheCreditorAccountNumber_1_Was_NotFound), MessageEnum.DirectCreInvCanNotFind_TheCreditorAccountNumber_1_Was_NotFound);
                }

                // A new number equal to the old one counts the account itself and fails as already
                // existing. For example, renaming 1001 to 1001 throws, while 1001 to 1002 passes
                // if no 1002 exists.
                if (await Db.CountAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId && x.AccountNumber == request.NewAccountNumber && x.AccountType == request.AccountType) > 0)
                {
                    if (request.AccountType == (int)AccountType.Debtor)
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_DEB_ALREADY_EXISTING), MessageEnum.ERROR_DEB_ALREADY_EXISTING);
                    // ReSharper disable once StringLiteralTypo
                    throw new WorkBookMessageException(GetMessage(MessageEnum.OpCreatorOpdaterMedlemsnrTheNewCreditorAccountNumberAlreadyExists).Replace("¤T1¤", request.NewAccountNumber), MessageEnum.OpCreatorOpdaterMedlemsnrTheNewCreditorAccountNumberAlreadyExists);
                }

                account.AccountNumber = request.NewAccountNumber;

                // Writes only the AccountNumber column of this row.
                await Db.UpdateOnlyFieldsAsync(account, x => new { x.AccountNumber }, x => x.Id == account.Id);

                // Debtors and creditors get different typed notifications; the AccountUpdated
                // channel message is sent for both.
                if (request.AccountType == (int)AccountType.Debtor)
                    SendToChannel(new FinanceDebtorUpdatedNotification(account, NotificationType.Update));
                else
                    SendToChannel(new CreditorUpdatedNotification(account, NotificationType.Update));

                SendToChannel("AccountUpdated", new { AccountId = account.Id, CompanyId = account.CompanyId, AccountType = account.AccountType, Method = "Update" });
            });
        }

        [RequiredRole(UserSessionAccessLevel.Administrator)]
        public async Task<AccountReceivablePayableBalanceVisualization> Get(DebtorBalenceRequest request)
        {
            // A missing account returns null; a creditor id is refused instead of being returned.
            var debtor = await this.getAccountReceivablePayableBalanceVisualizationAsync(request.Id);

            if (debtor == null)
                return null;

            if (debtor.ArpAccountType == (int)AccountType.Creditor)
                throw new WorkBookServerException("Account is a creditor. Validate input or use CreditorBalanceVisualizationRequest instead.");

            return debtor;
        }

        [RequiredRole(UserSessionAccessLevel.Administrator)]
        public async Task<List<AccountReceivablePayableBalanceVisualization>> Get(DebtorsBalenceRequest request)
        {
            // Returns every debtor of the company, filtered by the Blocked flag from the request.
            return await this.getAccountsReceivablePayableBalanceVisualizationAsync(request.CompanyId, request.Blocked, (int)AccountType.Debtor);
        }

        [RequiredRole(UserSessionAccessLevel.Administrator)]
        public async Task<Transactions> Get(DebtorTransactionRequest request)
        {
            // Filtering on both company and id means an id from another company returns null
            // instead of that company's row.
            await CheckAccessToFinance(request.CompanyId);

            var query = Db.From<Transactions>();
            query.Where(x => x.CompanyId == request.CompanyId);
            query.Where(x => x.Id == request.Id);

            return await Db.SingleAsync(query);
        }

        #region StatementOfAccounts
        /// <summary>
        /// Emails statement-of-account reports to the selected debtors and returns a summary
        /// message.
        /// </summary>
        [RequiredRole("2")]
        public async Task<BackgroundWorkResponse> PUT(GenerationOfStatementOfAccountReportsBackgroundRequest request)
        {
            // Ids are turned into sets, so duplicates collapse, and a null body becomes an empty
            // string. InvoicesMessage is the localised text added when open invoices are included.
            var reportCreateData = new StatementOfAccountReportsCreate
            {
                DebtorIds = request.Data.DebtorIds.ToWBHashSet(),
                ReportIds = request.Data.ReportIds.ToWBHashSet(),
                Subject = request.Data.Subject,
                Body = request.Data.Body ?? string.Empty,
                IncludeSignature = request.Data.AppendSignature,
                CcMe = request.Data.Cc,
                From = request.Data.From,
                IncludeOpenInvoices = request.Data.IncludeOpenInvoices,
                FromDate = request.Data.FromDate,
                ToDate = request.Data.ToDate,
                CompanyId = request.Data.CompanyId,
                InvoicesMessage = GetMessage(MessageEnum.FinanceReports_Message_IncludeOpenInvoices)
            };

            // Refused up front when a report in _reportsRequiresFromDate is requested without a
            // from date.
            if (reportCreateData.FromDate == null && reportCreateData.ReportIds.Any(x => _reportsRequiresFromDate.Contains(x)))
            {
                throw new WorkBookMessageException((WorkBookMessage)_messageProvider.GetMessage(MessageEnum.FinanceReports_Message_ReportNeedsDateFrom));
            }

            // Only the names of skipped debtors are kept from the result; they feed the response
            // message.
            var skippedDebtors = (await _debtorStatementOfAccountReports.GenerateDebtorStatementOfAccountReportsEmails(reportCreateData)).GetValue(_messageProvider).SkippedDebtors;

            return new BackgroundWorkResponse
            {
                Message = GetResponseMessage(skippedDebtors, reportCreateData.DebtorIds.Count)
            };
        }

        /// <summary>
        /// Picks one of three messages. With 3 debtors, 3 skipped gives "all skipped", 1 skipped
        /// gives "some skipped", and 0 gives "sending". An empty debtor set with nothing skipped
        /// matches 0 == 0 and gives the all-skipped message with an empty list.
        /// </summary>
        private string GetResponseMessage(List<string> skippedDebtors, int inputDebtorsCount)
        {
            if(skippedDebtors.Count == inputDebtorsCount)
            {
                return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_AllEmailsSkipped) + " " + string.Join(", ", skippedDebtors);
            }

            if (skippedDebtors.Any())
            {
                return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_SomeEmailsSkipped) + " " + string.Join(", ", skippedDebtors);
            }

            return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_StatementOfAccountSending);
        }
        #endregion

        /// <summary>
        /// Validates a public registration number through EU VIES (check type 1): 1 Not checked, 2 Valid, 3 Invalid.
        /// A blank country or number, another check type, company variable 14 switched off, a country outside the EU
        /// or a VIES call that could not be completed all answer 1.
        /// </summary>
        public async Task<int> Get(CheckVatRequest request)
        {
            const int notChecked = 1, valid = 2, invalid = 3;

            if (request.CountryId == null || string.IsNullOrWhiteSpace(request.PublicRegistrationNumber) || request.PublicRegistrationNumberCheckType != 1)
                return notChecked;

            // Falls back to the session's company when the request has none. An unset variable
            // counts as switched off.
            if (GetCompanyVariable<bool?>(request.CompanyId ?? UserSession.CompanyId, CompanyVariableEnum.UseEuViesValidation) != true)
                return notChecked;

            var country = await Db.SingleByIdAsync<CountryDTO>(request.CountryId.Value);
            if (country == null || !country.EuCountry || string.IsNullOrEmpty(country.Iso2Cd))
                return notChecked;

            // Dashes, periods and spaces are ignored, and a prefix of the country's iso code is accepted.
            var vatNumber = new string(request.PublicRegistrationNumber.Where(c => c != '-' && c != '.' && !char.IsWhiteSpace(c)).ToArray());
            // For example, "DE-123.456 789" is cleaned to "DE123456789" and then stripped to
            // "123456789". The prefix match ignores case.
            if (vatNumber.StartsWith(country.Iso2Cd, StringComparison.OrdinalIgnoreCase))
                vatNumber = vatNumber.Substring(country.Iso2Cd.Length);
            // Input made only of separators and the country prefix is left not checked.
            if (vatNumber.Length == 0)
                return notChecked;

            // The country code is sent in upper case. A null answer means the VIES call did not
            // complete and maps to not checked; true maps to 2 and false to 3.
            var isValid = await TryResolve<IVatServiceClient>().CheckVatNumberAsync(country.Iso2Cd.ToUpperInvariant(), vatNumber);
            return isValid == null ? notChecked : isValid.Value ? valid : invalid;
        }
    }
}

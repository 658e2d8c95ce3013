/*
 * Applies a partial update to an existing creditor record (a FinancialPartner whose account type
 * is not 0) and returns the resulting object. The request's patch is loaded into a patch object
 * that holds the stored Original and the patched Current. The caller's flags decide which fields
 * stay locked. Changed fields are then normalised and validated against the database and other
 * services. When change requests are enabled, configured fields are moved out of the patch into an
 * approval request. Whatever still differs is saved, logged and announced on channels.
 */
using Newtonsoft.Json;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
using WorkBook.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Media.Services;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report.Filter;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Log;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Report;
using WorkBook.Shared.ServiceModel.Requests.Auth;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.WorkOrder;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine.Shared.Authentication;

/// <summary>
/// <para>Service file for Creditor</para>
/// <para>This is a generic service for DTO.Creditor</para>
/// </summary>
public partial class CreditorService : WorkBookService
{
    #region Requests

    /// <summary>
    /// Update a existing Creditor
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [AddHeader(ContentType = MimeTypes.ProtoBuf)]
    [AddHeader(ContentType = MimeTypes.Json)]
    public async Task<FinancialPartner?> Patch(CreditorPatchRequest request, bool skipChangeRequest = false, bool allowEditHoldingAccount = false, bool allowChangeAccountNumber = false, bool skipCompanyAccessCheck = false)
    {
        // A null request fails here, before any session, database or service work.
        if (request == null) throw new ArgumentNullException(nameof(request));

        // Users whose account type is above 3 are refused. For example, 4 throws and 3 passes.
        if (UserSession.UserAccountType > 3)
            throw new WorkBookMessageException("You do not have access to update this");

        // Every later step reads po.Original for the stored state and po.Current for the patched
        // state, and Current is what the method returns.
        var po = await this.PatchObject(_userSessionProvider, request.Patch);
        // Because CompanyId and AccountType are locked here, later code can use Original and
        // Current for these two values interchangeably.
        po.CheckForDisallowedChanges(x => new { x.CompanyId, x.AccountType});
        // RequestStatus can only be edited when the caller passes skipChangeRequest, which is the
        // same flag that bypasses the approval routing further down.
        if (!skipChangeRequest)
            po.CheckForDisallowedChanges(x => new { x.RequestStatus});
        // When the stored record has a BankId, only PublicRegistrationNumber and ReportingGroupId
        // may change unless the caller allows it. Any other change raises the
        // holding-account-locked message.
        if (po.Original.BankId != null && !allowEditHoldingAccount)
            po.CheckForAllowedChanges(x => new { x.PublicRegistrationNumber, x.ReportingGroupId },
                new WorkBookMessageException(GetMessage(MessageEnum.CreditorHoldingAccountIsLocked),
                    MessageEnum.CreditorHoldingAccountIsLocked));
        // The account number is locked unless the caller explicitly permits changing it.
        if (!allowChangeAccountNumber)
            po.CheckForDisallowedChanges(x => new { x.AccountNumber});

        // Switching EmployeeCreditor on forces ExemptPayWhenPaid to true, overriding any value
        // sent in the same patch. A creditor that already is an employee creditor cannot have
        // ExemptPayWhenPaid edited.
        if (po.Changed(x => po.Current.EmployeeCreditor) && po.Current.EmployeeCreditor)
        {
            po.Current.ExemptPayWhenPaid = true; // an employee is always marked as not eligible for pay when paid
        }
        else if (po.Current.EmployeeCreditor)
        {
            po.CheckForDisallowedChanges(x => new { x.ExemptPayWhenPaid});
        }

        // AccountType is locked above, so this rejects stored records of type 0 rather than a
        // value sent in the patch.
        if (po.Current.AccountType == 0)
            throw new WorkBookServerException("Use AccountPatchRequest to patch a debtor.");

        // The changed-field list is captured before the steps below adjust Current. The
        // change-request routing later iterates this list and looks up each name in request.Patch.
        var changedPropertyNames = po.GetChangedFields();

        // The company is needed below for the existence check and for the SocialSecurityNumber
        // rule that depends on SalesTaxMethodID.
        var company = await this.ResolveAsync<Company>(new CompanyRequest() {Id = po.Current.CompanyId});

        if (company == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorCompanyCouldNotBeFound), MessageEnum.CreditorCompanyCouldNotBeFound);

        // Access is checked against the stored company unless the caller skips it.
        if (!skipCompanyAccessCheck)
            await CheckAccessToFinance(po.Original.CompanyId);

        #region VALIDATIONS

        // Only a change to a non-null code is validated, so clearing the sales tax code skips
        // validation.
        if (po.Changed(x => x.SalesTaxCodeId) && po.Current.SalesTaxCodeId != null)
            await validateSalesTaxCode(po.Current.SalesTaxCodeId.Value, po.Current.CompanyId);

        // Negative values are clamped rather than rejected. For example, -3 is saved as 0, and
        // null is left as is.
        if (po.Changed(x => x.AccrualMonthsDefault) && po.Current.AccrualMonthsDefault.HasValue)
            if (po.Current.AccrualMonthsDefault < 0) po.Current.AccrualMonthsDefault = 0;

        // A new accrual account must exist, be unblocked, have AccountType 1 and belong to the
        // creditor's company. The checks run in that order, so the first one that fails picks the
        // message.
        if (po.Changed(x => x.DefaultAccrualAccountId) && po.Current.DefaultAccrualAccountId != null)
        {
            var account = await Db.SingleByIdAsync<FinanceAccount>(po.Current.DefaultAccrualAccountId);
            if (account == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DefaultAccrualAccountTooltip), MessageEnum.DefaultAccrualAccountTooltip);
            if (account.Blocked)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountIsBlocked), MessageEnum.FinanceAccountIsBlocked);
            if (account.AccountType != 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DefaultAccrualAccountIsNotCreditorType), MessageEnum.DefaultAccrualAccountIsNotCreditorType);
            if (account.CompanyId != po.Current.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorDefaultAccrualAccountMustBeOnSameCompany), MessageEnum.CreditorDefaultAccrualAccountMustBeOnSameCompany);
        }

        // Unless the system variable allows duplicates, a changed name must be unique among
        // partners of the same company and account type. The creditor's own Id is excluded.
        if (!GetSystemVariable<bool>(SystemVariableEnum.AllowRedudentCreditorName))
            if (po.Changed(x => x.Name)
                 && await Db.ExistsAsync<FinancialPartner>(x =>
                        x.Name == po.Current.Name &&
                        x.CompanyId == po.Original.CompanyId &&
                        x.AccountType == po.Original.AccountType &&
                        x.Id != po.Current.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountNameAlreadyUsed), MessageEnum.FinanceAccountNameAlreadyUsed);


        // Payment card id validation
        if (po.Changed(x => x.PaymentCardIdentificationNumberSetup))
            if (po.Current.PaymentCardIdentificationNumberSetup.HasValue)
                if (!EnumValueCheck(WBEnumsEnum.PaymentCardIdentificationNumberSetup,
                        po.Current.PaymentCardIdentificationNumberSetup.Value))
                    throw new WorkBookServerException(GetMessage(MessageEnum.FormValuesAreNotCorrect));

        #region Employee creditor

        // Toggling EmployeeCreditor in either direction is refused while any employee mapping uses
        // this creditor as its private withdrawal account.
        if (po.Changed(x => x.EmployeeCreditor))
        {
            // changing the EmployeeCreditor, check that it is not in use
            var checkMapping = Db.From<EmployeeCreditorMapping>()
                .Where(x => x.PrivateWithdrawalAccountId == (int?)po.Current.Id);

            if (await ServiceStackHacks.ExistsAsync(Db, checkMapping))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceCreditorEmployeeContactsHasBeenMapped), MessageEnum.FinanceCreditorEmployeeContactsHasBeenMapped);
        }
        #endregion

        // A change to any of the four address fields re-resolves country, state and county, and
        // then the city.
        if (po.Changed(x => x.CountryId) 
             || po.Changed(x => x.CountryStateId)
             || po.Changed(x => x.CountryCountyId) 
             || po.Changed(x => x.ZipCode))
        {
            var countryStateCounty =
                await RunInProcessAsync<Tuple<int?, int?, int?>>(po.GetAddressCountryIdCountryStateIdCountyIdProcess);
            po.Current.CountryId = countryStateCounty.Item1;
            po.Current.CountryStateId = countryStateCounty.Item2;
            po.Current.CountryCountyId = countryStateCounty.Item3;

            var citySuggestions = 
                await RunInProcessAsync<Tuple<int?, string, int?, int?>>(po.GetCityAddressCountryIdCountryStateIdCountyIdProcess);
            // The city lookup overwrites the country, state and county just set by the first
            // lookup, so its values are the ones kept.
            po.Current.CountryId = citySuggestions.Item1;
            po.Current.City = citySuggestions.Item2;
            po.Current.CountryStateId = citySuggestions.Item3;
            po.Current.CountryCountyId = citySuggestions.Item4;
        }
        
        // Supply type 2 clears the default job. This runs before the job rule below.
        if (po.Changed(x => x.PrimarySupplyType))
            if (po.Current.PrimarySupplyType == 2)
                po.Current.DefaultJobId = null;

        // Setting a non-null default job forces supply type 1.
        if (po.Changed(x => x.DefaultJobId))
            if (po.Current.DefaultJobId != null)
                po.Current.PrimarySupplyType = 1;

        #region Check to see if its a valid registration number

        // The registration number check result is recomputed on every patch, whatever changed. It
        // uses the country after any address resolution above.
        po.Current.PublicRegNoCheck = 
            await ResolveAsync<int>(new CheckVatRequest()
            {
                CountryId = po.Current.CountryId,
                PublicRegistrationNumber = po.Current.PublicRegistrationNumber,
                PublicRegistrationNumberCheckType = po.Current.PublicRegNoCheckType,
                CompanyId = po.Current.CompanyId
            });

        #endregion
        
        #region SocialSecurityNumber / PublicRegistrationNumber

        // Empty strings become null, so the both-numbers checks below treat "" as absent and no
        // empty value is stored.
        po.Current.PublicRegistrationNumber = string.IsNullOrEmpty(po.Current.PublicRegistrationNumber) ? null : po.Current.PublicRegistrationNumber;
        po.Current.SocialSecurityNumber = string.IsNullOrEmpty(po.Current.SocialSecurityNumber) ? null : po.Current.SocialSecurityNumber;

        
        // A registration number cannot be set while a social security number is present.
        if (po.Changed(x => x.PublicRegistrationNumber)
            && po.Current.PublicRegistrationNumber != null
            && po.Current.SocialSecurityNumber != null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorBothSocialSecurityAndPublicRegistrationNumberIsNotAvailable), MessageEnum.CreditorBothSocialSecurityAndPublicRegistrationNumberIsNotAvailable);
        
        // A new social security number needs the company's SalesTaxMethodID to be 1 and no
        // registration number. It is then passed to the validation request.
        if (po.Changed(x => x.SocialSecurityNumber) && po.Current.SocialSecurityNumber != null)
        {
            if (company.SalesTaxMethodID != 1)
                throw new WorkBookServerException("SocialSecurityNumber can only be changed when the creditors company VAT/Sales tax setup is \"USA sales tax\".");

            if (po.Current.PublicRegistrationNumber != null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorBothSocialSecurityAndPublicRegistrationNumberIsNotAvailable), MessageEnum.CreditorBothSocialSecurityAndPublicRegistrationNumberIsNotAvailable);

            await this.Post(new ValidateSocialSecurityNumberRequest()
            {
                SocialSecurityNumber = po.Current.SocialSecurityNumber
            });
        }

        #endregion

        // When CheckPostingGroupChange on the stored record returns false, the change is refused.
        // Original AccountType 1 gets the debtor message and any other type gets the creditor
        // message.
        if (po.Changed(x => x.PostingGroupId))
            if (!await this.CheckPostingGroupChange(po.Original))
                if (po.Original.AccountType == 1)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DebtorHasEntriesSoPostingGroupCanNotBeChanged), MessageEnum.DebtorHasEntriesSoPostingGroupCanNotBeChanged);
                else
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorHasEntriesSoPostingGroupCanNotBeChanged), MessageEnum.CreditorHasEntriesSoPostingGroupCanNotBeChanged);

        if (po.Changed(x => x.ReportingGroupId))
            if (po.Current.ReportingGroupId != null)
            {
                // The in-process flag is set only if it was not already set, and released only in
                // that case, so a flag set by an outer caller survives this call.
                var inProcess = Request.IsInProcessRequest();
                if (!inProcess) Request.SetInProcessRequest();

                await ResolveAsync<GenericBoolResponse>(new ValidateFinancialPartnerReportingGroupRequest()
                {
                    AccountId = po.Original.Id,
                    ReportingGroupId = po.Current.ReportingGroupId.Value
                }, "POST");
                if (!inProcess)
                    Request.ReleaseIfInProcessRequest();
            }

        // Only a change to a non-null payment definition is validated against the company.
        if (po.Changed(x => x.CreditorPaymentDefinitionId))
            if (po.Current.CreditorPaymentDefinitionId != null)
                await validatePaymentDefinitionId(po.Current.CompanyId, po.Current.CreditorPaymentDefinitionId.Value);
        #endregion

        // Approval routing runs only when the caller has not asked to skip change requests.
        if (skipChangeRequest == false)
        {
            var financialPartnerChangedFieldsConfigurations = await ResolveAsync<List<FinancialPartnerChangedFieldSetup>>(new FinancialPartnerChangedFieldsRequest
            {
                CompanyId = po.Current.CompanyId,
                Type = (int)FinancialPartnerChangedFieldTypeEnum.CreditorChangeRequest,
                Active = true
            });

            var approvalRoles = await ResolveAsync<List<ApprovalRole>>(new ApprovalRolesRequest
            {
                ApprovalTypeId = (int)ApprovalTypeEnum.CreditorChangeRequest,
                CompanyId = po.Current.CompanyId,
                Active = true
            });

            // Routing needs at least one active changed-field setup and at least one active
            // approval role for the company. Otherwise every change is saved directly.
            if (financialPartnerChangedFieldsConfigurations.Count() > 0 && approvalRoles.Count > 0)
            {
                var changedFields = new Dictionary<int, Tuple<string, string>>();

                foreach (var changedPropertyName in changedPropertyNames)
                {
                    // Property names without a mapping entry are always saved directly, since they
                    // are never considered for routing.
                    if (CreditorChangedFieldMapping.ReverseMapping.ContainsKey(changedPropertyName))
                    {
                        int destinationProperty = CreditorChangedFieldMapping.ReverseMapping[changedPropertyName];

                        if (financialPartnerChangedFieldsConfigurations.Any(x => x.FieldId == destinationProperty && x.Active))
                        {
                            // Each routed field keys its entry by the mapped field id and stores
                            // the original value as a string next to the raw patch value.
                            // Resetting the field in po removes it from the direct save.
                            // Dictionary.Add throws if two property names map to the same id.
                            changedFields.Add(destinationProperty,
                                new Tuple<string, string>(po.OriginalPropertyValueAsString(changedPropertyName), request.Patch[changedPropertyName]));
                            po.ResetField(changedPropertyName);
                        }
                    }
                }

                if (changedFields.Count > 0)
                {
                    var creditorChangeRequest = new FinancialPartnerChangeRequestRequest
                    {
                        Id = po.Current.Id,
                        Type = (int)FinancialPartnerChangedFieldTypeEnum.CreditorChangeRequest
                    };

                    creditorChangeRequest.ChangedFields = changedFields;

                    // The change request is posted in process, and then the patch object is
                    // refreshed before the remaining changes are checked.
                    await RunInProcessAsync(async () =>
                    {
                        await Post(creditorChangeRequest);
                    });
                    await po.Refresh();
                }
            }
        }

        // The changed fields are read again after routing. If every change was diverted to a
        // change request, nothing is saved, logged or notified, but Current is still returned.
        if (po.GetChangedFields().Count > 0)
        {
            await po.Execute();

            // Unlike the reporting-group call, the in-process flag is set and released here
            // without checking its previous state.
            Request.SetInProcessRequest();
            // A financial log entry records the user edit against the creditor's id and company.
            await ResolveAsync<bool>(new FinancialLogRequest()
            {
                ReferenceTypeId = (int)FinancialLogReferenceTypeEnum.Creditor,
                ReferenceId = po.Current.Id,
                CompanyId = po.Current.CompanyId,
                UpdateTypeId = (int)FinancialLogUpdateTypeEnum.EditByUser,
                Comment = GetMessage(MessageEnum.CreditorUpdateLogComment)
            }, "PUT");
            Request.ReleaseIfInProcessRequest();

            // Two notifications are sent, a typed creditor-updated one and a generic
            // "AccountUpdated" message that also carries the account type.
            SendToChannel(new CreditorUpdatedNotification() { Id = po.Current.Id, CompanyId = company.Id });
            SendToChannel("AccountUpdated", new { id = po.Current.Id, companyId = po.Current.CompanyId, accountType = po.Current.AccountType, callFrom = "Update" });
        }
        // Current is returned even when nothing was saved. It includes values that were normalised
        // or reset during the checks above.
        return po.Current;
    }
    #endregion
}

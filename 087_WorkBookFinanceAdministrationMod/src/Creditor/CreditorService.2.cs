using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Log; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Log;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// The partner's account type and the company's sales tax method under the names this piece uses.
using DebtorCreditorType = WorkBook.Shared.Constants.AccountType;
using WBSalesTaxMethodEnum = WorkBook.Shared.Constants.SalesTaxMethod;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;


public partial class CreditorService : WorkBookService
{
    public async Task<FinancialPartner?> Patch(CreditorPatchRequest request)
    {
        // External callers get every override off: company access check, account number change
        // and holding account edit.
        return await patchInternalRequest(request, false, false, false, false);
    }

    public async Task<FinancialPartner?> Patch(CreditorPatchInternalRequest request)
    {
        // Only in-process callers may pass the override flags carried by this request.
        if (!Request.IsInProcessRequest()) throw new WorkBookServerException("Access denied!");
        return await patchInternalRequest(new CreditorPatchRequest { Patch = request.Patch }, true, request.SkipCompanyAccessCheck, request.AllowChangeAccountNumber, request.AllowEditHoldingAccount);
    }



    #region Privates

    /// <summary>
    /// Handle patching of a creditor
    /// </summary>
    /// <param name="request"></param>
    /// <param name="skipChangeRequest">Should we skip the creditor change request system</param>
    /// <param name="skipCompanyAccessCheck">Should we skip the company validation for holding companies</param>
    /// <param name="allowChangeAccountNumber"></param>
    /// <param name="allowEditHoldingAccount">Typically when being updated from the central system</param>
    /// <returns></returns>
    /// <exception cref="ArgumentNullException"></exception>
    /// <exception cref="WorkBookMessageException"></exception>
    /// <exception cref="WorkBookServerException"></exception>
    private async Task<FinancialPartner> patchInternalRequest(CreditorPatchRequest request, bool skipChangeRequest = false, bool skipCompanyAccessCheck = false, bool allowChangeAccountNumber = false, bool allowEditHoldingAccount = false)
    {
        if (request is null)
            throw new ArgumentNullException(nameof(request));

        // Account type values above Approver are refused. Only Approver and lower values may
        // patch.
        if (UserSession.UserAccountType > (int)UserAccountType.Approver)
            throw new WorkBookMessageException("You do not have access to update this");

        //Use the patchdataobject to do all the business logic validation
        var data = await this.PatchObject<FinancialPartner>(_userSessionProvider, request.Patch);

        // CompanyId and AccountType are fixed. This is why the later checks can use either the
        // Original or the Current company id.
        data.CheckForDisallowedChanges(x => new { x.CompanyId, x.AccountType });

        if (!skipChangeRequest)
        {
            // RequestStatus can only change on the path that skips change requests, so ordinary
            // patches cannot alter it.
            data.CheckForDisallowedChanges(x => new { x.RequestStatus });
        }

        //If bank account is set, we do not allow updating of certain fields

        if (data.Original.BankId != null && !allowEditHoldingAccount)
        {
            // Accounts with a BankId are internal accounts. This check on the VAT number and
            // reporting group is bypassed only when allowEditHoldingAccount is true.
            data.CheckForAllowedChanges<WorkBookMessageException>(x => new { x.PublicRegistrationNumber, x.ReportingGroupId }, new WorkBookMessageException(GetMessage(MessageEnum.VATModificationNotAllowedForInternalAccounts), MessageEnum.VATModificationNotAllowedForInternalAccounts));
        }

        if (!allowChangeAccountNumber)
        {
            //unless specified don't allow changing a debtors accountnumber
            data.CheckForDisallowedChanges(x => new { x.AccountNumber });
        }

        // Switching an account to employee creditor forces ExemptPayWhenPaid on. While the account
        // stays an employee creditor, that flag may not be changed.
        if (data.Changed(x => data.Current.EmployeeCreditor) && data.Current.EmployeeCreditor)
        {
            //if changing to an employee account
            //automatically set the exempt pay when paid to true so that we can not enable payrecords
            data.Current.ExemptPayWhenPaid = true;
        }
        else if (data.Current.EmployeeCreditor)
        {
            //The PayRecordImportService cannot handle if the transactions are created without this information.
            data.CheckForDisallowedChanges(x => new { x.ExemptPayWhenPaid });
        }

        // Debtors are rejected here, after the field-level checks, with a server exception instead
        // of a user message.
        if (data.Current.AccountType == (int)DebtorCreditorType.Debtor)
            throw new WorkBookServerException("Use AccountPatchRequest to patch a debtor.");

        // This list is taken before the adjustments further down, such as the accrual clamp,
        // address resolution, supply type coupling and VAT cleanup. Only fields in this list are
        // checked against the approval setup.
        var changes = data.GetChangedFields();

        var company = await this.ResolveAsync<Company>(new CompanyRequest { Id = data.Current.CompanyId });

        // The company is needed later for the social security number rule and for the update
        // notification.
        if (company is null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccountingFirmNotFoundForAccount), MessageEnum.AccountingFirmNotFoundForAccount);
        }

        if (!skipCompanyAccessCheck)
            await CheckAccessToFinance(data.Original.CompanyId);

        if (data.Changed(x => x.SalesTaxCodeId) && data.Current.SalesTaxCodeId is not null)
        {
            //VAT code relevance
            await validateSalesTaxCode((int)data.Current.SalesTaxCodeId!, data.Current.CompanyId);
        }

        // There is no upper limit, and negative values are clamped. For example, -3 is stored as
        // 0.
        if (data.Changed(x => x.AccrualMonthsDefault) && data.Current.AccrualMonthsDefault is not null)
        {
            //this has no max limit, if less than 0 set to 0
            if (data.Current.AccrualMonthsDefault < 0)
                data.Current.AccrualMonthsDefault = 0;
        }

        // The accrual account must exist, must not be blocked, must be of type P&L, and must
        // belong to the same company as this account.
        if (data.Changed(x => x.DefaultAccrualAccountId) && data.Current.DefaultAccrualAccountId is not null)
        {
            var accruedAccount = await Db.SingleByIdAsync<FinanceAccount>(data.Current.DefaultAccrualAccountId!);

            if (accruedAccount is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountNotFound), MessageEnum.AccountNotFound);

            if (accruedAccount.Blocked)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountIsBlocked), MessageEnum.AccountIsBlocked);

            if (accruedAccount.AccountType != (int)AccountType.PAndL)
                //The selected accrued account is not of type P&L
                throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedAccruedAccountIsNotPAndL), MessageEnum.SelectedAccruedAccountIsNotPAndL);

            if (accruedAccount.CompanyId != data.Current.CompanyId)
                //The selected accrued account must belong to the same company as the Account in question
                throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedAccruedAccountMustBelongToCompany), MessageEnum.SelectedAccruedAccountMustBelongToCompany);
        }

        //Check that the name is unique.
        if (!GetSystemVariable<bool>(SystemVariableEnum.AllowNonUniqueAccountInternal))
        {
            if (data.Changed(x => x.Name))
            {
                // A name must be unique among accounts of the same company and account type,
                // excluding this account. The check is skipped when the system variable allows
                // non-unique names.
                if (await Db.ExistsAsync<FinancialPartner>(x => x.Name == data.Current.Name && x.CompanyId == data.Original.CompanyId && x.AccountType == data.Original.AccountType && x.Id != data.Current.Id))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AccountExistsWithSameName), MessageEnum.AccountExistsWithSameName);
            }
        }

        if (data.Changed(x => x.PaymentCardIdentificationNumberSetup) && data.Current.PaymentCardIdentificationNumberSetup is not null)
        {
            // The card setup value must be a defined card type value.
            if (!EnumValueCheck(WBEnumsEnum.PosTransactionItemCardTypeId, (int)data.Current.PaymentCardIdentificationNumberSetup!))
                throw new WorkBookServerException(GetMessage(MessageEnum.InvalidCardType));
        }

        // The employee creditor flag cannot be toggled in either direction while this account is
        // used as a private withdrawal account in an employee mapping.
        if (data.Changed(x => x.EmployeeCreditor))
        {
            var val = Db.From<EmployeeCreditorMapping>();
            val.Where(x => x.PrivateWithdrawalAccountId == data.Current.Id);
            if (await Db.ExistsAsync<EmployeeCreditorMapping>(val))
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountIsLinkedToEmployeeMapping), MessageEnum.AccountIsLinkedToEmployeeMapping);
        }

        // Address resolution runs in two steps. The country, state and county ids are validated
        // first, and the corrected ids then feed the city lookup. Any of these values may come
        // back null.
        if (data.Changed(x => x.CountryId) || data.Changed(x => x.CountryStateId) || data.Changed(x => x.CountryCountyId) || data.Changed(x => x.ZipCode))
        {
            //this handles the events like if a country in changes other values are automatically
            //set to the right ones or they are null...we use typing here because it runs in proc and directly returns the values #performance
            var validResult = await RunInProcessAsync(async () => await this.ResolveAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest
            {
                Id = data.Current.CountryId,
                StateId = data.Current.CountryStateId,
                CountyId = data.Current.CountryCountyId
            }, "Get"));

            data.Current.CountryId = validResult.Item1;
            data.Current.CountryStateId = validResult.Item2;
            data.Current.CountryCountyId = validResult.Item3;

            //Get correct City
            var handleResult = await RunInProcessAsync(async () =>
            {
                var request = new HandleAddressChangesRequest
                {
                    PostCodeChanged = data.Changed(x => x.ZipCode),
                    CountryChanged = data.Changed(x => x.CountryId),
                    StateIdChanged = data.Changed(x => x.CountryStateId),
                    PostCode = data.Current.ZipCode,
                    CountryId = data.Current.CountryId,
                    StateId = data.Current.CountryStateId,
                    CountyId = data.Current.CountryCountyId,
                    City = data.Current.City
                };

                return await this.ResolveAsync<Tuple<int?, string, int?, int?>>(request);
            });

            data.Current.CountryId = handleResult.Item1;
            data.Current.City = handleResult.Item2;
            data.Current.CountryStateId = handleResult.Item3;
            data.Current.CountryCountyId = handleResult.Item4;
        }

        // If a patch sets supply type Other together with a job id, Other wins. The job id is
        // cleared here, before the job check below can force Work.
        if (data.Changed(x => x.PrimarySupplyType))
        {
            if (data.Current.PrimarySupplyType == (int)PrimarySupplyType.Other)
            {
                data.Current.DefaultJobId = null;
            }
        }

        if (data.Changed(x => x.DefaultJobId))
        {
            if (data.Current.DefaultJobId is not null)
            {
                data.Current.PrimarySupplyType = (int)PrimarySupplyType.Work;
            }
        }

        // The VAT check runs on every patch, not only when the number changes. Its result always
        // overwrites PublicRegNoCheck.
        var vatCheckResult = await this.ResolveAsync<int>(new CheckVatRequest { CountryId = data.Current.CountryId, PublicRegistrationNumber = data.Current.PublicRegistrationNumber, PublicRegistrationNumberCheckType = data.Current.PublicRegNoCheckType, CompanyId = data.Current.CompanyId });

        data.Current.PublicRegNoCheck = vatCheckResult;
        //clean up input
        data.Current.PublicRegistrationNumber = string.IsNullOrEmpty(data.Current.PublicRegistrationNumber) ? null : data.Current.PublicRegistrationNumber;
        data.Current.SocialSecurityNumber = string.IsNullOrEmpty(data.Current.SocialSecurityNumber) ? null : data.Current.SocialSecurityNumber;

        // Empty strings were turned into null just above, so an empty VAT or social security
        // number counts as unset here.
        if (data.Changed(x => x.PublicRegistrationNumber) && data.Current.PublicRegistrationNumber != null && data.Current.SocialSecurityNumber != null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.OnlyVatOrCPRCanBeSet), MessageEnum.OnlyVatOrCPRCanBeSet);
        }

        if (data.Changed(x => x.SocialSecurityNumber) && data.Current.SocialSecurityNumber != null)
        {
            // A social security number can only be set on companies using the USA sales tax
            // method. It also cannot be set alongside a VAT number.
            if (company.SalesTaxMethodID != (int)WBSalesTaxMethodEnum.USA)
            {
                throw new WorkBookServerException("SocialSecurityNumber can only be changed when the creditors company VAT/Sales tax setup is \"USA sales tax\".");
            }

            if (data.Current.PublicRegistrationNumber != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.OnlyVatOrCPRCanBeSet), MessageEnum.OnlyVatOrCPRCanBeSet);
            }

            await Post(new ValidateSocialSecurityNumberRequest() { SocialSecurityNumber = data.Current.SocialSecurityNumber! });
        }

        // The posting group may only change while the account's remaining balance is zero. The
        // error message depends on the original account type.
        if (data.Changed(x => x.PostingGroupId) && !await CheckPostingGroupChange(data.Original))
        {
            //Check if you're allowed to chage the posting group
            if (data.Original.AccountType == (int)DebtorCreditorType.Creditor)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ChangeAPostingGroup), MessageEnum.ChangeAPostingGroup);
            else
                throw new WorkBookMessageException(GetMessage(MessageEnum.ChangeCPostingGroup), MessageEnum.ChangeCPostingGroup);
        }

        if (data.Changed(x => x.ReportingGroupId) && data.Current.ReportingGroupId is not null)
        {
            //Check if you're allowed to change the reporting group

            //Note we are simulating it being called from out of process, so we need to make sure it's not routed directly to inproc as that would keep the same request context...
            bool wasinprocess = Request.IsInProcessRequest();

            // The in-process flag is set and released only when it was not already set, so a
            // context the caller put in place is left in place.
            if (!wasinprocess)
                Request.SetInProcessRequest();

            await this.ResolveAsync<GenericBoolResponse>(new ValidateFinancialPartnerReportingGroupRequest { AccountId = data.Original.Id, ReportingGroupId = data.Current.ReportingGroupId.Value }, "POST");
            if (!wasinprocess)
                Request.ReleaseIfInProcessRequest();
        }

        if (data.Changed(x => x.CreditorPaymentDefinitionId) && data.Current.CreditorPaymentDefinitionId is not null)
        {
            await validatePaymentDefinitionId(data.Current.CompanyId, (int)data.Current.CreditorPaymentDefinitionId!);
        }

        //check if any changes are made, that need approval before saving in an new change request
        if (!skipChangeRequest)
        {
            var fieldsRequiringApproval = await this.ResolveAsync<List<FinancialPartnerChangedFieldSetup>>(new FinancialPartnerChangedFieldsRequest() { CompanyId = data.Current.CompanyId, Type = (int)FinancialPartnerChangeFieldSetupTypeEnum.Creditor, Active = true });

            var approvalRequirementForTypeOfFinancialpartner = await this.ResolveAsync<List<ApprovalRole>>(new ApprovalRolesRequest
            {
                ApprovalTypeId = (int)ApprovalTypeEnum.ChangeSetupCreditor,
                CompanyId = data.Current.CompanyId,
                Active = true
            });
            //Nothing to change - nothing setup that require approval
            if (fieldsRequiringApproval.Count() > 0 &&
                //No roles to approve - so the setup is invalid
                approvalRequirementForTypeOfFinancialpartner.Count > 0)
            {
                Dictionary<int, Tuple<string, string>> newChangedFields = new();

                //what has changed
                foreach (var changedField in changes)
                {
                    //is this field mapped?
                    if (CreditorChangedFieldMapping.ReverseMapping.ContainsKey(changedField))
                    {
                        var mappedFieldId = CreditorChangedFieldMapping.ReverseMapping[changedField];

                        //does this support tracking?
                        if (fieldsRequiringApproval.Any(x => x.FieldId == mappedFieldId && x.Active))
                        {
                            // Both values are captured before ResetField below, because the reset
                            // puts the original back into Current. The new value is taken as the
                            // raw patch string rather than from Current.
                            newChangedFields.Add(mappedFieldId, new Tuple<string, string>(data.OriginalPropertyValueAsString(changedField), request.Patch[changedField]));
                            //reset the patch to the previous value
                            data.ResetField(changedField);
                        }
                    }
                }

                // The change request is created first. After that, data is refreshed so that
                // Original and Current match what is stored and the following changed-fields count
                // sees the reset fields.
                if (newChangedFields.Count > 0)
                {
                    var creditorChangeRequest = new FinancialPartnerChangeRequestRequest() { Id = data.Current.Id, Type = (int)FinancialPartnerChangeRequestTypeEnum.Creditor };
                    creditorChangeRequest.ChangedFields = newChangedFields;
                    await RunInProcessAsync(async () =>
                        {
                            //create the change request
                            await this.ResolveAsync(creditorChangeRequest, "PUT");
                        });

                    //refresh the original and current value - important!
                    await data.Refresh();
                }
            }
        }

        //Only save the changes if anything is changed
        if (data.GetChangedFields().Count > 0)
        {
            // When approval routing happened, this saves only the fields that did not need
            // approval. The routed fields were reset to their original values above.
            await data.Execute(true);
            //log this
            Request.SetInProcessRequest();
            // The log request runs with the in-process flag set and is released right after. The
            // flag stays set only around this call.
            await this.ResolveAsync<bool>(new FinancialLogRequest
            {
                ReferenceTypeId = (int)ReferenceTypeEnum.Account,
                ReferenceId = data.Current.Id,
                CompanyId = data.Current.CompanyId,
                UpdateTypeId = (int)FinanceAdministration.UpdateTypeEnum.Update,
                Comment = GetMessage(MessageEnum.AccountUpdated)
            }, "PUT");
            Request.ReleaseIfInProcessRequest();

            SendToChannel(new CreditorUpdatedNotification { Id = data.Current.Id, CompanyId = company.Id });

            //Notify all other users that a account has been updated
            SendToChannel("AccountUpdated", new { data.Current.Id, data.Current.CompanyId, data.Current.AccountType, State = "Update" });
        }

        // Current is returned. After approval routing, it holds the original values for the routed
        // fields.
        return data.Current;
    }

    // Moved here from CreditorService.11.cs (left out), for this piece's patch.
    private async Task validateSalesTaxCode(int salesTaxCodeId, int companyId)
    {
        // The code must be active and belong to the sales tax method of the given company. A code
        // from another method fails even if it is active.
        var query = Db
            .From<SalesTaxCodeDTO>()
            .Join<Shared.ServiceModel.DTO.Core.Company>((stc, c) => stc.SalesTaxMethodId == c.SalesTaxMethodID)
            .Where<SalesTaxCodeDTO, Shared.ServiceModel.DTO.Core.Company>((stc, c) => stc.Id == salesTaxCodeId && c.Id == companyId && stc.Active == true);

        if (await Db.ExistsAsync(query) == false)
        {
            throw MessageException(MessageEnum.SalesTaxCodeNotValidForUnit);
        }
    }

    #endregion
}

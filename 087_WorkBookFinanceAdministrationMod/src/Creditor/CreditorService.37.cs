/*
 * Applies a partial update to a creditor's FinancialPartner record and writes change history for
 * it. The method reads the patch body, fills in defaults such as a collective agreement
 * placeholder and a collection block, and then goes one of two ways. With the company access check
 * it may store a change request first, failing when the company lacks the approval role. Without
 * that check it may reset the holding account use from the linked finance account. The method then
 * picks one save path from the patched field names; some paths run in a transaction and log trade
 * reference changes before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.FinanceAdministration.BusinessModel.Creditor;
using WorkBook.FinanceAdministration.Logic.Creditor;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// <para>Patch/update a <see cref="FinancialPartnerInCompany"/> object.</para>
        /// </summary>
        /// <param name="skipChangeRequest">Used by DeveloperCLI for directly updating a creditor</param>
        /// <param name="skipCompanyAccessCheck">Used internally to avoid extra query for Patch spanning multiple companies</param>
        /// <exception cref="WorkBookMessageException.NoPermissionException.ChangeRequestException">If change requests exists for configured fields and the company does not have role for approving change requests</exception>
        public async Task<FinancialPartner> Patch(CreditorPatchRequest request, bool skipChangeRequest = false, bool allowEditHoldingAccount = false,
                                                  bool allowChangeAccountNumber= false, bool skipCompanyAccessCheck = false)
        {
            // The typed patch body, which the method edits in place: defaults and the Id are set
            // on it before it is saved.
            var requestPatchData = await this.GetPatchDataJson<FinancialPartner>();
            List<string> patchFields;
            Company company = null;
            if (! skipCompanyAccessCheck)
            {
                patchFields = await requestPatchData.GetPatchValueNamesAsync("CloseTimestamp", "AgreementCompanyEmployeeId",    "DebtorCollectionProcessType", "CloseFiscalYear", "CloseAccountingPeriod",
                                                                             "DebtorCollectionBlock",  "CollectiveAgreementName","PaymentBlockRemark","InitialsUsed", "CountryId",  
                                                                  "CreditorWarningFlag",  "CREnterpriseCode",  "ExemptVatFlag", "EanNumber", "HotelRoomFiscalization", 
                                                                  "TradeReferenceContactId");
                // Choosing DoesNotUseCollectionProcess forces DebtorCollectionBlock to true. The
                // cast needs a non-null value, which the null test checks first.
                if (patchFields.Contains("DebtorCollectionProcessType") && requestPatchData.DebtorCollectionProcessType is not null 
                    && ((DebtorCollectionProcessType)requestPatchData.DebtorCollectionProcessType) == DebtorCollectionProcessType.DoesNotUseCollectionProcess)
                    requestPatchData.DebtorCollectionBlock = true;
                // The placeholder is only set when one of the two agreement fields is in the patch
                // and both are empty. For example, a patch with AgreementCompanyEmployeeId null
                // and CollectiveAgreementName "" stores "Not available".
                if ((patchFields.Contains("AgreementCompanyEmployeeId") ||
                     patchFields.Contains("CollectiveAgreementName")) &&
                    requestPatchData.AgreementCompanyEmployeeId is null && 
                    ( requestPatchData.CollectiveAgreementName is null || requestPatchData.CollectiveAgreementName.IsNullOrEmpty() ))
                       requestPatchData.CollectiveAgreementName = "Not available"; // For Creditors, the system will check that the Collective Agreement field has content.  If no content exists, then the value ”Not available" must be inserted in the field.

                // The Id comes from the request, not the body, so it is in place before the
                // change-request check and the saves below.
                requestPatchData.Id = request.Id;
                bool approvalControl = false;
                // Only this path can throw for a missing role. skipChangeRequest skips both the
                // role check and the change request.
                if (!skipChangeRequest && await requestPatchData.ShouldBeChangeRequestedAsync(typeof(FinancialPartner), patchFields))
                {
                    company = await Db.SingleByIdAsync<Company>(request.CompanyId);
                    // The company needs a CompanyApprovalRole row for ChangeCompanyMasterFile; if
                    // it has none, approvalControl becomes true and the request fails.
                    var companyMasterApprovalChange = await Db.ExistsAsync<CompanyApprovalRole>(x => x.ApprovalRole == ApprovalRole.ChangeCompanyMasterFile && x.CompanyId == request.CompanyId);
                    approvalControl = !companyMasterApprovalChange;
                    if (approvalControl)
                    {
                        throw new WorkBookMessageException.NoPermissionException.ChangeRequestException(GetMessage(MessageEnum.ChangeRequests_RoleRequired, ApprovalRole.ChangeCompanyMasterFile.GetDescription()),
                                                                                                        MessageEnum.ChangeRequests_RoleRequired, GetType().Name, "FinancialPartner");
                    }

                    // The change request is stored in its own transaction. The method does not
                    // return afterwards, so the patch is still saved by one of the branches below.
                    await Db.TransactionAsync(async () =>
                                              {
                                                  await this.SaveChangedFieldsChangeRequestIfAnyAsync(request.CompanyId,
                                                                                         requestPatchData,
                                                                                         new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                                         "FinancialPartner",
                                                                                         patchFields);
                                              });

                    patchFields.Remove("CreditorWarningFlag"); // Changed by approver
                }
            }
            else
            {
                if (requestPatchData.AgreementCompanyEmployeeId is null && requestPatchData.CollectiveAgreementName.IsNullOrEmpty())
                       requestPatchData.CollectiveAgreementName = "Not available"; // For Creditors, the system will check that the Collective Agreement field has content.  If no content exists, then the value ”Not available" must be inserted in the field.


                requestPatchData.Id = request.Id;
                // Unless the caller allows it, the holding account use is taken from the finance
                // account named by CreditorAccountId.
                if (! allowEditHoldingAccount)
                {
                    var financeAccount      = await Db.SingleByIdAsync<FinanceAccount>(requestPatchData.CreditorAccountId);
                    var financeAccountUtil  = new FinanceAccountUtil(this as PelreTiaService);
                    // If the account allows editing, a flag that is null or false still restores
                    // the value; only CreditorHoldingAccountUseCC == true keeps the value sent in
                    // the patch.
                    if (financeAccountUtil.FinanceAccountIsAllowedToEditHoldingAccount(financeAccount))
                    {
                        if (requestPatchData.CreditorHoldingAccountUseCC != true)
                            requestPatchData.CreditorHoldingAccountUse = financeAccount.HoldingAccountUse; 
                    }
                    else
                    {
                        // The account does not allow editing, so any value sent in the patch is
                        // overwritten.
                        requestPatchData.CreditorHoldingAccountUse     = financeAccount.HoldingAccountUse; // restore from finance account
                    }
                }
            }
            patchFields = await requestPatchData.GetPatchValueNamesAsync();

            if (patchFields.Contains("Name1") || patchFields.Contains("CloseFiscalYear") || patchFields.Contains("CloseAccountingPeriod") ||
                patchFields.Contains("ExemptVatFlag") || patchFields.Contains("EanNumber") || patchFields.Contains("HotelRoomFiscalization"))
            {
                if ( request.CompanyId > 0)
                {
                    company ??= await Db.SingleByIdAsync<Company>(request.CompanyId);
                    return await Db.TransactionAsync(async () =>
                    {
                        // The master file is read inside the transaction, and the cached or newly
                        // loaded company is attached to it before it is used.
                        var customerMasterFileResponse = await Db.GetCustomerMasterFileAsync(request.CompanyId, requestPatchData.Id);
                        customerMasterFileResponse.Company = company;

                        // A leading "DO. " is cut off by skipping four characters, so "DO. Invoice
                        // hold" is saved as "Invoice hold". A remark without that prefix is kept
                        // as sent.
                        if (!(requestPatchData.PaymentBlockRemark is null) && requestPatchData.PaymentBlockRemark.StartsWith("DO. "))
                        {
                            requestPatchData.PaymentBlockRemark = requestPatchData.PaymentBlockRemark[4..];
                        }

                        // The company-level partner row is created or updated from the patch
                        // before the finance account check and the history save, all in the same
                        // transaction.
                        await Db.CreateOrUpdateFinancialPartnerInCompanyAsync(request.CompanyId, requestPatchData, customerMasterFileResponse.Info);

                        //EP406	System shall automatically create a Trade Reference when Finance Account Default Tax Chapter is active and a regular trade reference is not in place
                        var financeAccount = await Db.SingleByIdAsync<FinanceAccount>(requestPatchData.CreditorAccountId);
                        // A trade reference is only created when the creditor account's
                        // TaxChapterId equals 4, using the master file's CoreInfo.Id as the
                        // partner id.
                        if (financeAccount.TaxChapterId == 4)
                            await CreateTradeReference(request.CompanyId, (int)customerMasterFileResponse.CoreInfo.Id, @"EP406");

                        // The three tests below are separate, so one patch can call
                        // LogFieldChanges up to three times.
                        CreditorTradeReferenceUtil creditorTradeReferenceUtil = new CreditorTradeReferenceUtil(this as PelreTiaService);
                        if (request.CompanyId > 0 && (patchFields.Contains("Organization") || patchFields.Contains("PrivateIndividualFlag")))
                            await creditorTradeReferenceUtil.LogFieldChanges(company, requestPatchData);

                        if (request.CompanyId > 0 && (patchFields.Contains("ExemptVatFlag") || patchFields.Contains("EanNumber")))
                            await creditorTradeReferenceUtil.LogFieldChanges(company, requestPatchData);

                        // This log call also needs CiieOrphanedVatRegistrationCountry to equal
                        // "NO" exactly, not only one of the four VAT fields to be patched.
                        if (request.CompanyId > 0 && (patchFields.Contains("VatRegistrationNumber") || patchFields.Contains("MunicipalityCode") ||
                                                      patchFields.Contains("CiieOrphanedVatRegistrationCountry") || patchFields.Contains("CreditorRegisteredInVat")) &&
                            requestPatchData.CiieOrphanedVatRegistrationCountry == "NO") //EP383V10
                            await creditorTradeReferenceUtil.LogFieldChanges(company, requestPatchData);


                        // The history save runs inside the same transaction, after the master-file
                        // update and any trade reference steps.
                        return await Db.SavePatchChangedFieldsAndChangeHistoryAsync<FinancialPartner>(typeof(FinancialPartner), request.CompanyId,
                                                                                requestPatchData,
                                                                                new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                                changeType: HistoryTransactionChangeType.Update, keyValue: request.Id);
                    });
                }
                else
                {
                    return await Db.SavePatchChangedFieldsAndChangeHistoryAsync<FinancialPartner>(typeof(FinancialPartner), request.CompanyId,
                                                                            requestPatchData,
                                                                            new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                            changeType: HistoryTransactionChangeType.Update, keyValue: request.Id);
            }
            }

            // Bank detail changes are logged and saved in one transaction when the company id is
            // positive. company is only set here if the change-request path loaded it.
            if (( patchFields.Contains("IbanAccountNumber") || patchFields.Contains("BicSwiftCode")) )
            {
                return await Db.TransactionAsync(async () =>
                {
                    CreditorTradeReferenceUtil creditorTradeReferenceUtil = new CreditorTradeReferenceUtil(this as PelreTiaService);
                    if (request.CompanyId > 0)
                        await creditorTradeReferenceUtil.LogFieldChanges(company, requestPatchData);
                            

                    return await Db.SavePatchChangedFieldsAndChangeHistoryAsync<FinancialPartner>(typeof(FinancialPartner), request.CompanyId,
                                                                            requestPatchData,
                                                                            new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                            changeType: HistoryTransactionChangeType.Update, keyValue: request.Id);
                });
            }

            // EP365	System shall automatically create a Trade Reference when withholding tax Country and Tax division (custom8) are changed
            if (patchFields.Contains("CountryId") && patchFields.Contains("Custom8"))
            {
                return await Db.TransactionAsync(async () =>
                {
                    CreditorTradeReferenceUtil creditorTradeReferenceUtil = new CreditorTradeReferenceUtil(this as PelreTiaService);
                    if (request.CompanyId > 0)
                        await creditorTradeReferenceUtil.LogFieldChanges(company, requestPatchData);

                    return await Db.SavePatchChangedFieldsAndChangeHistoryAsync<FinancialPartner>(typeof(FinancialPartner), request.CompanyId,
                                                                            requestPatchData,
                                                                            new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                            changeType: HistoryTransactionChangeType.Update, keyValue: request.Id);
                });
            }

            // Patches that match no branch above are saved without a transaction or logging.
            return await Db.SavePatchChangedFieldsAndChangeHistoryAsync<FinancialPartner>(typeof(FinancialPartner), request.CompanyId,
                                                                requestPatchData,
                                                                new TableKeyField(TableKeyFieldType.Unknown, "Id", request.Id),
                                                                changeType: HistoryTransactionChangeType.Update, keyValue: request.Id);
        }

    }

}

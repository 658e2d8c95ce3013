/*
 * Sends debtor reminder mails and saves reminder texts, debtor interest groups and residual cost
 * codes. SendMail loads the reminder operations and drops those without a recipient. For each
 * remaining operation it creates a mail draft, can attach rendered reports, and stores the body
 * text against the draft's id. The reminder-text and residual-cost saves check finance access and
 * write inside a transaction. The interest-group save matches request numbers to stored ids before
 * updating the row and reading it back.
 */
using System.Text;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using FennoRel.Shared.ServiceModel.DTO.Job.Invoices;
using FennoRel.Shared.ServiceModel.DTO.MailCalendar;
using FennoRel.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using FennoRel.Shared.ServiceModel.Requests.MailCalendar;
using FennoRel.Shared.ServiceModel.Requests.Report;
namespace FennoRel.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : FennoRelService
    {
        #region Debtor Reminder
        /// <summary>
        /// Builds one draft per reminder operation that has a recipient. When TestMail is set,
        /// every draft goes to that address and is not archived.
        /// </summary>
        public async Task SendMail(FinanceDebtorReminderOperationSendMailRequest request)
        {
            var debtorOperationList = await Get(new FinanceDebtorReminderOperationsRequest
            {
                DebtorReminderId = request.Id,
                HasReminder = true,
                DebtorId = request.DebtorId
            });

            // Despite its name, this flag is set when some operations had no recipient, and only
            // outside test mode. It triggers the user notification after the loop.
            var existEmail = false;
            if (!string.IsNullOrEmpty(request.TestMail))
            {
                // Overwriting every EmailTo in test mode means the removal below drops nothing.
                foreach (var debtorReminderOperation in debtorOperationList)
                {
                    debtorReminderOperation.EmailTo = request.TestMail;
                }
            }
            else if (debtorOperationList.Any(x => string.IsNullOrEmpty(x.EmailTo)))
            {
                existEmail = true;
            }
            // Runs after the flag is computed, so operations without an address are skipped. The
            // only trace they leave is the final notification.
            debtorOperationList.RemoveAll(x => string.IsNullOrEmpty(x.EmailTo));

            foreach (var debtorReminderOperation in debtorOperationList)
            {
                if (request.ccToMySelf == true && !string.IsNullOrEmpty(UserSession.Email))
                {
                    debtorReminderOperation.EmailCc += "," + UserSession.Email;
                }

                // Falls back to 1033 when the debtor is not found or has no LanguageId. The value
                // is passed as LCID to both report renderings below.
                var languageId = 1033;
                var debtor = await Get(new DebtorRequest { Id = debtorReminderOperation.DebtorId });
                if (debtor != null) 
                    languageId = debtor.LanguageId ?? 1033;

                // Sender precedence: the user's own email when the system variable is "1",
                // otherwise request.FromEmail. If that is null, the standard sender system
                // variable is used.
                var fromEmail = request.FromEmail;
                if (GetSystemVariable<string>(SystemVariableEnum.mail_use_own_outlook_email_as_default) == "1")
                {
                    fromEmail = UserSession.Email;
                }
                // The draft is created with PUT. Its returned Id is what the report attachments
                // and the body document refer to.
                var draft = await ResolveAsync<MailDraft>(new MailDraftCreateRequest
                {
                    Draft = new MailDraft
                    {
                        ResourceId = UserSession.UserId,
                        To = debtorReminderOperation.EmailTo,
                        Subject = debtorReminderOperation.SubjectText,
                        From = fromEmail ?? GetSystemVariable<string>(SystemVariableEnum.from_standard_to_mail),
                        CC = debtorReminderOperation.EmailCc,
                        BCC = debtorReminderOperation.EmailBcc,
                        Archive = string.IsNullOrEmpty(request.TestMail),
                        ReferenceType = 4,
                        ReferenceId = debtorReminderOperation.DebtorId
                    },
                    IncludeSignature = request.IncludeMySignature ?? false
                }, HttpMethods.Put);

                // Both the flag and a layout id are required. Parameter values for report 344 are
                // posted first because the attachment request carries only the report Id and draft
                // Id.
                if (request.IncludeInvoiceList == true && request.InvoiceListLayoutId != null)
                {
                    var invoiceListParameters = new ReportParameterValuesUpdateRequest { Id = 344 };
                    invoiceListParameters.Add("FormCtlValueId1", debtorReminderOperation.DebtorId.ToString());
                    invoiceListParameters.Add("FormCtlValueId2", debtorReminderOperation.DebtorReminderId.ToString());
                    invoiceListParameters.Add("LayoutId", request.InvoiceListLayoutId.Value.ToString());
                    invoiceListParameters.Add("LCID", languageId.ToString());
                    await ResolveAsync<int>(invoiceListParameters, HttpMethods.Post);

                    await ResolveAsync(new ReportToDraftAttachmentRequest
                    {
                        Id = 344,
                        DraftId = draft.Id,
                    }, HttpMethods.Post);
                }

                if (request.IncludeInvoices == true)
                {
                    // Only invoices flagged OperationInclude for this reminder and debtor are
                    // fetched. Each one posts parameters for report 351 and then attaches that
                    // report, one pair of calls per invoice.
                    var debtorOperationInvoiceList = await Get(new FinanceDebtorReminderOperationInvoicesRequest
                    {
                        DebtorReminderId = debtorReminderOperation.DebtorReminderId,
                        DebtorId = debtorReminderOperation.DebtorId,
                        OperationInclude = true
                    });

                    foreach (var debtorReminderOperationInvoice in debtorOperationInvoiceList)
                    {
                        var invoice = await Db.SingleByIdAsync<Invoice>(debtorReminderOperationInvoice.InvoiceId);

                        var invoiceParameters = new ReportParameterValuesUpdateRequest { Id = 351 };
                        invoiceParameters.Add("FormCtlValueId1", debtorReminderOperationInvoice.InvoiceId.ToString());
                        // Layout and watermark come from the invoice row itself and are passed as
                        // null when the invoice has none.
                        invoiceParameters.Add("LayoutId", invoice.ReportLayoutId != null ? invoice.ReportLayoutId.ToString() : null);
                        invoiceParameters.Add("WatermarkID", invoice.ReportWatermarkId != null ? invoice.ReportWatermarkId.ToString() : null);
                        invoiceParameters.Add("LCID", languageId.ToString());
                        await ResolveAsync<int>(invoiceParameters, HttpMethods.Post);

                        await ResolveAsync(new ReportToDraftAttachmentRequest
                        {
                            Id = 351,
                            DraftId = draft.Id,
                        }, HttpMethods.Post);
                    }
                }

                // The body is UTF-8 encoded and saved as an html document referencing the draft
                // id. When the body is empty, no document save is made for that draft.
                if (!string.IsNullOrEmpty(debtorReminderOperation.BodyText))
                {
                    using (var streamBodyText = new MemoryStream(Encoding.UTF8.GetBytes(debtorReminderOperation.BodyText)))
                    {
                        await ResolveAsync(new SaveDocumentRequest
                        {
                            RefType = 8,
                            RefId = draft.Id,
                            InsertMode = 2,
                            Format = "html",
                            RequestStream = streamBodyText
                        }, HttpMethods.Post);
                    }
                }
            }
            // Sent once, after all drafts are processed, with the message key naming the
            // empty-mail case.
            if (existEmail)
            {
                SendToUser(UserSession.UserId, "DebtorInvoiceManagementEmptyMails", "Success");
            }
        }
        #endregion

        #region Can be move to DebtorService.Debtor
        /// <summary>
        /// Saves the reminder text exactly as received, after the access check, inside a
        /// transaction. The same request object is returned.
        /// </summary>
        public async Task<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminderText> Put(FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorReminderText request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            await CreateTransactionAsync(async () =>
            {
                await PutAsync(request);
            });
            return request;
        }

        /// <summary>
        /// No access check or transaction here. Each ScalarAsync selects the ID column of the match
        /// for the request's numbers and yields null when nothing matches.
        /// </summary>
        public async Task<DebtorInterestGroup> Put(DebtorInterestPutRequest request)
        {
            var dbRow = (DebtorInterestGroup)await Db.SingleByIdAsync<AccountDebtorInterestGroup>(request.Id);
            var intAccountNo = dbRow.AccountNo;
            var intCostCenterCode = dbRow.CostCenterCode;
            var intCreditorNo = dbRow.CreditorNo;
            var newAccountNoId = await Db.ScalarAsync<int?>(Db.From<FinanceAccount>()
                .Where(x => x.CompanyId == request.CompanyId
                            && x.FinanceYearId == request.FinanceYearId
                            && x.No == request.AccountNo), " ID");
            var newCostCenterCodeId = await Db.ScalarAsync<int?>(Db.From<CostCenter>()
                .Where(x => x.CompanyId == request.CompanyId
                            && x.FinanceYearId == request.FinanceYearId
                            && x.No == request.CostCenterNo), " ID");
            var newCreditorNoId = await Db.ScalarAsync<long?>(Db.From<FinancialPartner>()
                .Where(x => x.CompanyId == request.CompanyId
                            && x.CreditorNumber == request.CreditorCode), " ID");
            // Request values are copied only when at least one looked-up id differs from the
            // stored one. For example, with a stored AccountNo of 5, a lookup of 5, and equal
            // cost-center and creditor ids, the row is saved without any change.
            if (intAccountNo != newAccountNoId || newCostCenterCodeId != intCostCenterCode ||
                intCreditorNo != newCreditorNoId)
            {
                if (request.AccountNo != null) dbRow.AccountCode = request.AccountNo;
                if (!string.IsNullOrEmpty(request.AccountName)) dbRow.AccountName = request.AccountName;

                // The cost center id is assigned under the AccountNo condition, not a cost-center
                // condition, so a request with a null AccountNo keeps the stored cost center.
                if (request.AccountNo != null) dbRow.CostCenterCode = newCostCenterCodeId;

                if (request.CreditorCode != null) dbRow.CreditorNo = newCreditorNoId;
                if (!string.IsNullOrEmpty(request.CreditorName)) dbRow.CreditorName = request.CreditorName;
            }
            // Saved in every case, then re-read through Get so the caller receives the group as
            // the query view builds it.
            await PutAsync(dbRow.ConvertTo<AccountDebtorInterestGroup>());
            return await Get(new DebtorInterestGroupRequest() { Id = dbRow.Id });
        }
        #endregion Can be move to DebtorService/Debtor


        #region ResidualCost

        /// <summary>
        /// A new code gets its number from the ResidualCostCode series and a debit account looked
        /// up by account number. That number is read from a system variable and scoped to the
        /// request's company.
        /// </summary>
        public async Task<ResidualCostCode> Put(ResidualCostCode request)
        {
            // The boolean returned by the access check decides whether a change record is written;
            // one is written only when it is false.
            var isExportStep = await CheckAccessToFinance(request.CompanyId, true);
            FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount debitAccount = null;
            await CreateTransactionAsync(async () =>
            {
                if (request.IsNew)
                {
                    var resiDualCostCode = await Db.CountAsync<ResidualCostCode>(q => q.CompanyId == UserSession.CompanyId);
                    // debitAccount is assigned only for new codes. When no account matches, it
                    // stays null and the change record gets null amounts.
                    debitAccount = await Db.SingleAsync<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount>(f => f.CompanyId == request.CompanyId && f.No == GetSystemVariable<string>(SystemVariableEnum.residual_cost_debit_account));
                    request.Code = (await GetSeriesNumberAsync(SeriesID.ResidualCostCode)).ToString();
                }

                // The change record below references request.Id, so the code is saved first within
                // the same transaction.
                await PutAsync(request);

                if (!isExportStep)
                {
                    // For existing codes debitAccount is null, so the record holds only the code
                    // id and null debit and credit values.
                    await InsertAsync(new FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ResidualCostCodeChange
                    {
                        ResidualCostCodeId = request.Id,
                        DebitAccountId = debitAccount?.Id,
                        DebitAmount = debitAccount != null ? request.DebitAmount : null,
                        CreditAmount = debitAccount != null ? request.CreditAmount : null
                    });
                }
            });
            // Returns the request, including the series-assigned Code when it was new.
            return request;
        }
        #endregion ResidualCost
    }
}

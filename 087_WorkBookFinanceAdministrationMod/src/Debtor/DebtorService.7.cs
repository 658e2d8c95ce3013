/*
 * Handles debtor reminder work: sending reminder mails, and creating, updating and deleting
 * reminder texts and reminder operation invoices. Sending reads the reminder operations and builds
 * one mail draft per operation through other service requests. It then attaches reports and the
 * body text to that draft by its id. The update methods share one pattern: a Post turns the
 * incoming object into a patch dictionary and hands it to the matching Patch, which applies it and
 * returns a fresh read of the record. Reminder text changes are gated by finance access checks on
 * the company involved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.OrmLite; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using AccessRightsEnum = WorkBook.Shared.Constants.Roles;
using DocumentInsertModeEnum = WorkBook.Shared.Constants.DocumentInsertModesEnum;
using EnumLcid = WorkBook.Shared.Constants.LanguageVersionEnum;


namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    /// <summary>
    /// web service class for ops md.
    /// </summary>
    // ReSharper disable once RouteTemplates.ControllerRouteParameterIsNotPassedToMethods
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// sending debtor reminder mails
        /// </summary>
        [RequiredRole(AccessRightsEnum.Update)]
        public async Task Post(FinanceDebtorReminderOperationSendMailRequest request)
        {
            // Loads only operations flagged as having a reminder, for this reminder id and debtor;
            // the list is then changed in place below before any mail is built.
            var debtorOperations = await Get(new FinanceDebtorReminderOperationsRequest()
            {
                DebtorReminderId = request.Id,
                HasReminder = true,
                DebtorId = request.DebtorId
            });

            var EmptyMails = false;


            // A test address redirects every operation to that one recipient and keeps operations
            // that have no address of their own; in this mode drafts are also not archived (see
            // Archive below).
            if (!string.IsNullOrEmpty(request.TestMail))
            {
                foreach (var item in debtorOperations)
                {
                    item.EmailTo = request.TestMail;
                }
            }
            else
            {
                // Without a test address, operations lacking a recipient are dropped, but the flag
                // is kept so the user can be told once at the end that some debtors got no mail.
                if (debtorOperations.Any(x => string.IsNullOrEmpty(x.EmailTo)))
                {
                    EmptyMails = true;
                }
                debtorOperations.RemoveAll(x => string.IsNullOrEmpty(x.EmailTo));
            }

            foreach (var reminderOperation in debtorOperations)
            {
                // The user's own address is appended with a leading comma, so if EmailCc was null
                // or empty the resulting CC string starts with that comma.
                if (request.ccToMySelf.GetValueOrDefault() && !string.IsNullOrEmpty(UserSession.Email))
                {
                    reminderOperation.EmailCc += "," + UserSession.Email;
                }

                // Attachments are rendered in the debtor's language; UK is used when the debtor is
                // not found or has no language set.
                var lcid = (int)EnumLcid.UK;
                var debtor = await Get(new DebtorRequest() { Id = reminderOperation.DebtorId });
                if (debtor != null)
                {
                    lcid = debtor.LanguageId ?? (int)EnumLcid.UK;
                }

                // Sender precedence: the system variable equal to "1" puts the user's own address
                // ahead of the requested one; if the chosen value is null, the draft falls back to
                // the company address from system variables.
                var FromEmail = request.FromEmail;
                if (GetSystemVariable<String>(SystemVariableEnum.DebtorUseMyEmail) == "1")
                {
                    FromEmail = UserSession.Email;
                }

                // The draft is created with a PUT, and its id is what the later steps use to
                // attach reports and the body.
                var maildraft = await ResolveAsync(new MailDraftCreateRequest()
                { 
                    Draft = new MailDraft()
                    {
                        ResourceId = UserSession.UserId,
                        To = reminderOperation.EmailTo,
                        Subject = reminderOperation.SubjectText,
                        From = FromEmail ?? GetSystemVariable<String>(SystemVariableEnum.CompanyEmail),
                        CC = reminderOperation.EmailCc,
                        BCC = reminderOperation.EmailBcc,
                        Archive = String.IsNullOrEmpty(request.TestMail), 
                        ReferenceType = (int)ReferenceTypes.Debtor,
                        ReferenceId = reminderOperation.DebtorId                        
                    },
                    IncludeSignature = request.IncludeMySignature.GetValueOrDefault(false)
                }, "PUT");

                // An invoice list is attached only when a layout id is also supplied; without one,
                // this flag has no effect.
                if (request.IncludeInvoiceList.GetValueOrDefault())
                {
                    if (request.InvoiceListLayoutId.HasValue)
                    {
                        // Parameters for report 344 are stored first, keyed by debtor, reminder,
                        // layout and language. Only then is the same report id attached, so the
                        // attachment is requested after this operation's values are set.
                        await ResolveAsync(new ReportParameterValuesUpdateRequest()
                        {
                            Id = 344,
                            ["FormCtlValueId1"] = reminderOperation.DebtorId.ToString(),
                            ["FormCtlValueId2"] = reminderOperation.DebtorReminderId.ToString(),
                            ["LayoutId"] = request.InvoiceListLayoutId.Value.ToString(),
                            ["LCID"] = lcid.ToString(),
                        });

                        await ResolveAsync(new ReportToDraftAttachmentRequest()
                        {
                            Id = 344,
                            DraftId = maildraft.Id
                        });
                    }
                }

                if (request.IncludeInvoices.GetValueOrDefault())
                {
                    //hente invoices
                    var invoicelist = await Any(new FinanceDebtorReminderOperationInvoicesRequest()
                    {
                        DebtorReminderId = reminderOperation.DebtorReminderId,
                        DebtorId = reminderOperation.DebtorId,
                        OperationInclude = true
                    });


                    // Each included invoice gets its own attachment of report 351, using the
                    // layout and watermark stored on the invoice row; a missing layout or
                    // watermark is passed as null.
                    foreach (var operationinvoice in invoicelist)
                    {

                        var dbData = await Db.SingleByIdAsync<Invoice>(operationinvoice.InvoiceId);
                        await ResolveAsync(new ReportParameterValuesUpdateRequest()
                        {
                            Id = 351,
                            ["FormCtlValueId1"] = operationinvoice.InvoiceId.ToString(),
                            ["LayoutId"] = dbData.ReportLayoutId.HasValue ? dbData.ReportLayoutId.ToString() : null,
                            ["WatermarkID"] = dbData.ReportWatermarkId.HasValue ? dbData.ReportWatermarkId.ToString() : null,
                            ["LCID"] = lcid.ToString(),
                        });

                        await ResolveAsync(new ReportToDraftAttachmentRequest()
                        {
                            Id = 351,
                            DraftId = maildraft.Id
                        });
                    }

                }

                if (!string.IsNullOrEmpty(reminderOperation.BodyText))
                {
                    // The body text is saved as UTF-8 html against the draft's mail reference, in
                    // the latest insert mode.
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(reminderOperation.BodyText)))
                    {
                        await ResolveAsync(new SaveDocumentRequest()
                        {
                            RefType = (int) ReferenceTypes.Mail,
                            RefId = maildraft.Id,
                            InsertMode = (int) DocumentInsertModeEnum.Latest,
                            Format = "html",
                            RequestStream = stream
                        });
                    }

                }

            }
            if (EmptyMails)
            {
                // Sent only after all drafts are built, and only when the non-test path dropped at
                // least one operation for lacking a recipient.
                SendToUser(UserSession.UserId, "DebtorInvoiceManagementEmptyMails", "Success");
            }
        }


        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<DebtorReminderOperationInvoice> Post(DebtorReminderOperationInvoice request)
        {
            // Turns the posted object into a patch dictionary (second argument false) and goes
            // through Patch, so posts and patches share one update path.
            return await Patch(new FinanceDebtorReminderOperationInvoicePatchRequest() { Patch = CreatePatchDictionary(request, false) });
        }

        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<DebtorReminderOperationInvoice> Patch(FinanceDebtorReminderOperationInvoicePatchRequest request)
        {
            // Applies the patch and then reads the record back by id, so the caller gets the
            // stored state rather than its own input.
            var po = await this.PatchObject<DebtorReminderOperationInvoice>(_userSessionProvider, request.Patch);
            await po.Execute(false);

            return await Any(new FinanceDebtorReminderOperationInvoiceRequest() { Id = po.Current.Id });
        }



        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<AccountReceivableTransactions> Patch(AccountReceivableTransactionPatchRequest request)
        {
            // The public patch only forwards the same patch dictionary to the internal request,
            // wrapped in RunInProcessAsync.
            return await RunInProcessAsync(async () =>
            {
                return await Patch(new AccountReceivableTransactionInternalPatchRequest()
                {
                    Patch = request.Patch
                });
            });
        }









        /// <summary>
        /// save  debtor reminder text data
        /// </summary>
        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<DebtorReminderText> Post(DebtorReminderText request)
        {
            return await Patch(new FinanceDebtorRemindersTextPatchRequest() { Patch = CreatePatchDictionary(request, false) });
        }

        /// <summary>
        /// Update debtor reminder  text  data
        /// </summary>
        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<DebtorReminderText> Patch(FinanceDebtorRemindersTextPatchRequest request)
        {
            var po = await this.PatchObject<DebtorReminderText>(_userSessionProvider, request.Patch);
            // Access is checked for the record's original company, and again for the new company
            // when the patch changes it, so a text can only move between companies the user may
            // access.
            await CheckAccessToFinance(po.Original.CompanyId, true);

            if (po.Changed(x => x.CompanyId))
            {
                await CheckAccessToFinance(po.Current.CompanyId, true);
            }

            await po.Execute(false);
            return await Any(new FinanceDebtorRemindersTextRequest() { Id = po.Current.Id });
        }



        /// <summary>
        /// create  debtor reminder  text  data
        /// </summary>
        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<DebtorReminderText> Put(DebtorReminderText request)
        {
            // Access is checked before the transaction opens, so a refused company never reaches
            // the number lookup or insert.
            await CheckAccessToFinance(request.CompanyId, true);

            await CreateTransactionAsync(async () =>
            {
                // Reads the highest reminder number for this company and adds one. For example, if
                // the company's texts have numbers 1, 2 and 3, the new text gets 4; numbering is
                // per company, not global.
                var sqrSource = Db.From<DebtorReminderText>();
                sqrSource.OrderByDescending(x => x.ReminderNumber);
                sqrSource.Where(x => x.CompanyId == request.CompanyId);
                sqrSource.Select(x => x.ReminderNumber);



                int reminderNumberValue = await Db.SingleAsync<int>(sqrSource) + 1;

                request.ReminderNumber = reminderNumberValue;
                // The number lookup and the insert run in the same transaction. The insert asks
                // for the generated identity, which is written back to request.Id, so the returned
                // object carries both the new id and the new number.
                request.Id = (int)await Db.InsertAsync<DebtorReminderText>(request, true);
            });

            return request;
        }





        /// <summary>
        /// debtor reminder text datas delete
        /// </summary>
        [RequiredRole(AccessRightsEnum.Update)]
        public async Task<bool> Delete(DebtorReminderText[] requests)
        {
            // Each item goes through the single-item Delete in order. The result is true whenever
            // the loop finishes, and an empty array deletes nothing and still returns true.
            foreach (var request in requests)
            {
                await Delete(request);
            }

            return true;

        }
    }

}

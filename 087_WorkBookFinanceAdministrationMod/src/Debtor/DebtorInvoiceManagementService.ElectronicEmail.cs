/*
 * Emails the selected invoices by building mail drafts. The invoices are loaded, and each one that
 * has an account gets its recipient address from a database function. They are then grouped by
 * account and recipient, and each group gets one archived draft. The financial partner's delivery
 * type picks the attachments: a rendered report per invoice, electronic invoice files, or both.
 * Within each group the draft is created first, and its id then carries the body document, the
 * uploaded files and the attachment records.
 */
using WorkBook.FinanceAdministration.DataAccess.Interface.Debtor;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.Integration.Pagero.Logic.Requests;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine.Extensions;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.Company;
using WorkBook.Settings.Logic.Shared;
using WorkBook.Shared.DataAccess.Common;
using WorkBook.Shared.DataAccess.Common.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accountancy;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Enums;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Extensions.Debtor;
using WorkBook.Shared.ServiceModel.Interface.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WorkBook.Shared.ServiceModel.Context;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using ApiFinancialPartner = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;
using FinancialPartner = WorkBook.FinanceAdministration.DataAccess.Logic.FinancialPartner;
using WorkBook.FinanceAdministration.DataAccess.Interface.Statement;
using WorkBook.FinanceAdministration.BusinessModel.Enums;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Settings.BusinessModel;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.DTO;
using WorkBook.AI.Interfaces.DTO.DocumentPreprocessingService;
using WorkBook.Report.Logic;
using WorkBook.Report.DataAccess;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Report.Logic.Utility;
using System.Text.Json;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.DTO.Requests.DocumentsStorage.Documents;
using WorkBook.StorageProvider.Enums;
using static WorkBook.Settings.Logic.Shared.CompanyService;
using WorkBook.RestEngine;
using ApiElectronicInvoiceProcessLog = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ElectronicInvoiceProcessLog;


namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorInvoiceManagementService : WorkBookService
    {
        public async Task Post(ElectronicInvoicesEmailRequest request)
        {
            // Builds one lookup request per requested id and loads all the invoices in a single
            // call.
            var invoices = await Get(request.InvoiceIds.Select(x => new DebtorInvoiceManagementRequest
            {
                Id = x
            }).ToArray());

            // Invoices without an AccountId are dropped here, so they get no email. The recipient
            // comes from a scalar SQL function per invoice and may be null.
            var invoicesWithRecipient = await invoices.Where(invoice => invoice.AccountId.HasValue).SelectAsync(async invoice =>
            {
                var email = await Db.SqlScalarAsync<string>("SELECT dbo.GetInvoiceEmailRecipient(@InvoiceId)", new { InvoiceId = invoice.Id });
                return new { invoice, email };
            });

            // Two invoices of the same account that resolve to different recipients land in
            // separate groups and therefore in separate drafts.
            var groups = invoicesWithRecipient.GroupBy(x => new
            {
                x.invoice.AccountId,
                x.email
            });

            // The template id and directory path are read once and are used for every electronic
            // file upload in every group.
            var templateId = GetSystemVariable<int>(SystemVariableEnum.AEG_MailTemplateElectronicInvoice);
            var tempFilePath = GetSystemVariable<string>(SystemVariableEnum.AEG_MailTemplateFilePath);

            foreach (var group in groups)
            {
                // The first invoice's company, language, name and id stand for the whole group in
                // the subject, body, CC and reference.
                var firstInvoice = group.First().invoice;

                // When no company text with id 138 exists for this company and language, the
                // subject falls back to the default message and the body stays empty.
                var invoiceDeliverySetting = await Db.SingleAsync<CompanyText>(x => 
                    x.CompanyId == firstInvoice.CompanyId
                    && x.LanguageId == firstInvoice.LCID
                    && x.TextId == 138);

                // A missing financial partner yields null here, which the switch below maps to
                // setup 1.
                var financialPartner = await Db.SingleAsync<ApiFinancialPartner>(x => x.Id == firstInvoice.AccountId);

                // Setup 1 attaches only report 351 per invoice, setup 2 attaches only the
                // electronic files, and setup 0 attaches both. Any other delivery type throws
                // before this group's draft exists, but drafts from earlier groups remain.
                var usedElectronicInvoiceSetup = financialPartner?.InvoiceDeliveryType switch
                {
                    null => 1,
                    1 or 4 or 6 => 1,
                    2 or 3 or 5 or 7 or 9 => 2,
                    8 => 0,
                    _ => throw new WorkBookServerException($"Unhandled invoice delivery type {financialPartner.InvoiceDeliveryType}")
                };

                // The AccountId non-null assertion holds because invoices without an account were
                // filtered out above. A null recipient becomes an empty To address.
                MailDraft mailDraft = new MailDraft
                {
                    To = group.Key.email?.Trim() ?? string.Empty,
                    Subject = invoiceDeliverySetting?.Header ?? string.Format(GetMessage(MessageEnum.AEG_InternalMessageElectronicInvoiceMessageSubjectDefault, firstInvoice.LCID), firstInvoice.CompanyName),
                    CC = GetCompanyVariable<string>(firstInvoice.CompanyId, CompanyVariableEnum.BackOfficeDefaultEmail),
                    From = UserSession.Email,
                    ReferenceType = 4, //Invoice
                    ReferenceId = group.Key.AccountId!.Value, //Financial partner
                    Archive = true,
                    ReferenceSubId = firstInvoice.Id //Invoice
                };

                // BCC is added only when the user setting is on and the session has an email
                // address to copy.
                if (GetUserSetting<bool>("EmailAutoBCC") && !string.IsNullOrEmpty(UserSession.Email))
                {
                    mailDraft.BCC = UserSession.Email;
                }

                // An empty string is used instead of null, because the body is written as a UTF-8
                // stream below.
                string emailContent = invoiceDeliverySetting?.Value ?? "";

                //Create mail draft
                mailDraft = await ResolveAsync(new MailDraftCreateRequest { Draft = mailDraft }, "PUT");

                //Create email body
                using (Stream requestStream = new MemoryStream(Encoding.UTF8.GetBytes(emailContent)))
                {
                    // The body is stored as a document that references the draft id, so it must
                    // come after the draft is created.
                    await ResolveAsync(new SaveDocumentRequest
                    {
                        RefType = 8, //Mail draft
                        RefId = mailDraft.Id,
                        Format = "text",
                        InsertMode = 2, //This is html, plain text is different embedded in an xml tag. 2 - Force HTML.
                        RequestStream = requestStream
                    });
                }

                // This stays empty for setup 1, since the log lookups below only run for setups 0
                // and 2.
                var electronicInvoiceProcessLogs = new List<ElectronicInvoice>();

                if (usedElectronicInvoiceSetup != 1)
                {
                    // One batched request covers every invoice id in the group. The returned
                    // entries are matched to invoices by Id in the loop below.
                    electronicInvoiceProcessLogs = await this.Post(new AccountInvoiceElectronicFilesRequest
                    {
                        CompanyId = firstInvoice.CompanyId,
                        Ids = group.Select(x => x.invoice.Id).ToList()
                    });
                }

                foreach (var invoice in group)
                {
                    // Runs for setups 0 and 1.
                    if (usedElectronicInvoiceSetup != 2)
                    {
                        // The report parameters are stored first, so the following attachment
                        // request renders this particular invoice.
                        ReportParameterValuesUpdateRequest parameters = new ReportParameterValuesUpdateRequest { Id = 351 };

                        // Rendering a single invoice means only the invoice id is passed as the
                        // first control value.
                        parameters.Add("FormCtlValueId1", invoice.invoice.Id.ToString());

                        await ResolveAsync<int>(parameters);

                        try
                        {
                            await ResolveAsync(new ReportToDraftAttachmentRequest
                            {
                                DraftId = mailDraft.Id,
                                Id = 351
                            });
                        }

                        catch (Exception ex)
                        {
                            // The failing invoice id goes into the message. The throw stops the
                            // remaining invoices and groups, and drafts already created stay in
                            // place.
                            throw new WorkBookServerException(GetMessage(MessageEnum.ReportAddComponentError).Fmt(invoice.invoice.Id), ex);
                        }
                    }

                    // Runs for setups 0 and 2.
                    if (usedElectronicInvoiceSetup != 1)
                    {
                        // Single throws if the batch returned no entry, or more than one entry,
                        // for this invoice.
                        var electronicInvoiceLog = electronicInvoiceProcessLogs.Single(x => x.Id == invoice.invoice.Id);

                        // An entry without a file name produces no upload and no attachment for
                        // that invoice.
                        if (!string.IsNullOrEmpty(electronicInvoiceLog.FileName))
                        {
                            var fileStream = await Get(new AccountInvoiceElectronicFileRequest
                            {
                                CompanyId = invoice.invoice.CompanyId,
                                FileId = electronicInvoiceLog.XMLId
                            });

                            // The length is captured inside the using block, while the stream
                            // still exists.
                            int documentLength = default;

                            using (var tempDocStream = new MemoryStream())
                            {
                                // The file is copied into memory and rewound, so the upload reads
                                // it from the start.
                                await fileStream.WriteToAsync(tempDocStream);

                                tempDocStream.Seek(0, SeekOrigin.Begin);

                                // Prefixing the file name with the draft id keeps files from
                                // different drafts apart; for example, draft 42 and "inv.xml" give
                                // "42_inv.xml".
                                await ResolveAsync(new DocumentsFileUploadSimpleRequest
                                {
                                    Id = templateId,
                                    DirectoryPath = tempFilePath,
                                    FileName = "{0}_{1}".Fmt(mailDraft.Id, electronicInvoiceLog.FileName),
                                    RequestStream = tempDocStream
                                }, "PUT");

                                // The length is cast to int for the attachment's Size.
                                documentLength = (int)tempDocStream.Length;
                            }

                            // The attachment record carries the unprefixed file name. Its Type is
                            // the extension without the dot, so "inv.xml" gives "xml".
                            await ResolveAsync(new MailAttachments()
                            {
                                DraftId = mailDraft.Id,
                                Name = electronicInvoiceLog.FileName,
                                Type = electronicInvoiceLog.FileName.GetExtension().TrimStart('.'),
                                UploadDone = true,
                                Size = documentLength
                            }, "PUT");
                        }
                    }
                }
            }
        }
    }
}

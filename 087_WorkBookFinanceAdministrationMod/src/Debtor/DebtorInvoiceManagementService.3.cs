using System.Text;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.AI.Interfaces;
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice.Extensions;
using WorkBook.FinanceAdministration.Logic.Validation.Models;
using WorkBook.FinanceAdministration.Module.ServiceInterface;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EDI.Reply;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorInvoiceManagementService : WorkBookService
{
    /// <summary>
    ///     Sends invoices by mail, multiple invoice in one or more mails will be sent.
    /// </summary>
    /// <param name="request">The debtor invoice mail request.</param>
    /// <param name="request.InvoiceIds">At least one invoice must be included in the list.</param>
    /// <returns>A task that complete, when all mails have been sent.</returns>
    [RequiredRole("2")]
    public async Task Post(DebtorInvoiceMailRequest request)
    {
        // Only invoices with an account id are mailed; the rest are dropped here without an error.
        // Each remaining invoice is paired with the recipient returned by
        // dbo.GetInvoiceEmailRecipient, which may be null.
        var invoiceManagements =
            await (await Get(request.InvoiceIds.Select(x => new DebtorInvoiceManagementRequest { Id = x }).ToArray())).Where(
                invoice => invoice.AccountId.HasValue).SelectAsync(async invoice => (invoice,
                email: await Db.SqlScalarAsync<string>("SELECT dbo.GetInvoiceEmailRecipient(@InvoiceId)",
                    new { InvoiceId = invoice.Id })));

        // group the invoices by account id and email to sent one mail per account per email
        var accountInvoices = invoiceManagements.GroupBy(x => (x.invoice.AccountId, x.email));
        var maildraftStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.StorageProviderIdMailDrafts);
        var maildraftFolderName = GetSystemVariable<string>(SystemVariableEnum.StorageMailDraftFolder);

        // foreach group, create one mail and attach all the invoices as pdf
        foreach (var invoices in accountInvoices)
        {
            // All invoices in a group share an account and recipient, so the first one supplies
            // the company, language and id that the whole mail uses.
            var firstInvoice = invoices.First().invoice;
            // Text 138 in the invoice language supplies the subject and body. When it is missing,
            // the subject falls back to a localized message and the body is empty.
            var companyText = await Db.SingleAsync(Db.From<CompanyText>()
                .Where(x => x.CompanyId == firstInvoice.CompanyId && x.LanguageId == firstInvoice.LCID && x.TextId == 138));
            var account = await Db.SingleAsync<FinancialPartner>(x => x.Id == firstInvoice.AccountId);
            // Defaults to PDF when the account is missing or has no delivery type. Any other
            // delivery type value throws, which stops the whole request and leaves earlier groups
            // already drafted.
            var invoiceFormat = 1;
            if (account != null)
                if (account.InvoiceDeliveryType != null)
                    switch (account.InvoiceDeliveryType)
                    {
                        case (int)InvoiceDeliveryTypeEnum.Paper:
                        case (int)InvoiceDeliveryTypeEnum.PaperWithNemKonto:
                        case (int)InvoiceDeliveryTypeEnum.PDF:
                            invoiceFormat = 1;
                            break;
                        case (int)InvoiceDeliveryTypeEnum.IsoIk:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBL:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBLWithNemKonto:
                        case (int)InvoiceDeliveryTypeEnum.XML:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBLV3:
                            invoiceFormat = 2;
                            break;
                        case (int)InvoiceDeliveryTypeEnum.Email:
                            invoiceFormat = 0;
                            break;
                        default:
                            throw new WorkBookServerException($"Unhandled invoice delivery type {account.InvoiceDeliveryType}");
                    }
            // A null recipient becomes an empty "To" value rather than failing.
            var mailDraft = new MailDraft
            {
                To = (invoices.Key.email ?? "")
                    .Trim(),
                Subject = companyText?.Header ?? string.Format(GetMessage(MessageEnum.DebtorInvoiceHeader, firstInvoice.LCID), firstInvoice.CompanyName),
                CC = GetCompanyVariable<string>(firstInvoice.CompanyId, CompanyVariableEnum.EmailAutoCC),
                // Mails to the account are from the "current" user
                From = UserSession.Email,
                ReferenceType = (int)BackOfficeReferenceTypeEnum.FinancialPartner,
                ReferenceId = invoices.Key.AccountId!.Value,
                Archive = true,
                ReferenceSubId = firstInvoice.Id,
            };

            // If the users wants to automatically BCC a copy to him/herself
            const string emailAutoBCCVariableName = "EmailAutoBCC";
            // The user's own address is only copied as BCC when the setting is on and the session
            // has an email.
            if (GetUserSetting<bool>(emailAutoBCCVariableName) && !string.IsNullOrEmpty(UserSession!.Email))
            {
                mailDraft.BCC = UserSession.Email;
            }

            var body = companyText?.Value ?? "";

            // The draft has to be created first so its id exists before the body, attachments and
            // uploaded files refer to it.
            mailDraft = await ResolveAsync<MailDraft>(new MailDraftCreateRequest { Draft = mailDraft }, "PUT");

            await using (var bodyStream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
            {
                await ResolveAsync(new SaveDocumentRequest
                {
                    RefType = (int)BackOfficeReferenceTypeEnum.MailDraft,
                    RefId = mailDraft.Id,
                    Format = "text",
                    InsertMode = (int)SaveDocumentRequest.SaveDocumentInsertModeEnum.InsertNewRow,
                    RequestStream = bodyStream,
                }, "POST");
            }

            var electronicInvoices = new List<ElectronicInvoice>();
            // Electronic files are requested once for the whole group rather than per invoice.
            if (invoiceFormat != 1)
            {
                electronicInvoices = await Post(new AccountInvoiceElectronicFilesRequest
                {
                    CompanyId = firstInvoice.CompanyId,
                    Ids = invoices.Select(x => x.invoice.Id).ToList(),
                });
            }

            foreach (var invoice in invoices)
            {
                // Format 0 (Email) gets both the PDF and the electronic file, format 1 only the
                // PDF, and format 2 only the electronic file.
                if (invoiceFormat != 2)
                {
                    // Report 351 is parameterized by invoice id through a separate update call, so
                    // the update must happen before each attachment or download, or the previous
                    // invoice's id is used.
                    var parameterValuesRequest = new ReportParameterValuesUpdateRequest { Id = 351 };
                    parameterValuesRequest.Add("FormCtlValueId1", invoice.invoice.Id.ToString());
                    await ResolveAsync<int>(parameterValuesRequest, "POST");

                    try
                    {
                        await ResolveAsync(new ReportToDraftAttachmentRequest { DraftId = mailDraft.Id, Id = 351 }, "POST");
                    }
                    catch (Exception e)
                    {
                        // Wraps the failure with the invoice id so the user can see which invoice
                        // broke the mail. Any attachments already added stay on the draft.
                        throw new WorkBookServerException(GetMessage(MessageEnum.DebtorInvoiceReportAttachmentFailed).Fmt(invoice.invoice.Id), e);
                    }
                }

                if (invoiceFormat != 1)
                {

                    // Single throws when the electronic-files result has no entry, or more than
                    // one, for this invoice id, which aborts the rest of the mail loop.
                    var electronicInvoice = electronicInvoices.Single(x => x.InvoiceId == invoice.invoice.Id);
                    // Invoices without a generated file name get no electronic attachment, and
                    // this is not reported.
                    if (!string.IsNullOrEmpty(electronicInvoice.FileName))
                    {
                        // Try to get the Electronic invoice as a attachment
                        var httpResult = await Get(new AccountInvoiceElectronicFileRequest
                        {
                            CompanyId = invoice.invoice.CompanyId,
                            FileId = electronicInvoice.XMLId
                        });

                        long fileSize = 0;
                        await using (var eStream = new MemoryStream())
                        {
                            await httpResult.WriteToAsync(eStream);
                            // The stream is rewound after writing, otherwise the upload would
                            // start at the end and send nothing.
                            eStream.Seek(0, SeekOrigin.Begin);
                            await ResolveAsync(new DocumentsFileUploadSimpleRequest
                            {
                                Id = maildraftStorageProviderId,
                                DirectoryPath = maildraftFolderName,
                                FileName = "{0}_{1}".Fmt(mailDraft.Id, electronicInvoice.FileName),
                                RequestStream = eStream,
                            }, "PUT");
                            // The length is read inside the using block, before the stream is
                            // disposed.
                            fileSize = eStream.Length;
                        }

                        await ResolveAsync<MailAttachments>(new MailAttachments
                        {
                            DraftId = mailDraft.Id,
                            Name = electronicInvoice.FileName,
                            Type = electronicInvoice.FileName!.GetExtension().TrimStart('.'),
                            UploadDone = true,
                            Size = (int)fileSize
                        }, "PUT");
                    }
                }
            }
        }
    }

    /// <summary>
    ///     Gets list invoice data for validation before sending to pagero.
    /// </summary>
    /// <param name="request">The Id request</param>
    [RequiredRole("2")]
    public async Task<IReadOnlyList<DebtorInvoicesPageroPreviewVisualization>> Get(
        DebtorInvoiceManagementPageroPreviewRequest request)
    {
        return await _pageroInvoiceManagementLogic.GetDebtorInvoicesBeforeSentToPagero(request.Ids.ToWBHashSet());
    }

    /// <summary>
    ///     Send invoice to pagero.
    /// </summary>
    /// <param name="request">The Id request</param>
    [RequiredRole("2")]
    public async Task<BackgroundWorkResponse> PUT(DebtorInvoicePageroSendRequest request)
    {
        // Rejects a missing id list before any cancellation is attempted.
        if (request.Ids == null)
            throw new ArgumentNullException("ids");

        var invoiceIds = request.Ids.ToWBHashSet();

        // Existing invoices are cancelled before being sent again, so a failed send can leave them
        // cancelled.
        await _pageroInvoiceManagementLogic.CancelInvoices(invoiceIds);

        var ublResult = await _pageroInvoiceManagementLogic.SendToPagero(invoiceIds, request.CompanyId);
        var response = new BackgroundWorkResponse { Message = GetResponseMessage(ublResult) };
        return response;
    }

    /// <summary>
    ///     Fetch pagero application response.
    /// </summary>
    /// <param name="request">The request</param>
    [RequiredRole(nameof(UserRoleEnum.Agent))]
    public async Task Put(DebtorInvoicePageroUpdateStatusRequest request)
    {
        await _pageroInvoiceManagementLogic.FetchPageroErrors(request);
    }

    private string GetResponseMessage(List<UBLResponseModel> ublResponseResult)
    {
        var message = new StringBuilder();
        // let's loop through response result and check if conversion was success or not
        var failedMessage = _messageProvider.GetMessage(MessageEnum.InvoiceDidNotGetSentToPageroDueToItsValidationResult);
        var sentMessage = _messageProvider.GetMessage(MessageEnum.InvoiceSentToPageroForConversion);
        foreach (var response in ublResponseResult)
        {
            // if there is error then add that error message in response message
            if (!response.IsValid)
            {
                // Failed invoices list the localized failure text, the invoice id and the
                // validation message. Successful ones format the id into the sent message. Each
                // entry ends with a newline.
                message.Append($"{failedMessage} {response.InvoiceId}: {response.Message}");
            }
            else
            {
                // otherwise write the success message
                var successMessage = string.Format(sentMessage, response.InvoiceId);
                message.Append(successMessage);
            }

            // append new line
            message.Append(Environment.NewLine);
        }

        return message.ToString();
    }
}

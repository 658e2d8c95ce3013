using System.Text;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.AI.Interfaces;
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
// using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice.Extensions; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.Validation.Models;
// using WorkBook.FinanceAdministration.Module.ServiceInterface; (namespace held by no part)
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
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EDI.Reply; (namespace held by no part)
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

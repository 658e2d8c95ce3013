/*
 * Declares two endpoints for electronic creditor invoices. A PUT queues an accept-or-reject
 * application response for one invoice as background work, and a GET lists the responses already
 * logged for an invoice. Both identify the invoice by company id and voucher number.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor
{
  /// <summary>
  /// Returns a BackgroundWorkResponse, not the outcome of sending the response.
  /// </summary>
  [Route("/finance/creditor/electronic/pagero/response", "PUT", Summary = "Sends application response to Pagero accepting or rejecting an invoice.")]
  public class CreditorInvoicePageroResponseRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork
  {
    [ApiMember(Description = "Id of the company", IsRequired = true, DataType = "integer", ParameterType = "body")]
    public int CompanyId { get; set; }

    [ApiMember(Description = "The voucher number", IsRequired = true, DataType = "string", ParameterType = "body")]
    public string VoucherNumber { get; set; }

    /// <summary>
    /// Only AP and RE are described, and nothing in this class checks the value.
    /// </summary>
    [ApiMember(Description = "The application response code, either AP or RE", IsRequired = true, DataType = "string", ParameterType = "body")]
    public string ResponseCode { get; set; }

    [ApiMember(Description = "The application response rejection reason", IsRequired = false, DataType = "string", ParameterType = "body")]
    public string StatusReasonCode { get; set; }

    [ApiMember(Description = "Optional reason message of rejection", IsRequired = false, DataType = "string", ParameterType = "body")]
    public string StatusReason { get; set; }

    /// <summary>
    /// Get-only with no initializer or constructor, so it is always null for this request, unlike
    /// background requests that return a fixed title message.
    /// </summary>
    public MessageEnum? TitleMessageId { get; }
  }

  /// <summary>
  /// Keyed the same way as the PUT request above, so a voucher's logged responses can be read back
  /// after they are sent.
  /// </summary>
  [Route("/finance/creditor/electronic/pagero/response/log", "GET", Summary = "Get the log of application responses that have been sent for a specific creditor invoice.")]
  public class CreditorInvoiceApplicationResponseLogsRequest : IReturn<List<ApplicationResponseLogDto>>
  {
    [ApiMember(Description = "Id of the company", IsRequired = true, DataType = "integer", ParameterType = "body")]
    public int CompanyId { get; set; }

    [ApiMember(Description = "The voucher number", IsRequired = true, DataType = "string", ParameterType = "body")]
    public string VoucherNumber { get; set; }
  }
}

using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// Zero is used as the user id when the agent acts.
/// </summary>
public static class AgentConstants
{
    public const int AgentUserId = 0;
}

/// <summary>
/// Creates creditor invoices from OCR data and reports failures as conversation notes.
/// </summary>
public interface ICreditorInvoiceOcrLogic
{
    /// <summary>
    /// Creates an invoice based on the provided OCR data, handles errors by adding system notes to the conversation if any occur.
    /// </summary>
    /// <param name="parameters">
    /// The OCR data transfer model containing details about the creditor invoice, including identifiers for company and creditor,
    /// invoice details, and optional conversation id or conversation ids to reference any notes added to the conversation.
    /// </param>
    /// <returns>Returns true if the invoice is successfully created and the creditor invoice state machine execution performed else false</returns>
    Task<bool> CreateCreditorInvoiceByOcr(OcrParameters parameters);

    /// <summary>
    /// Sends a notification as comment to the finance responsible person about any exceptions encountered during processing.
    /// </summary>
    /// <param name="parameters">The model containing details about the exception encountered.</param>
    /// <returns>Returns true if the comment is successfully added or false if it fails.</returns>
    Task<bool> NotifyFinanceResponsibleWithException(NotificationParameters parameters);
}

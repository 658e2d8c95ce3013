using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// Responds with a single string rather than a list, so callers receive one recipient per
    /// invoice.
    /// </summary>
    [Route("/mail/invoice/{InvoiceId}/defaultmail", HttpMethods.Get, Summary = "Returns the email recipient for the given invoice")]
    public class GetInvoiceEmailRecipientRequest : IReturn<string>
    {
        /// <summary>
        /// Id of the invoice where the email recipients is wanted
        /// </summary>
        [ApiMember(Name = "InvoiceId", Description = "The id of the invoice where the email recipient is wanted",
            IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int InvoiceId { get; set; }
    }
}

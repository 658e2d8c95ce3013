/*
 * Posts an external invoice number onto one invoice and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Sage50
{
    /// <summary>
    /// Id is bound from the {Id} route segment, while ExternalInvoiceNumber is read from the body
    /// or query. For example, POST /integration/sage50/invoice/42/externalinvoicenumber with a
    /// number in the body targets invoice 42.
    /// </summary>
    [Route("/integration/sage50/invoice/{Id}/externalinvoicenumber", "POST", Summary = "Sets external invoice number on a none book invoice")]
    public class Sage50ExternalInvoiceNumber : IReturn<bool>
    {
        /// <summary>
        /// Invoice id
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "Invoice id")]
        public int Id { get; set; }

        /// <summary>
        /// External invoice number. Will override existing invoice number.
        /// </summary>
        [ApiMember(Name = nameof(ExternalInvoiceNumber), DataType = "String", IsRequired = true, Description = "External invoice number. Will override existing invoice number")]
        public string ExternalInvoiceNumber { get; set; }
    }
}

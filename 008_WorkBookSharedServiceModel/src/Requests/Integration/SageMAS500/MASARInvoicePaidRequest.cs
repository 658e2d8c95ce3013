using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500
{
    /// <summary>
    /// Reports an AR invoice as partly or fully paid and answers with a bool. InvoiceNumber is
    /// documented to clients as an int32 but is bound as a string, so the route itself does no
    /// numeric check on it. All four fields are required.
    /// </summary>
    [Route("/integration/mas/arinvoice/paid", "POST")]
    public class MASARInvoicePaidRequest : IReturn<bool>
    {
        /// <summary>
        /// Instance of the Sage500 environment the RAA is set up against
        /// </summary>
        [ApiMember(Name = nameof(Instance), DataType = "string", IsRequired = true)]
        public string Instance { get; set; }

        /// <summary>
        /// The AR Company that contains the invoice
        /// </summary>
        [ApiMember(Name = nameof(Company), DataType = "string", IsRequired = true)]
        public string Company { get; set; }

        /// <summary>
        /// The AR Division that contains the invoice
        /// </summary>
        [ApiMember(Name = nameof(Division), DataType = "string", IsRequired = true)]
        public string Division { get; set; }

        /// <summary>
        /// Mandatory
        /// Integer
        /// The Sage AR invoice number of a partial or fully Paid invoice
        /// </summary>
        [ApiMember(Name = nameof(InvoiceNumber), DataType = "integer", Format = "int32", IsRequired = true)]
        public string InvoiceNumber { get; set; }
    }
}

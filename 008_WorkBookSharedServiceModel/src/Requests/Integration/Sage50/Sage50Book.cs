/*
 * Posts a request that marks one invoice as booked and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Sage50
{
    /// <summary>
    /// The {Id} placeholder fills the Id property, so POST /integration/sage50/invoice/42/book
    /// targets invoice 42.
    /// </summary>
    [Route("/integration/sage50/invoice/{Id}/book", "POST", Summary = "Mark an invoice as booked")]
    public class Sage50Book : IReturn<bool>
    {
        /// <summary>
        /// Invoice id
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "Invoice id")]
        public int Id { get; set; }
    }
}

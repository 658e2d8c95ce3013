/*
 * PUT request that creates a contact for the invoice in the path from a name and an optional
 * email, and returns the new Resource.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/contact", "PUT", Summary = "Add a new contact")]
    public class InvoiceContactAddNewRequest : IReturn<Resource>
    {
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path",
            Description = "The invoice id")]
        public int? Id { get; set; }

        /// <summary>
        /// Name and Email are documented as body values, so a client sends them in the request body
        /// while Id comes from the path.
        /// </summary>
        [ApiMember(
            Name = "Name",
            IsRequired = true,
            DataType = "String",
            ParameterType = "body",
            Description = "Name of the contact")]
        public string Name { get; set; }

        [ApiMember(
            Name = "Email",
            IsRequired = false,
            DataType = "String",
            ParameterType = "body",
            Description = "Email of the contact")]
        public string Email { get; set; }
    }
}

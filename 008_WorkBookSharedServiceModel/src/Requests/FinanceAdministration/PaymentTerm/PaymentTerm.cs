/*
 * Request DTOs for payment terms: a list, a lookup by path Id, and four operations that share the
 * path /finance/paymentterm. The verb alone tells those four apart. PATCH edits from a dictionary,
 * PUT creates from a Code, DELETE removes by Id, and POST replaces one term with another.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerm
{
    /// <summary>
    /// "/finance/paymentterms", GET
    /// </summary>
    [OpenApiExport]
    [Route("/finance/paymentterms", "GET", Summary = "Get all payment terms")]
    public class PaymentTermsRequest : IReturn<List<DTO.FinanceAdministration.PaymentTerm.PaymentTerms>>
    {
    }

    /// <summary>
    /// "/finance/paymentterm", GET
    /// </summary>
    [Route("/finance/paymentterm/{Id}", "GET", Summary = "Get a specific payment term")]
    public class PaymentTermRequest : IReturn<DTO.FinanceAdministration.PaymentTerm.PaymentTerms>
    {
        /// <summary>
        /// This is used to get a specific payment term
        /// </summary>
        [ApiMember(Description = "This is used to get a specific payment term", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// "/finance/paymentterm", PATCH
    /// </summary>
    [Route("/finance/paymentterm", "PATCH")]
    public class PaymentTermPatchRequest : IReturn<DTO.FinanceAdministration.PaymentTerm.PaymentTerms>
    {
        /// <summary>
        /// Field names are mapped to new values as text; the documented DataType is object, but the
        /// property binds as a string dictionary.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// "/finance/paymentterm", PUT
    /// </summary>

    [Route("/finance/paymentterm", "PUT")]
    public class PaymentTermPutRequest : IReturn<bool>
    {
        /// <summary>
        /// Code (PairKey) for the new payment term.
        /// </summary>
        [ApiMember(Description = "the name of the new payterm", IsRequired = true, DataType = "string", ParameterType = "Query")]
        public string Code { get; set; }
    }

    /// <summary>
    /// "/finance/paymentterm", DELETE
    /// </summary>
    [Route("/finance/paymentterm", "DELETE", Summary = "Deletes a payment term. Deletion is not possible if the payment term is in use on company, client, debtor, creditor, price quote, purchase order or invoice.")]
    public class PaymentTermDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id travels in the request body, since the DELETE route has no {Id} segment, and a
        /// missing value binds as 0.
        /// </summary>
        [ApiMember(Description = "Id of record you want to delete", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public int Id { get; set; }
    }

    /// <summary>
    /// "/finance/paymentterm", POST
    /// </summary>
    [Route("/finance/paymentterm", "POST")]
    public class PaymentTermReplaceRequest : IReturn<bool>
    {
        /// <summary>
        /// OldId names the term being replaced; it is typed as string, so any text binds and the
        /// DTO does no numeric conversion.
        /// </summary>
        [ApiMember(Description = "Id of record you want to delete", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public string OldId { get; set; }

        /// <summary>
        /// NewId names the replacement term and, like OldId, is passed on as unconverted text.
        /// Nothing in the DTO requires it to differ from OldId.
        /// </summary>
        [ApiMember(Description = "Id of record you want to replace with", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body")]
        public string NewId { get; set; }
    }
}

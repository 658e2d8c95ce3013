/*
 * Request classes to read one payment term translation by id and to patch one, both returning the
 * translation.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/finance/paymenttermlang/{Id}", "GET", Summary = "Get a specific payment term")]
    public class PaymentTermLangRequest : IReturn<PaymentTermTranslation>
    {
        [ApiMember(Description = "This is used to get a specific payment term", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route carries no id and Patch is the only member, so anything identifying the record
    /// travels inside the field-name-to-value dictionary.
    /// </summary>
    [Route("/finance/paymenttermlang", "PATCH")]
    public class PaymentTermLangPatchRequest : IReturn<PaymentTermTranslation>
    {
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}

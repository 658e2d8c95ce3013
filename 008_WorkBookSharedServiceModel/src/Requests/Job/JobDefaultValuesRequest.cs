/*
 * Asks for default dimension values to prefill new jobs. They come from whichever of company,
 * customer, subscription, subscription customer and contact the caller names. Every input is an
 * optional nullable query value, so a caller sends only the levels it has, and the service
 * resolves them in the precedence order given in the summary.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[Route("/job/virtulization/defaultvalues", Verbs = WebRequestMethods.Http.Get,
    Summary =
        "Get default dimension values for jobs (for example for job creation). The hierarchy for values is: Contact > SubsciptionCustomer > Subscription > Customer > Company")]
public class JobDefaultValuesRequest : IReturn<List<JobDefaultValues>>
{
    /// <summary>
    /// Null means this level is not supplied; all five are optional, so a request with none of them
    /// still binds.
    /// </summary>
    [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The company to get default values from")]
    public int? CompanyId { get; set; }

    [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The customer to get default values from")]
    public int? CustomerId { get; set; }

    [ApiMember(Name = "SubscriptionId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The subscription template to get default values from")]
    public int? SubscriptionId { get; set; }

    [ApiMember(Name = "SubscriptionCustomerId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The customer subscription to get default values from")]
    public int? SubscriptionCustomerId { get; set; }

    [ApiMember(Name = "CustomerContactId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The customer contact to get default values from")]
    public int? CustomerContactId { get; set; }
}

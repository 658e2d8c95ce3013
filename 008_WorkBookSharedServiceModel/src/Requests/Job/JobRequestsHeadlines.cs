using ServiceStack;
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// The three headline requests differ only in route segment (price, invoice, requisition), and
    /// each returns the headline as a plain string.
    /// </summary>
    [Route("/job/{JobId}/price/suggestedheadline", Verbs = "GET", Summary = "Get the default headline for Price quote / Invoice / Purchase order.")]
    public class JobPriceHeadlineRequest : IReturn<string>
    {
        /// <summary>
        /// The job id of the job id you wish to get the suggested headline for.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id of job the job you want the headline for.")]
        public int JobId { get; set; }

    }

    /// <summary>
    /// Same JobId contract as the price headline request, but the invoice segment of the route
    /// selects the invoice headline.
    /// </summary>
    [Route("/job/{JobId}/invoice/suggestedheadline", Verbs = "GET", Summary = "Get the default headline for Price quote / Invoice / Purchase order.")]
    public class JobInvoiceHeadlineRequest : IReturn<string>
    {
        /// <summary>
        /// The job id of the job id you wish to get the suggested headline for.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id of job the job you want the headline for.")]
        public int JobId { get; set; }

    }

    /// <summary>
    /// The route uses "requisition" for the purchase order headline, so clients must call that
    /// segment rather than one named purchase order.
    /// </summary>
    [Route("/job/{JobId}/requisition/suggestedheadline", Verbs = "GET", Summary = "Get the default headline for Price quote / Invoice / Purchase order.")]
    public class JobPurchaseOrderHeadlineRequest : IReturn<string>
    {
        /// <summary>
        /// The job id of the job id you wish to get the suggested headline for.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The job id of job the job you want the headline for.")]
        public int JobId { get; set; }
        
    }
}

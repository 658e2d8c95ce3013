/*
 * Declares a GET endpoint that returns a boolean telling whether the given company's retainer
 * projects have master and delivery jobs on different price lists; the company id is read from the
 * query string.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/company/projects/masterdeliveryjobs/validate/", HttpMethods.Get, Summary = "Validate if company has retainer projects with different price lists between master and delivery jobs.")]
    public class CheckMasterDeliveryJobsPriceListsRequest : IReturn<bool>
    {
        [ApiMember(Name ="CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "CompanyId to validate different price lists on retainer projects.")]
        public int CompanyId { get; set; }
    }
}

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Put the rate of a specific Subsistence price
    /// </summary>
    [Route("/settings/subsistence/price/rate", Verbs = "Put", Summary = "Get a specific subsistence price")]
    public class SubsistencePriceListRatePutRequest : IReturn<SubsistenceAllowanceGroupDataVisualization>
    {
        /// <summary>
        /// The group Id
        /// </summary>
        [ApiMember(Name = "GroupId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int GroupId { get; set; }

        /// <summary>
        /// The company Id
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Subsistence allowance id", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

    }
}

using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// get a specific Subsistence price
    /// </summary>
    [Route("/settings/subsistence/price/{Id}", Verbs = "GET", Summary = "Get a specific subsistence price")]
    public class SubsistencePriceListRequest : IReturn<SubsistencePriceList>
    {
        
        /// <summary>
        /// Subsistence price id(same as subsistence price list id)
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path",
            Description = "The id of the subsistence price list")]
        public int Id { get; set; }
    }
}

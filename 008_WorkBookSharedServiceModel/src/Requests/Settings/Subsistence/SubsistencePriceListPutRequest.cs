using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Add a new subsistence price
    /// </summary>
    [Route("/settings/subsistence/price", Verbs = "PUT")]
    public class SubsistencePriceListPutRequest : IReturn<SubsistencePriceList>
    {
        /// <summary>
        /// The name of the new subsistence
        /// </summary>
        [ApiMember(Name = "SubsistenceName", Description = "the name of the new subsistence", IsRequired = true, ParameterType = "query", DataType = "String")]
        public string SubsistenceName { get; set; }
        
        /// <summary>
        /// Currency
        /// </summary>
        [ApiMember(Name = "CurrencyId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? CurrencyId { get; set; }
    }
}

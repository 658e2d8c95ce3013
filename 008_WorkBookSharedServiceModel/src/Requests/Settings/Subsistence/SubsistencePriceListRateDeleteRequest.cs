using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Deletes the rate of a subsistence price
    /// </summary>
    [Route("/settings/subsistence/price/rate/{Id}", Verbs = "Delete", Summary = "delete specific subsistence price rate")]
    public class SubsistencePriceListRateDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the subsistence price rate that needs to be deleted
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the record you want to delete.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")] 
        public int Id { get; set; }

    }
}

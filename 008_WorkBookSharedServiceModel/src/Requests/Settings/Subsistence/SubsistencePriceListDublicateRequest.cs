using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// get a specific Subsistence price
    /// </summary>
    [Route("/settings/subsistence/price/{Id}/dublicate", Verbs = "Post", Summary = "Get a specific subsistence price")]
    public class SubsistencePriceListDublicateRequest : IReturn<SubsistencePriceList>
    {

        /// <summary>
        /// Subsistence price id(same as subsistence price list id)
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the record you want to dublicate.", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")] 
        public int Id { get; set; }

    }
}

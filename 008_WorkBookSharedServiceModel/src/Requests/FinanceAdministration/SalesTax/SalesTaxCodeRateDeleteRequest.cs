using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Deletes a Sales Tax Code Rate from the database
    /// </summary>
    [Route("/finance/salestax/rate/{Id}", "DELETE", Summary = "Delete sales tax code rate")]
    [RetryOnDeadlock]
    public class SalesTaxCodeRateDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// The id of the rate to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Rate Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}

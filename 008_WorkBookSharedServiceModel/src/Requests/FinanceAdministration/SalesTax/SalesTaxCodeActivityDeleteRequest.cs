using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Deletes a Sales Tax Code Activity from the database
    /// </summary>
    [Route("/finance/salestax/activity/{Id}", "DELETE", Summary = "Delete sales tax code activity")]
    public class SalesTaxCodeActivityDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the sales tax code activity
        /// </summary>
        [ApiMember(Name = "Id", Description = "Activity Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}

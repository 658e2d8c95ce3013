namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    /// <summary>
    /// Used to delete an AR/AP VAT
    /// </summary>
    [ApiAttribute("Deletes an AR/AP VAT")]
    [Route("/finance/account/vat/{Id}", Verbs = "DELETE")]
    public class ARPVATDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Gets or sets the id of the AR/AP VAT to delete.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id", IsRequired = true, ParameterType = "path", Description = "The ID of the AR/AP VAT to delete")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the id of the AR/AP VAT to replace it with.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "ReplacementId", IsRequired = true, ParameterType = "query", Description = "Id of the AR/AP VAT to replace it with")]
        public int ReplacementId { get; set; }
    }
}

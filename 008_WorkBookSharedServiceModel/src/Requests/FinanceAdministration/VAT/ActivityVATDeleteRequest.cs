namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    /// <summary>
    /// Used to delete an activity VAT
    /// </summary>
    [ApiAttribute("Detes a VAT activity")]
    [Route("/finance/activity/vat/{Id}", Verbs = "DELETE")]
    public class ActivityVATDeleteRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Gets or sets the id of the VAT activity to delete.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id", IsRequired = true, ParameterType = "path", Description = "The id of the VAT activity to delete")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the id of the VAT activity to replace it with.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "ReplacementId", IsRequired = true, ParameterType = "query", Description = "Id of the VAT activity to replace it with")]
        public int ReplacementId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

    /// <summary>
    /// Used to get singular activity VAT information
    /// </summary>
    [ApiAttribute(("Used to get singular VAT information."))]
    [Route("/finance/activity/vat/{Id}", Verbs = "GET",
        Summary = @"Get distinct activity VAT information based on ActVATId.")]
    public class ActivityVATRequest : IReturn<ActivityVAT>
    {
        /// <summary>
        /// Gets or sets the id of the activity VAT to retrieve.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id",
            IsRequired = true, ParameterType = "path",
            Description = "The activity VAT id of the VAT information that you wish to retrieve.")]
        public int Id { get; set; }
    }
}

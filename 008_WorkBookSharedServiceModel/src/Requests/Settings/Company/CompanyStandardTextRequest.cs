namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets a single CompanyText object from the specified id.
    /// </summary>
    [Route("/settings/company/text/{Id}", "GET", Summary = "Returns a single company text")]
    public class CompanyStandardTextRequest : IReturn<CompanyText>
    {
        /// <summary>
        /// Gets or sets the Id of the text to return
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id used to return a single company text", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}

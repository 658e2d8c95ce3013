namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets a single CompanyText object of a specific language
    /// </summary>
    [Route("/settings/company/language/{LanguageId}/text/{TextId}", "GET", Summary = "Returns a single company text of a specific language.")]
    public class CompanyStandardLanguageTextRequest : IReturn<CompanyText>
    {
        /// <summary>
        /// Gets or sets LanguageId
        /// </summary>
        [ApiMember(Name = "Language Id", Description = "Language id of the requested text", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int LanguageId { get; set; }

        /// <summary>
        /// Gets or sets TextId
        /// </summary>
        [ApiMember(Name = "Text Id", Description = "Text id of the requested text", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TextId { get; set; }
    }
}

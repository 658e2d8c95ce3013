namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets all CompanyText objects
    /// </summary>
    [Route("/settings/company/language/{Id}/texts", "GET", Summary = "Returns all company texts")]
    public class CompanyStandardLanguageTextsRequest : IReturn<List<CompanyText>>
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Language to return company texts for that language", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets CompanyId
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, Description = "Company to get company text")]
        public int? CompanyId { get; set; }
    }
}

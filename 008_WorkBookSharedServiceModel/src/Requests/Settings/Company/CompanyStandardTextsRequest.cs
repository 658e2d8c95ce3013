namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets all CompanyText objects of the default language
    /// </summary>
    [Route("/settings/company/texts", "GET", Summary = "Returns all company texts")]
    public class CompanyStandardTextsRequest : IReturn<List<CompanyText>>
    {
        /// <summary>
        /// Gets or sets CompanyId
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, Description = "Company to get company text")]
        public int? CompanyId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// A request to update a single field in a CompanyText
    /// </summary>
    [Route("/settings/company/text", "Patch", Summary = "Patch request to update a single company text")]
    public class CompanyStandardTextPatchRequest : IReturn<CompanyText>
    {
        /// <summary>
        /// Gets or sets the patch for the company text record
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch Object", ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}

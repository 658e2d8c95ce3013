namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Patches the CompanySystem Object
    /// </summary>
    [Route("/settings/company/systemsetting", "Patch"), Description("Returns the Company System wide setting")]
    public class CompanySystemPatchRequest : IReturn<CompanySystem>
    {
        /// <summary>
        /// Gets or sets Patch
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "object", IsRequired = true, Description = "Patch dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Gets CompanySystem Object
    /// </summary>
    [Route("/settings/company/systemsetting/{Id}", "GET"), Description("Returns the Company System wide setting")]
    public class CompanySystemRequest : IReturn<CompanySystem>
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for the company system setting")]
        public int Id { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Deletes a single CompanyText from Id
    /// </summary>
    [Route("/settings/company/text/{Id}", "DELETE", Summary = "Deletes a single company text")]
    public class CompanyStandardTextDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the Id of the text to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id used to remove a single company text", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}

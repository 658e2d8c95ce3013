namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;

    /// <summary>
    /// Delete the Creditor approval role for a company
    /// </summary>
    [Route("/settings/company/creditor/finance/account/approval/{Id}", "Delete", Summary = "delete a creditor creditor role approval")]
    public class CreditorApprovalAccountSetupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the role to delete
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the record you want to delete")]
        public int Id { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;

    /// <summary>
    /// Request to delete Creditor Approval
    /// </summary>
    [Route("/settings/company/creditor/approval/{Id}", "Delete", Summary = "Delete creditor approval")]
    public class CreditorApprovalSetupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the record to delete
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Record Id of line to delete")]
        public int Id { get; set; }
    }
}

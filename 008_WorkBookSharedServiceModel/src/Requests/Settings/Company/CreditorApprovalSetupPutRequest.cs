namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Create new creditor approval
    /// </summary>
    [Route("/settings/company/creditor/approval", "Put", Summary = "Create creditor approval")]
    public class CreditorApprovalSetupPutRequest : IReturn<AccountReceivablePayableAccountApprover>
    {
        /// <summary>
        /// Id of creditor
        /// </summary>
        [ApiMember(Name = "CreditorId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of creditor")]
        public int CreditorId { get; set; }

        /// <summary>
        /// Id of employee to approve
        /// </summary>
        [ApiMember(Name = "EmployeeId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of employee")]
        public int? EmployeeId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Create new roles for a company
    /// </summary>
    [Route("/settings/company/creditor/finance/account/approval", "Put", Summary = "Create new role")]
    public class CreditorApprovalAccountSetupPutRequest : IReturn<FinanceAccountApprover>
    {
        /// <summary>
        /// Id of the account
        /// </summary>
        [ApiMember(Name = "AccountId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of creditor")]
        public int AccountId { get; set; }

        /// <summary>
        /// Id of the employee
        /// </summary>
        [ApiMember(Name = "EmployeeId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of employee")]
        public int EmployeeId { get; set; }
    }
}

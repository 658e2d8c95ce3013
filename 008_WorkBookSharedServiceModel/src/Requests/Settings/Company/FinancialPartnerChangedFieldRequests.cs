namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    /// <summary>
    /// Get a single creditor changed field asking for approval
    /// </summary>
    [Route("/settings/company/financialpartnerchangedfield", "GET", Summary = "Get a single record from fields requiring aproval when changed")]
    public class FinancialPartnerChangedFieldSingleRequest : IReturn<FinancialPartnerChangedFieldSetup>
    {
        /// <summary>
        /// Gets or sets the id of the record to load
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the record to load", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to get a list of changed fields to look for
    /// </summary>
    [Route("/settings/company/financialpartnerchangedfields", "GET", Summary = "Get a list of creditor changes requiring approval")]
    public class FinancialPartnerChangedFieldsRequest : IReturn<List<FinancialPartnerChangedFieldSetup>>
    {
        /// <summary>
        /// Gets or sets the company id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id to look for, if not defined, it takes users company id", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to check debtor or creditor
        /// </summary>
        [ApiMember(Name = "Type", Description = "Type to load for. 0 - Debtor, 1 - Creditor", IsRequired = true)]
        public int? Type { get; set; }

        /// <summary>
        /// Filtering on active fields
        /// </summary>
        [ApiMember(Name = "Active", Description = "Filter on active fields")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Request to insert a creditor changed field
    /// </summary>
    [Route("/settings/company/financialpartnerchangedfield", "PUT", Summary = "Insert a required field for financial partner changes")]
    public class FinancialPartnerChangedFieldInsertRequest : IReturn<FinancialPartnerChangedFieldSetup>
    {
        /// <summary>
        /// Gets or sets the company id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id to look for, if not defined, it takes cusers company id", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the field Id to require approval on
        /// </summary>
        [ApiMember(Name = "FieldId", Description = "Field requiring approval when changed.", IsRequired = true)]
        public int FieldId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to add to debtor or creditor
        /// </summary>
        [ApiMember(Name = "Type", Description = "Type to insert for. 0 - Debtor, 1 - Creditor.", IsRequired = true)]
        public int? Type { get; set; }
    }

    /// <summary>
    /// Request to delete a creditor changed field
    /// </summary>
    [Route("/settings/company/financialpartnerchangedfield", "DELETE", Summary = "Delete required field for financial partner changes")]
    public class FinancialPartnerChangedFieldDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets the id of the setup field to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Setup field to delete", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Patch a single changed field
    /// </summary>
    public class CreditorChangedFieldPatchRequest : IReturn<FinancialPartnerChangedFieldSetup>
    {
        /// <summary>
        /// Gets or sets the dictionary containing the entries to patch.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request for debtor fields and their description
    /// </summary>
    [Route("/settings/company/debtorchangedfieldmapping")]
    public class DebtorChangedFieldMappingRequest : IReturn<Dictionary<int, string>>
    {
    }

    /// <summary>
    /// Request for creditor fields and their description
    /// </summary>
    [Route("/settings/company/creditorchangedfieldmapping")]
    public class CreditorChangedFieldMappingRequest : IReturn<Dictionary<int, string>>
    {
    }

    /// <summary>
    /// Request to change the a financial partner change approval request
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class FinancialPartnerChangeRequestRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets the id of the request
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the request.")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the type of the account
        /// </summary>
        [ApiMember(Name = "Type", DataType = "integer", Format = "int32", IsRequired = true, Description = "Type of account. 0 - Debtor, 1 - Creditor.")]
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets the dictionary of changed fields
        /// </summary>
        [ApiMember(Name = "ChangedFields", DataType = "Dictionary<string,string>", Description = "Dictionary of fields that has been changed.")]
        public Dictionary<int, System.Tuple<string, string>> ChangedFields { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it should change the document folder
        /// </summary>
        [ApiMember(Name = "ChangeFolder", DataType = "boolean", Description = "Whether to rename the document folder on account number or name change.")]
        public bool? ChangeFolder { get; set; }
    }
}

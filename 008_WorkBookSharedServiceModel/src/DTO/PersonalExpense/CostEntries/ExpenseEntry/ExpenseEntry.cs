using ServiceStack;
using System;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.FileManagement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.DTO.Site; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.File; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FileImportSpecification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.ApiEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax.TaxCode; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Stored in the ExpenseEntry table and also accepted as the POST body of the expense entry
    /// route, so renaming a property changes both the column mapping and the public contract.
    /// Columns whose names differ from the properties are mapped with Alias, for example Id to
    /// RecID and ResourceId to EmployeeID.
    /// </summary>
    [Alias("ExpenseEntry")]
    [Route("/personalexpense/ExpenseEntry", "POST")]
    public class ExpenseEntry
    {
        /// <summary>
        /// The unique identifier of the expense entry record.
        /// </summary>
        [AutoIncrement, PrimaryKey, Alias("RecID")]
        [ApiMember(Name = "Id", Description = "Unique identifier of the expense entry record.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The resource id the expense entry has been created for
        /// </summary>
        [Alias("EmployeeID"), ForeignKeyInformation(typeof(Core.Employee))]
        [ApiMember(Name = "ResourceId", Description = "The resource id you wish to create the expense entry for. if none provided will fall back to the current user id.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }



        /// <summary>
        /// The id of the expense entry type. See <see cref="ExpenseEntryType"/> ExpenseEntryTypeId for more details.
        /// </summary>       
        [ForeignKeyInformation(typeof(ExpenseEntryType))]
        [ApiMember(Name = "ExpenseEntryTypeId", Description = "The type of the expense entry record the user wishes to create.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExpenseEntryTypeId { get; set; }

        /// <summary>
        /// The id of the job this expense entry is associated with.
        /// </summary>
        [Alias("JobID"), ForeignKeyInformation(typeof(Job.Job))]
        [ApiMember(Name = "JobId", Description = "The job id of the expense entry record is associated with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JobId { get; set; }

        /// <summary>
        /// The voucher date of the expense entry voucher created for the entry.
        /// </summary>
        [ApiMember(Name = "VoucherDate", Description = "The voucher date of the expense entry. Will be set when an expense entry invoice is created for the expense record.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? VoucherDate { get; set; }

        /// <summary>
        /// The number of the expense entry voucher created for the entry.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "The voucher number of the expense entry voucher created for the entry. Will be set when an invoice is created for the expense record.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The voucher company id of the expense entry voucher created for the entry.
        /// </summary>
        [ApiMember(Name = "VoucherCompanyId", Description = "The company id of the expense entry voucher. Will be set when an invoice is created for the record expense record.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Company))]
        public int? VoucherCompanyId { get; set; }

        /// <summary>
        /// The description or comment for the current expense entry record.
        /// </summary>
        [ApiMember(Name = "Description", Description = "Description or comment of the created expense entry.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string Description { get; set; }

        /// <summary>
        /// The currency of the expense record, referencing the ID of the currency table.
        /// </summary>
        [Alias("CurrencyID"), ForeignKeyInformation(typeof(CurrencyDTO))]
        [ApiMember(Name = "CurrencyId", Description = "The currency id for the created expense entry.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Backing field kept apart from the auto-properties; the getter and setter only pass the
        /// value through, so CurrencyAmount behaves like any other nullable property and null means
        /// no amount was given.
        /// </summary>
        private decimal? _currencyAmount;

        /// <summary>
        /// The amount spent on the expense entry in the currency of the record.
        /// </summary>
        [ApiMember(Name = "CurrencyAmount", Description = "The amount of the expense entry in the currency the record is associated with.", ParameterType = "body", DataType = "number", Format = "float", IsRequired = false)]
        public decimal? CurrencyAmount { get => _currencyAmount; set => _currencyAmount = value; }

        /// <summary>
        /// The error description abaut the expense entry.
        /// </summary>
        [ApiMember(Name = "ErrorDescription", Description = "Holds information regarding any error encountered during the creation of the expense entry record.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// The Id of the creditor to receive the reimbursement
        /// </summary>
        [ApiMember(Name = "CreditorId", Description = "The ID of the creditor to receive the reimbursement from the expense entry. Determines the creditor when the expense entry invoice is created.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [Alias("CreditorID"), ForeignKeyInformation(typeof(FinancialPartner))]
        public int? CreditorId { get; set; }


        /// <summary>
        /// Flags if the expense entry is approved or not.
        /// </summary>
        [ApiMember(Name = "IsApproved", Description = "Flags if the entry is approved or not. Defaults to false.", ParameterType = "body", DataType = "Boolean", Format = "bool", IsRequired = true)]
        public bool IsApproved { get; set; }

        /// <summary>
        /// The ID of the activity the expense entry is related to.
        /// </summary>
        [ApiMember(Name = "ActivityID", Description = "The ID of the activity for the expense entry. The activity referenced must allow expense entries for the company of the expense entry.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [Alias("ActivityID"), ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The reference key of the expense entry record.
        /// </summary>
        [ApiMember(Name = "RefKey", Description = "Reference key of the expense entry record.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string RefKey { get; set; }

        /// <summary>
        /// The value of the state id the expense entry is tied to.
        /// </summary>
        [ApiMember(Name = "StateId", Description = "The state id this expense entry is associated with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(StateDTO))]
        public int? StateId { get; set; }

        /// <summary>
        /// The value of the county id the expense entry is tied to.
        /// </summary>
        [ApiMember(Name = "CountyId", Description = "The county id this expense entry is assocaited with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(CountyDTO))]
        public int? CountyId { get; set; }

        /// <summary>
        /// The id of the tax code selected from creditor.
        /// </summary>
        [ApiMember(Name = "TaxCodeId", Description = "The tax code id affecting the cost entry record. It is sourced from the creditor.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO))]
        public int? TaxCodeId { get; set; }

        /// <summary>
        /// Holds the id of the resource who has rejected the expense entry record.
        /// </summary>
        [ApiMember(Name = "ApprovalRejectResourceId", Description = "The resource ID of the resource who rejected the expense entry. If defined, indicates that the expense entry was rejected", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resources.Resource))]
        public int? ApprovalRejectResourceId { get; set; }

        /// <summary>
        /// Holds information regarding the reason why the expense entry record was rejected.
        /// </summary>
        [ApiMember(Name = "ApprovalRejectComment", Description = "Holds information regarding the reason why the expense entry was rejected.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string ApprovalRejectComment { get; set; }

        /// <summary>
        /// The date on which the expense entry record was rejected.
        /// </summary>
        [ApiMember(Name = "ApprovalRejectDate", Description = "The date on which the expense entry was rejected. If defined, indicates that the expense entry was rejected.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// The id of the approval status of the expense entry. Enumerator value.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "The ID of the approval status of the expense entry. Must match a value from enum 680 - Approval status (10 - Under preparation, 20 - For approval, 40 - Approved, 60 - Booked).", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 680)]
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// The file name of the receipt file associated with this expense entry.
        /// </summary>
        [ApiMember(Name = "ReceiptFile", Description = "The name of the receipt file uploaded associated with the expense entry.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string ReceiptFile { get; set; }

        /// <summary>
        /// The Id of the location.
        /// </summary>
        [ApiMember(Name = "LocationId", Description = "The id of the location of the expense entry. Must match a value from enum 817 - Expense location (1 - Domestic, 2 - EU, 3 - International, 4 - Domestic, no VAT).", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 817)]
        public int? LocationId { get; set; }

        /// <summary>
        /// This determines if the tax has been altered manually.
        /// </summary>
        [ApiMember(Name = "TaxManualEdited", Description = "Contains value of True or False in the form of integer (0 = false or 1 = true). Determined whether the tax has been manually edited, it will be set to false if Company, TaxCode or Amount is changed. ", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaxManualEdited { get; set; }

        /// <summary>
        /// The Id of the purchase order that holds the expense entry
        /// </summary>
        [ApiMember(Name = "ReqId", Description = "The id of the purchase order associated with the expense entry. Will be set when a purchase order is created for the expense record.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(PurchaseOrder))]
        public int? ReqId { get; set; }

        /// <summary>
        /// The id of the expense entry import if the expense record has been created via expense entry import.
        /// </summary>
        [ApiMember(Name = "ImportId", Description = "The id of the import when the expense entry is created via import.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [Alias("ExpenseEntryImportDtlId")]
        [ForeignKeyInformation(typeof(ExpenseEntryImportDetail))]
        public int? ImportId { get; set; }

        /// <summary>
        /// The number of the expense entry voucher created for the entry if this updates a private withdrawal
        /// </summary>
        [ApiMember(Name = "PrivateWithdrawallVoucherNumber", Description = "The voucher number of the expense entry voucher created for the entry. Will be set when an invoice is created for the expense record, if the the invoice is flagged for a private withdrawal.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string PrivateWithdrawallVoucherNumber { get; set; }

        /// <summary>
        /// Stored in the CompId column. The ActivityId description ties the allowed activity to
        /// this company, and the voucher and secondary company fields are separate from it.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The company id the expense record has been created in.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [Alias("CompId"), ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Links to the ExpenseEntryReciptFile table (ReciptFileDTO), not to the ReceiptFile table
        /// used by ExpenseEntryReceiptFile. The misspelled name is part of the API and the column,
        /// so it has to stay as written.
        /// </summary>
        [ApiMember(Name = "ReciptFileId", Description = "The id of the receipt that is associated with the expense entry", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(ReciptFileDTO))]
        public int? ReciptFileId { get; set; }

        /// <summary>
        /// Nullable so a caller can leave it out; the API description says the current user is used
        /// in that case.
        /// </summary>
        [ApiMember(Name = "UpdateResId", Description = "The id of the resource that last updated with the expense entry. If a resource is not provided, it will fall back to the current user id.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? UpdateResId { get; set; }

        /// <summary>
        /// Nullable and never set by this class itself, so any timestamp has to be supplied by
        /// whoever saves the entry.
        /// </summary>
        [ApiMember(Name = "UpdateDate", Description = "The date and time of the last time an update has been made on the expense entry.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Backing field for Amount, separate from _currencyAmount. Amount and CurrencyAmount are
        /// two independent values that nothing here keeps in step.
        /// </summary>
        private decimal? _amount;

        /// <summary>
        /// The API description says this is in the record's currency, the same as CurrencyAmount,
        /// yet the two are separate fields. Together with CompanyId and TaxCodeId, a change to it
        /// clears TaxManualEdited according to that field's description.
        /// </summary>
        [ApiMember(Name = "Amount", Description = "The amont spent on the expense entry in the currency of the record.", ParameterType = "body", DataType = "number", Format = "float", IsRequired = false)]
        public decimal? Amount { get => this._amount; set => this._amount = value; }

        /// <summary>
        /// Optional task link kept next to JobId. This class does not check that the task belongs
        /// to the job.
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task))]
        [ApiMember(Name = "TaskId", Description = "The id of the task the expense entry is associated with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }

        /// <summary>
        /// Set only for cross-company creditors and used together with SecondaryVoucherNumber. It
        /// points at the Company table, the same as CompanyId and VoucherCompanyId.
        /// </summary>
        [ApiMember(Name = "SecondaryCompanyId", Description = "The id of a second company the expentry entry is associated with. Is determined by the company of the creditor if the creditor is cross company and cross company is allowed.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Company))]
        public int? SecondaryCompanyId { get; set; }

        /// <summary>
        /// Filled in when the voucher is created in the secondary company, and empty otherwise.
        /// </summary>
        [ApiMember(Name = "SecondaryVoucherNumber", Description = "The voucher number of a second voucher created for the expentry entry. Is determined if cross company is allowed and the voucher is in another company.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string SecondaryVoucherNumber { get; set; }

        /// <summary>
        /// Stored in the EmpDepID column and describes the resource's department rather than
        /// anything about the job.
        /// </summary>
        [ApiMember(Name = "EmployeeDepartmentId", Description = "The id of the department that the resource is associated with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        [Alias("EmpDepID"), ForeignKeyInformation(typeof(Department))]
        public int? EmployeeDepartmentId { get; set; }

        /// <summary>
        /// The name of the credit card (account) the expense was paid from; 029's credit card list
        /// (ExpenseEntryCreditCardNameRequest) gives the distinct names.
        /// </summary>
        [ApiMember(Name = "FromAccount", Description = "The name of the credit card the expense was paid from.", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string FromAccount { get; set; }
    }

    /// <summary>
    /// Mapped to the output of the database function GetJobListAdvancedForExpenseEntry, not to a
    /// table. Its property names and aliases have to match the columns that function returns.
    /// </summary>
    [DatabaseFunctionOutput("GetJobListAdvancedForExpenseEntry")]
    public class JobListDTO
    {
        /// <summary>
        /// The function returns the column JobId, which is mapped onto Id here.
        /// </summary>
        [Alias("JobId")]
        public int Id { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// The function returns the column CustName.
        /// </summary>
        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// Not nullable, so every row the function returns must include a company.
        /// </summary>
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Lookup of expense kinds. Its key is not auto-incremented, so ids are given explicitly when
    /// inserting.
    /// </summary>
    [Alias("ExpenseEntryType")]
    public class ExpenseEntryType
    {
        /// <summary>
        /// The id of the expense entry type.
        /// </summary>
        [Alias("ExpenseEntryTypeId"), PrimaryKey]
        [ApiMember(Name = "Id", Description = "Unique identifier of the expense entry type.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Required display name of the type.
        /// </summary>
        [ApiMember(Name = "Title", Description = "Title/Name of the expense entry type.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = true)]
        public string Title { get; set; }

        /// <summary>
        /// Copied into each language's ExpenseEntryTypeLanguage when a language is activated.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The ApiMember Name on this property is "Title", a copy of the Title member above, so the
        /// documented name does not match the property. Valid values come from enum 806.
        /// </summary>
        [ApiMember(Name = "Title", Description = "The value of the expense posting type have to match the values of enum 806 (1 - Job, 2 - Private Withdrawals, 3 - Operating).", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 806)]
        public int ExpensePostType { get; set; }

        /// <summary>
        /// The status of the expense entry type.
        /// </summary>
        [ApiMember(Name = "Active", Description = "Flags if the expense entry type is active or inactive.", ParameterType = "body", DataType = "boolean", Format = "bool", IsRequired = true)]
        [Alias("IsActive")]
        public bool Active { get; set; }

    }

    /// <summary>
    /// Per-company settings for an expense type, stored in ExpenseEntryTypeComp. Each row pairs one
    /// type with one company.
    /// </summary>
    [Alias("ExpenseEntryTypeComp")]
    public class ExpenseEntryTypeCompany
    {
        /// <summary>
        /// Stored in the RecordId column. There is no AutoIncrement, so the caller supplies the
        /// key.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// Required: every row belongs to exactly one expense type.
        /// </summary>
        [ForeignKeyInformation(typeof(ExpenseEntryType))]
        public int ExpenseEntryTypeId { get; set; }

        /// <summary>
        /// Stored in the CompId column, matching the company column name used in the other tables.
        /// </summary>
        [Alias("CompId"), ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Stored in AccId. It is nullable, so a company can have a type set up without an account.
        /// </summary>
        [Alias("AccId"), ForeignKeyInformation(typeof(FinanceAccount))]
        public int? AccountId { get; set; }

        /// <summary>
        /// These VAT settings follow the Domestic, EU and International values of location enum 817
        /// that ExpenseEntry.LocationId uses.
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT))]
        public int? VatDomestic { get; set; }

        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT))]
        public int? VatEu { get; set; }

        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT))]
        public int? VatInternational { get; set; }

        /// <summary>
        /// Unlike the VAT fields above, this carries no foreign key information.
        /// </summary>
        public int? NoVatDomestic { get; set; }

        /// <summary>
        /// Switches the type on or off for this company, separately from ExpenseEntryType.Active.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Matches the Private Withdrawals value of post type enum 806. It also carries no foreign
        /// key information.
        /// </summary>
        public int? VatPrivateWithdrawal { get; set; }

    }

    /// <summary>
    /// Stored in the ExpenseEntryReciptFile table, which is different from the ReceiptFile table
    /// used by ExpenseEntryReceiptFile.
    /// </summary>
    [Alias("ExpenseEntryReciptFile")]
    public class ReciptFileDTO
    {
        /// <summary>
        /// The key is auto-incremented and stored in the ExpenseEntryReciptFileId column.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ExpenseEntryReciptFileId")]
        public int Id { get; set; }

        public string ReceiptFileName { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// Nullable here, while ExpenseEntryReceiptFile.ResourceId is required.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Employee))]
        public int? EmployeeId { get; set; }

        public DateTime? UploadDate { get; set; }
        /// <summary>
        /// Points back to ExpenseEntry by its record id, alongside ExpenseEntry.ReciptFileId, which
        /// points the other way. Nothing here keeps the two links in step.
        /// </summary>
        [ForeignKeyInformation(typeof(ExpenseEntry))]
        public int? ExpenseEntryRecId { get; set; }

        /// <summary>
        /// Nullable; empty means no use date has been recorded.
        /// </summary>
        public DateTime? UsedDate { get; set; }

        /// <summary>
        /// Optional company of the uploaded receipt.
        /// </summary>
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Maps a merchant category code to a default expense type and activity. Stored in
    /// ExpenseEntryMcc, keyed by the code itself.
    /// </summary>
    [Alias("ExpenseEntryMcc")]
    public class ExpenseEntryMerchantCategoryCode
    {
        /// <summary>
        /// The code itself serves as the key and is stored in the MCC column, so there is no
        /// auto-increment.
        /// </summary>
        [Alias("MCC"), PrimaryKey]
        [ApiMember(Name = "Id", Description = "The Id of the Expense Entry Merchant Category Code.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntryType))]
        [ApiMember(Name = "ExpenseEntryTypeId", Description = "The Id of the Expense Entry Type reference for Expense Entry Merchant Category Code.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExpenseEntryTypeId { get; set; }

        /// <summary>
        /// Stored in the AId column.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        [ApiMember(Name = "ActivityId", Description = "The Id of the Activity reference for Expense Entry Merchant Category Code.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Stored in ShortName and exposed as Name.
        /// </summary>
        [Alias("ShortName")]
        [ApiMember(Name = "Name", Description = "The Name of the Expense Entry Merchant Category Code.", ParameterType = "body", DataType = "string", Format = "string", IsRequired = false)]
        public string Name { get; set; }
    }

    /// <summary>
    /// Reference list of merchant category codes, keyed by the code in the MCC column.
    /// </summary>
    [Alias("MerchantCategoryCode")]
    public class MerchantCategoryCode
    {
        [Alias("MCC"), PrimaryKey]
        public int Id { get; set; }
        public String Description { get; set; }
        public String IRSDescription { get; set; }
    }
}

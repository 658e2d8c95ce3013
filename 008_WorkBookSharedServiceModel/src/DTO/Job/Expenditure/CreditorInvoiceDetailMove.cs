/*
 * Describes one stored move of a creditor invoice detail from its original job to a new job, as a
 * row of the table aliased VendInvDtlMoveDtl. OrmLite maps each property to the column named by
 * its Alias, or to the property name where no Alias is given. ApiMember supplies the name, type
 * and required flag that API metadata shows. ForeignKeyInformation ties ids to other DTOs such as
 * CreditorInvoiceDetail, Job, Company and Employee. The row records the moving session, the source
 * and target job and voucher, the full and moved amounts, and who last changed it.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// The Alias gives the table name, so queries on this type read VendInvDtlMoveDtl rather than a
    /// table named after the class.
    /// </summary>
    [Alias("VendInvDtlMoveDtl")]
    public class CreditorInvoiceDetailMove
    {

        #region Properties

        /// <summary>
        ///  The identifier.
        /// </summary>
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the moved vendor invoice detail.")]
        [Alias("RowId")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// SessionNumber, SessionDone, SessionEmployeeId and SessionDate describe the session the
        /// move belongs to. Only the number and the employee id are renamed, to SessionNum and
        /// SessionEmpId.
        /// </summary>
        [ApiMember(Name = "SessionNumber", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated session number.")]
        [Alias("SessionNum")]
        public int SessionNumber { get; set; }

        /// <summary>
        /// Being a non-nullable bool, it reads false for a new instance until set, and API metadata
        /// lists it as required.
        /// </summary>
        [ApiMember(Name = "SessionDone", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its session is done. If true, the session is done. Otherwise, it is not.")]
        public bool SessionDone { get; set; }

        /// <summary>
        ///  The identifier of the associated sesiion employee.
        /// </summary>
        [ApiMember(Name = "SessionEmployeeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated session employee.")]
        [Alias("SessionEmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int SessionEmployeeId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null. The API describes
        /// it as a date-time string.
        /// </summary>
        [ApiMember(Name = "SessionDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "The date and time stamp for when the session has been initiated.")]
        public DateTime SessionDate { get; set; }

        /// <summary>
        ///  The identifier of the associated reference record.
        /// </summary>
        [ApiMember(Name = "ReferenceRecordId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated reference record.")]
        [Alias("RefRecId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetail))]
        public int ReferenceRecordId { get; set; }

        /// <summary>
        ///  The identifier of the associated original job.
        /// </summary>
        [ApiMember(Name = "JobIdOriginal", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated original job.")]
        [Alias("JobIdOrigin")]
        [ForeignKeyInformation(typeof(Job))]
        public int JobIdOriginal { get; set; }

        /// <summary>
        ///  The identifier of the associated new job.
        /// </summary>
        [ApiMember(Name = "JobIdNew", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated new job.")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobIdNew { get; set; }

        /// <summary>
        /// The original and new voucher numbers sit in columns VouchNoOrigin and VouchNoNew. The
        /// new one's property and API name use the spelling VouchNumberNew, so renaming it changes
        /// what clients send and receive.
        /// </summary>
        [ApiMember(Name = "VoucherNumberOriginal", DataType = "string", IsRequired = false, Description = "The number of the associated original voucher.")]
        [Alias("VouchNoOrigin")]
        public string VoucherNumberOriginal { get; set; }

        [ApiMember(Name = "VouchNumberNew", DataType = "string", IsRequired = false, Description = "The number of the associated new voucher.")]
        [Alias("VouchNoNew")]
        public string VouchNumberNew { get; set; }

        /// <summary>
        ///  The identifier of the associated company.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        /// <summary>
        ///  The identifier of the associated account receivable/payable.
        /// </summary>
        [ApiMember(Name = "AccountReceivablePayableAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated accounts receivable or payable account.")]
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner))]
        public int? AccountReceivablePayableAccountId { get; set; }

        /// <summary>
        /// AccountNumber and AccountName read the ArpAccNo and ArpAccName columns, which share the
        /// Arp prefix with ArpAccId behind AccountReceivablePayableAccountId. AccountId further
        /// down refers to a FinanceAccount instead.
        /// </summary>
        [ApiMember(Name = "AccountNumber", DataType = "string", IsRequired = false, Description = "The number of the associated account.")]
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [ApiMember(Name = "AccountName", DataType = "string", IsRequired = false, Description = "The name of the associated account.")]
        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        /// <summary>
        /// Activity link read from column AId; it is nullable and not marked required in the API.
        /// </summary>
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated activity.")]
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Invoice number and date are both optional, unlike the session fields, which the API
        /// marks as required.
        /// </summary>
        [ApiMember(Name = "InvoiceNumber", DataType = "string", IsRequired = false, Description = "The number of the associated invoice.")]
        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [ApiMember(Name = "InvoiceDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was invoiced.")]
        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// The activity price refers to a PriceList entry. PriceFactor next to it is a separate
        /// nullable decimal in column PriceFct.
        /// </summary>
        [ApiMember(Name = "ActivityPriceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated activity price.")]
        [Alias("ActPriceId")]
        [ForeignKeyInformation(typeof(PriceList))]
        public int? ActivityPriceId { get; set; }

        [ApiMember(Name = "PriceFactor", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated price factor.")]
        [Alias("PriceFct")]
        public decimal? PriceFactor { get; set; }

        /// <summary>
        /// AmountNet and AmountSale hold the detail's amounts in columns AmtNet and AmtSale.
        /// AmountNetMove and AmountSaleMove further down hold the amounts given for the move.
        /// </summary>
        [ApiMember(Name = "AmountNet", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated net amount.")]
        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        [ApiMember(Name = "AmountSale", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated sale amount.")]
        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }

        /// <summary>
        /// Stored in column AmtMoveAll; non-nullable, so a new instance reads false until set.
        /// </summary>
        [ApiMember(Name = "SessionDone", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not all of its amount are moved. If true, all of its amount are moved. Otherwise, they are not.")]
        [Alias("AmtMoveAll")]
        public bool AmountMoveAll { get; set; }

        /// <summary>
        /// Both moved amounts are nullable decimals, so with C# lifted arithmetic a null operand
        /// makes a sum null. For example, 100m + null gives null, not 100.
        /// </summary>
        [ApiMember(Name = "AmountNetMove", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated net amount moved.")]
        [Alias("AmtNetMove")]
        public decimal? AmountNetMove { get; set; }

        [ApiMember(Name = "AmountSaleMove", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated sale amount moved.")]
        [Alias("AmtSaleMove")]
        public decimal? AmountSaleMove { get; set; }

        /// <summary>
        /// Voucher description, stored in column VouchDescr.
        /// </summary>
        [ApiMember(Name = "VouchDescription", DataType = "string", IsRequired = false, Description = "The description of the associated voucher.")]
        [Alias("VouchDescr")]
        public string VouchDescription { get; set; }

        /// <summary>
        /// The property Post reads column PostDate, so SQL written against the table uses PostDate
        /// while C# code uses Post.
        /// </summary>
        [ApiMember(Name = "Post", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when it was posted.")]
        [Alias("PostDate")]
        public DateTime? Post { get; set; }

        /// <summary>
        ///  The identifier of the associated enumeration.
        /// </summary>
        [ApiMember(Name = "MoveVoucherStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated move voucher status.")]
        [Alias("MoveVouchStat")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 358)]
        public int? MoveVoucherStatus { get; set; }

        /// <summary>
        ///  The identifier of the associated resource.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource))]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Update reads column UpdateDate. Together with UpdateResourceId and UpdateType, it
        /// describes the last modification of the row.
        /// </summary>
        [ApiMember(Name = "Update", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        [Alias("UpdateDate")]
        public DateTime? Update { get; set; }

        /// <summary>
        ///  The identifier of the associated enumeration.
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Comments and FileContent have no Alias, so their columns carry the property names.
        /// </summary>
        [ApiMember(Name = "Comments", DataType = "string", IsRequired = false, Description = "The associated comments.")]
        public string Comments { get; set; }

        [ApiMember(Name = "FileContent", DataType = "string", IsRequired = false, Description = "The content of the associated file.")]
        public string FileContent { get; set; }

        /// <summary>
        /// FilePathOriginal is stored in column FilePathOrg.
        /// </summary>
        [ApiMember(Name = "FilePathOriginal", DataType = "string", IsRequired = false, Description = "The original path to the associated file.")]
        [Alias("FilePathOrg")]
        public string FilePathOriginal { get; set; }

        /// <summary>
        /// AccountId refers to a FinanceAccount, unlike AccountReceivablePayableAccountId, which
        /// refers to a FinancialPartner.
        /// </summary>
        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated account.")]
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount))]
        public int? AccountId { get; set; }

        /// <summary>
        /// EmployeeId is separate from SessionEmployeeId. It is optional, while the session
        /// employee is required.
        /// </summary>
        [ApiMember(Name = "EmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee.")]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee))]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// The destination company id carries no ForeignKeyInformation, unlike CompanyId above; it
        /// is stored in column DestinationCompId.
        /// </summary>
        [ApiMember(Name = "DestinationCompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated destination company.")]
        [Alias("DestinationCompId")]
        public int? DestinationCompanyId { get; set; }

        /// <summary>
        /// Destination voucher number, stored in column DestinationVouchNo; a nullable string that
        /// the API does not require.
        /// </summary>
        [ApiMember(Name = "DestinationVoucherNumber", DataType = "string", IsRequired = false, Description = "The number of the associated destination voucher.")]
        [Alias("DestinationVouchNo")]
        public string DestinationVoucherNumber { get; set; }

        /// <summary>
        /// Typed as a non-nullable decimal, so an unset value reads 0. The column name matches the
        /// property name.
        /// </summary>
        [ApiMember(Name = "PreviouslyMoved", DataType = "number", Format = "decimal", IsRequired = false, Description = "The flag that indicates whether or not this record was previously moved. This was previously moved. Otherwise, it was not.")]
        public decimal PreviouslyMoved { get; set; }

        /// <summary>
        /// The Id of the Purchase Order Detail
        /// </summary>
        [Description("The Id of the purchase order detail")]
        [ApiMember(Name = "PurchaseOrderDetailId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated purchase order detail.")]
        [ForeignKeyInformation(typeof(PurchaseOrderDetail))]
        [Alias("JobReqDtlId")]
        public int? PurchaseOrderDetailId { get; set; }

        #endregion Properties

    }
}

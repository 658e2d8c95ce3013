using System;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Utility.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders
{
    /// <summary>
    /// JSON Job purchase order
    /// </summary>
    [Route("/job/purchase", "POST", Summary = @"Updates the purchase order")]
    [Alias("JobReq")]
    public class PurchaseOrder : IExternalKey
    {
        /// <summary>
        /// The purchase order ID
        /// </summary>
        [ApiMember(Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The purchase order ID.")]
        [Alias(name: "ReqId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// The ID of the job, which the purchase order is attached to
        /// </summary>
        [ApiMember(Name = "JobId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The ID of the job, which the purchase order is attached to.")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), nameof(WorkBook.Shared.ServiceModel.DTO.Job.Job.Id), "")]
        public int JobId { get; set; }

        /// <summary>
        /// The job type of the purchase order. Defaults to job type of specified job
        /// </summary>
        [ApiMember(Name = "JobTypeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The job type of the purchase order. Defaults to job type of specified job")]
        [ForeignKeyInformation(typeof(Settings.Job.JobType), nameof(Settings.Job.JobType.Id), "")]
        public int JobTypeId { get; set; }

        /// <summary>
        /// The approval status of the purchase order as an ID. Defaults to status 10.
        /// Status 10 is the only status in which a purchase order can be edited.
        /// </summary>
        [ApiMember(Name = "Status",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The approval status of the purchase order as an ID. Defaults to status 10. Status 10 is the only status in which a purchase order can be edited.")]
        [Alias(name: "ReqStat")]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 18)]
        public int Status { get; set; }

        /// <summary>
        /// The purchase order date. Defaults to today's date.
        /// Can influence the currency date depending on system variable
        /// 1021 (finance date for accrued purchase order vouchers).
        /// </summary>
        [ApiMember(Name = "Date",
            Description = "The purchase order date. Defaults to today's date. Can influence the currency date depending on system variable " +
                          "1021 (finance date for accrued purchase order vouchers).",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = true)]
        [Alias(name: "ReqDate")]
        public DateTime Date { get; set; }

        /// <summary>
        /// The ID of the currency in use on the purchase order.
        /// Used to convert the amounts into company currency from the purchase order currency.
        /// Defaults in the following order:
        /// (1) Client currency, (2) Job description supplier currency, (3) Company currency
        /// </summary>
        [ApiMember(Name = "CurrencyId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The ID of the currency in use on the purchase order. Used to convert the amounts into company currency " +
            "from the purchase order currency. Defaults in the following order: (1) Client currency," +
            " (2) Job description supplier currency, (3) Company currency.")]
        [Alias(name: "CurrId")]
        [ForeignKeyInformation(typeof(Core.CurrencyDTO), nameof(Core.CurrencyDTO.Id), "")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The currency date used on the purchase order when calculating amount to company
        /// currency or when changing the purchase order currency. The date used is controlled
        /// by system variables 1021 (finance date for accrued purchase order vouchers).
        /// </summary>
        [ApiMember(Name = "CurrencyDate",
            Description = "The currency date used on the purchase order when calculating amount to company " +
            "currency or when changing the purchase order currency. The date used is controlled " +
            "by system variables 1021 (finance date for accrued purchase order vouchers).",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        [Alias(name: "CurrDate")]
        public DateTime? CurrencyDate { get; set; }

        /// <summary>
        /// The currency rate used on the purchase order when calculating amounts to
        /// company currency or when changing the purchase order currency.
        /// </summary>
        [ApiMember(Name = "CurrencyRate",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The currency rate used on the purchase order when calculating amounts to " +
            "company currency or when changing the purchase order currency.")]
        [Alias(name: "CurrRate")]
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// The purchase order delivery date, defaults based on system variable
        /// 821 (default delivery date for new purchase orders).
        /// Can influence the currency date depending on system variable
        /// 1021 (finance date for accrued purchase order vouchers).
        /// </summary>
        [ApiMember(Name = "DeliveryDate",
            Description = "The purchase order delivery date, defaults based on system variable " +
            "821 (default delivery date for new purchase orders). Can influence the currency " +
            "date depending on system variable 1021 (finance date for accrued purchase order vouchers).",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// The delivery time description
        /// </summary>
        [ApiMember(Name = "DeliveryTime",
            DataType = "string",
            IsRequired = false,
            Description = "The delivery time description.")]
        public string DeliveryTime { get; set; }

        /// <summary>
        /// The cover letter text
        /// </summary>
        [ApiMember(Name = "DeliveryNoteTxt",
            DataType = "string",
            IsRequired = false,
            Description = "The cover letter text.")]
        public string DeliveryNoteTxt { get; set; }

        /// <summary>
        /// The ID of the activity in use on the purchase order.
        /// On purchase order creation it will default based on system variable 804
        /// (default activity for suppliers and purchase orders). Updating
        /// this value can trigger a change to PriceFactor. Changes to TaskId or VendorResourceId can
        /// trigger a change to this value.
        /// </summary>
        [ApiMember(Name = "ActivityId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the activity in use on the purchase order. On purchase order creation " +
            "it will default based on system variable 804 (default activity for suppliers and purchase orders). Updating " +
            "this value can trigger a change to PriceFactor. Changes to TaskId or VendorResourceId can " +
            "trigger a change to this value.")]
        [Alias(name: "AId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), "")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// The ID of the task used on the purchase order.
        /// </summary>
        [ApiMember(Name = "TaskId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the task used on the purchase order. Updating " +
                          "this value can trigger a change to ActivityId.")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Task.Task), nameof(WorkBook.Shared.ServiceModel.DTO.Task.Task.Id), "")]
        public int? TaskId { get; set; }

        /// <summary>
        /// The ID of the final approver
        /// </summary>
        [Obsolete("The field is no longer used.")]
        [ApiMember(Name = "FinalApproverId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the final approver.")]
        [Alias(name: "FinApprId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? FinalApproverId { get; set; }

        /// <summary>
        /// Used by reports. Defaults to disabled.
        /// </summary>
        [ApiMember(Name = "HideOnReport",
            DataType = "boolean",
            IsRequired = true,
            Description = "Used by reports. Defaults to disabled.")]
        public bool HideOnReport { get; set; }

        /// <summary>
        /// The ID of the manual approver
        /// </summary>
        [Obsolete("The field is no longer used.")]
        [ApiMember(Name = "ManualApproverId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the manual approver.")]
        [Alias(name: "ManApprId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? ManualApproverId { get; set; }

        /// <summary>
        /// The price list used on the purchase order. Defaults to the job's price list.
        /// </summary>
        [ApiMember(Name = "PriceListId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The price list used on the purchase order. Defaults to the job's price list.")]
        [Alias(name: "PricelistID")]
        [ForeignKeyInformation(typeof(PriceList), nameof(PriceList.Id), "")]
        public int? PriceListId { get; set; }

        /// <summary>
        /// The profit margin on the purchase order.
        /// Its value is updated based on the associated ActivityId, PriceListId and DeliveryDate.
        /// Changes to these values can trigger a change to this value.
        /// </summary>
        [ApiMember(Name = "PriceFactor",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The profit margin on the purchase order. Its value is updated based on the associated " +
            "ActivityId, PriceListId and DeliveryDate. Changes to these values can trigger a change to this value.")]
        [Alias(name: "PriceFct")]
        public decimal PriceFactor { get; set; }

        /// <summary>
        /// The recipient address. Depends on system variable 959
        /// (recipient address and att. for new purchase orders)
        /// </summary>
        [ApiMember(Name = "ReceptiveAddressLabel",
            DataType = "string",
            IsRequired = false,
            Description = "The recipient address. Depends on system variable 959 " +
            "(recipient address and att. for new purchase orders)")]
        [Alias(name: "RecpAdrLabel")]
        public string ReceptiveAddressLabel { get; set; }

        /// <summary>
        /// The ID of the recipient contact person. Depends on system variable 959
        /// (recipient address and att. for new purchase orders).
        /// </summary>
        [ApiMember(Name = "ReceptiveContactId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the recipient contact person. Depends on system variable 959 " +
            "(recipient address and att. for new purchase orders).")]
        [Alias(name: "RecpContactId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? ReceptiveContactId { get; set; }

        /// <summary>
        /// The total purchase order amount in company currency.
        /// Cannot be manually edited as it is calculated from Cost * CurrencyRate.
        /// </summary>
        [ApiMember(Name = "Cost",
            DataType = "number",
            Format = "decimal",
            IsRequired = true,
            Description = "The total purchase order amount in company currency. Cannot be " +
            "manually edited as it is calculated from Cost * CurrencyRate.")]
        [Alias(name: "ReqCost")]
        public decimal Cost { get; set; }

        /// <summary>
        /// The total purchase order amount in purchase order currency.
        /// System variable 1037 (availability of purchase order amount specification) controls
        /// if this value can be manually edited along with the AmountSpecification flag.
        /// </summary>
        [ApiMember(Name = "CostCurrency",
            DataType = "number",
            Format = "decimal",
            IsRequired = true,
            Description = "The total purchase order amount in purchase order currency. " +
            "System variable 1037 (availability of purchase order amount specification) controls " +
            "if this value can be manually edited along with the AmountSpecification flag.")]
        [Alias(name: "ReqCostCurr")]
        public decimal CostCurrency { get; set; }

        /// <summary>
        /// The purchase order sales price in company currency. Cannot be edited manually.
        /// It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.
        /// </summary>
        [ApiMember(Name = "Sale",
            DataType = "number",
            Format = "decimal",
            IsRequired = true,
            Description = "The purchase order sales price in company currency. Cannot be edited manually. " +
            "It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.")]
        [Alias(name: "ReqSale")]
        public decimal Sale { get; set; }

        /// <summary>
        /// The purchase order title.
        /// Defaults in the following priority:
        /// (1) System variable 131 (purchase order headline composition),
        /// (2) to "Job &lt; JobNo &gt; - &lt; JobName &gt;".
        /// </summary>
        [ApiMember(Name = "Title",
            DataType = "string",
            IsRequired = false,
            Description = "The purchase order title. Defaults in the following priority: " +
            "(1) System variable 131 (purchase order headline composition), (2) to "+
            "\"Job < JobNo > - < JobName > \".")]
        [Alias(name: "ReqTitle")]
        public string Title { get; set; }

        /// <summary>
        /// The ID of the employee responsible for the purchase order.
        /// Defaults to the creating user.
        /// </summary>
        [ApiMember(Name = "ResponsibleEmployeeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The ID of the employee responsible for the purchase order. Defaults to the " +
            "creating user.")]
        [Alias(name: "RespEmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id), "")]
        public int ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// The ID of the supplier attached to the purchase order. Default to the first
        /// active and chosen JobDetailVendor associated with the purchase order's job. Updating
        /// this value can trigger a change to VendorAddressLabel, ActivityId,
        /// AllowVAT and VATPercentage.
        /// </summary>
        [ApiMember(Name = "VendorResourceId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the supplier attached to the purchase order. Default to the first " +
            "active and chosen JobDetailVendor associated with the purchase order's job. Updating this value can trigger a change to VendorAddressLabel, ActivityId, " +
            "AllowVAT and VATPercentage.")]
        [Alias(name: "VendResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? VendorResourceId { get; set; }


        /// <summary>
        /// The supplier's address. Changes to VendorResourceId updates this value.
        /// </summary>
        [ApiMember(Name = "VendorAddressLabel",
            DataType = "string",
            IsRequired = false,
            Description = "The supplier's address. Changes to VendorResourceId updates this value.")]
        [Alias(name: "VendAdrLabel")]
        public string VendorAddressLabel { get; set; }

        /// <summary>
        /// The ID of the supplier contact
        /// </summary>
        [ApiMember(Name = "VendorContactId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the supplier contact.")]
        [Alias(name: "VendContactId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? VendorContactId { get; set; }

        /// <summary>
        /// The Id of the department associated with the purchase order.
        /// Default to the department selected on the purchase order's job. Affects
        /// BillToAddress and SenderCompName on creation.
        /// </summary>
        [ApiMember(Name = "CompanyDepartmentId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The Id of the department associated with the purchase order. Default to the department " +
            "selected on the purchase order's job. Affects BillToAddress and SenderCompName on creation.")]
        [Alias(name: "CompDepId")]
        [ForeignKeyInformation(typeof(Department), nameof(Department.Id), "")]
        public int? CompanyDepartmentId { get; set; }

        /// <summary>
        /// The name of the company, default in the following priority:
        /// (1) the department company name based on CompDepId,
        /// (2) the owning company name.
        /// </summary>
        [ApiMember(Name = "SenderCompanyName",
            DataType = "string",
            IsRequired = false,
            Description = "The name of the company, default in the following priority: " +
            "(1) the department company name based on CompDepId, (2) the owning company name.")]
        [Alias(name: "SenderCompName")]
        public string SenderCompanyName { get; set; }

        /// <summary>
        /// Name of the sender
        /// </summary>
        [Obsolete("The field is no longer used.")]
        [ApiMember(Name = "SenderEmployeeName",
            DataType = "string",
            IsRequired = false,
            Description = "Name of the sender.")]
        [Alias(name: "SenderEmpName")]
        public string SenderEmployeeName { get; set; }

        /// <summary>
        /// The address of the deparment.
        /// Defaults in the following priority: (1) the deparment address,
        /// (2) the company address.
        /// </summary>
        [ApiMember(Name = "BillToAddress",
            DataType = "string",
            IsRequired = false,
            Description = "The address of the deparment. Defaults in the following priority: (1) the " +
            "deparment address, (2) the company address.")]
        public string BillToAddress { get; set; }

        /// <summary>
        /// Defines if the billing address is to be shown.
        /// Defaults based on system variable 944
        /// (show invoicing address on reports by default for new purchase orders).
        /// </summary>
        [ApiMember(Name = "BillToAddressShow",
            DataType = "boolean",
            IsRequired = true,
            Description = "Defines if the billing address is to be shown. Defaults " +
            "based on system variable 944 (show invoicing address on reports by default for new purchase orders).")]
        public bool BillToAddressShow { get; set; }

        /// <summary>
        /// Flags if the purchase order has been rejected.
        /// Defaults to false.
        /// </summary>
        [ApiMember(Name = "Rejected",
            DataType = "boolean",
            IsRequired = true,
            Description = "Flags if the purchase order has been rejected. Defaults to false.")]
        [Alias(name: "IsRejected")]
        public bool Rejected { get; set; }

        /// <summary>
        /// The ID if the rejecting resource
        /// </summary>
        [ApiMember(Name = "ApprovalRejectResourceId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID if the rejecting resource.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? ApprovalRejectResourceId { get; set; }

        /// <summary>
        /// The rejection comment made to the purchase order upon rejection
        /// </summary>
        [ApiMember(Name = "ApprovalRejectComment",
            DataType = "string",
            IsRequired = false,
            Description = "The rejection comment made to the purchase order upon rejection.")]
        public string ApprovalRejectComment { get; set; }

        /// <summary>
        /// If purchase order has been rejected,
        /// the date on which the record was rejected
        /// </summary>
        [ApiMember(Name = "ApprovalRejectDate",
            Description = "If purchase order has been rejected, the date on which the record was rejected",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// The ID of the resource who last updated the purchase order. Set upon update.
        /// </summary>
        [ApiMember(Name = "ChangeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the resource who last updated the purchase order. Set upon update.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? ChangeId { get; set; }

        /// <summary>
        /// The date when the purchase order was last updated. Set upon update.
        /// </summary>
        [ApiMember(Name = "ChangeDate",
            Description = "The date when the purchase order was last updated. Set upon update.",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// The ID of the resource who created the purchase order. Set upon creation.
        /// </summary>
        [ApiMember(Name = "CreateId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the resource who created the purchase order. Set upon creation.")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? CreateId { get; set; }

        /// <summary>
        /// The date when the purchase order was created. Set upon creation.
        /// </summary>
        [ApiMember(Name = "CreateDate",
            Description = "The date when the purchase order was created. Set upon creation.",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// The resource ID resource responsible for delivery.
        /// </summary>
        [ApiMember(Name = "DeliveryResponsibleEmployeeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The resource ID resource responsible for delivery.")]
        [Alias(name: "DeliveryRespEmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id), "")]
        public int? DeliveryResponsibleEmployeeId { get; set; }

        /// <summary>
        /// The ID of the report used when printing the purchase order.
        /// (PUT)
        /// Defaults to a default report
        /// based on the job combined with dimensions and other settings
        /// </summary>
        [ApiMember(Name = "ReportLayoutId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the report used when printing the purchase order. (PUT) Defaults to a default report " +
            "based on the job combined with dimensions and other settings")]
        [ForeignKeyInformation(typeof(ReportLayout), nameof(ReportLayout.Id), "")]
        public int? ReportLayoutId { get; set; }

        /// <summary>
        /// The ID of the report watermark used when printing the purchase order.
        /// (PUT)
        /// Defaults to a default report
        /// based on the job combined with dimensions and other settings
        /// </summary>
        [ApiMember(Name = "ReportWatermarkId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the report watermark used when printing the purchase order. (PUT) Defaults to a default report " +
            "based on the job combined with dimensions and other settings")]
        [ForeignKeyInformation(typeof(ReportWatermark), nameof(ReportWatermark.Id), "")]
        public int? ReportWatermarkId { get; set; }

        /// <summary>
        /// The remaining amount on the purchase order
        /// </summary>
        [Obsolete("The field is no longer used.")]
        [ApiMember(Name = "RemainingAmount",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The remaining amount on the purchase order")]
        [Alias(name: "ReqRemAmount")]
        public decimal? RemainingAmount { get; set; }

        /// <summary>
        /// The remaining cost after subtracting cost eliminations in company currency.
        /// Cannot be manually edited. Changes to Cost and CurrencyId updates this value.
        /// </summary>
        [ApiMember(Name = "RemainingCostAmount",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The remaining cost after subtracting cost eliminations in company currency. Cannot be manually edited. " +
            "Changes to Cost and CurrencyId updates this value.")]
        [Alias(name: "ReqCostRemaining")]
        public decimal? RemainingCostAmount { get; set; }

        /// <summary>
        /// The remaining cost after subtracting cost eliminations in purchase order currency.
        /// Cannot be manually edited. Changes to Cost updates this value.
        /// </summary>
        [ApiMember(Name = "RemainingCostAmountCurrency",
           DataType = "number",
           Format = "decimal",
           IsRequired = false,
           Description = "The remaining cost after subtracting cost eliminations in purchase order currency. Cannot be manually edited. " +
           "Changes to Cost updates this value.")]
        [Alias(name: "ReqCostRemainingCurr")]
        public decimal? RemainingCostAmountCurrency { get; set; }

        /// <summary>
        /// The ID of the receiving resource. Depends on system variable 959
        /// (recipient address and att. for new purchase orders).
        /// </summary>
        [ApiMember(Name = "ReceptiveResourceId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The ID of the receiving resource. Depends on system variable 959 " +
            "(recipient address and att. for new purchase orders).")]
        [Alias(name: "RecpResourceId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "")]
        public int? ReceptiveResourceId { get; set; }


        /// <summary>
        /// Defines if VAT/GST/Tax is enabled on the purchase order.
        /// No value is treated as disabled.
        /// Default in the following priority:
        /// (1) according to the suppliers general settings,
        /// (2) on creation: according to company variable 22
        /// (default availability of VAT/GST/sales tax rate on new purchase orders).
        /// </summary>
        [ApiMember(Name = "Vat",
            DataType = "boolean",
            IsRequired = false,
            Description = "Defines if VAT/GST/Tax is enabled on the purchase order. No value is treated as disabled. " +
            "Default in the following priority: (1) according to the suppliers general settings, " +
            "(2) on creation: according to company variable 22 " +
            "(default availability of VAT/GST/sales tax rate on new purchase orders).")]
        public bool? Vat { get; set; }

        /// <summary>
        /// The VAT/GST/Tax percentage.
        /// The value cannot fall below zero.
        /// Defaults in the following priority:
        /// (1) according to the suppliers general settings,
        /// (2) on creation: according to company variable 23
        /// (default rate of VAT/GST/sales tax rate on new purchase orders).
        /// </summary>
        [ApiMember(Name = "VatPercentage",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The VAT/GST/Tax percentage. The value cannot fall below zero. " +
            "Defaults in the following priority: (1) according to the suppliers general settings, " +
            "(2) on creation: according to company variable 23 " +
            "(default rate of VAT/GST/sales tax rate on new purchase orders).")]
        [Alias(name: "VatPct")]
        public decimal? VatPercentage { get; set; }

        /// <summary>
        /// Flags is the order has been delivered, defaults to false.
        /// Used by reports.
        /// </summary>
        [ApiMember(Name = "DeliveryCompleted",
            DataType = "boolean",
            IsRequired = true,
            Description = "Flags is the order has been delivered, defaults to false. Used by reports.")]
        public bool DeliveryCompleted { get; set; }

        /// <summary>
        /// The language ID of the language used on the purchase order.
        /// Defaults in the following order:
        /// (1) Client settings company default language,
        /// (2) Job project owning client language,
        /// (3) System variable 142 (default language for new users),
        /// (4) English - North America.
        /// </summary>
        [ApiMember(Name = "LCID",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The language ID of the language used on the purchase order. Defaults in the following order: " +
            "(1) Client settings company default language, (2) Job project owning client language, " +
            "(3) System variable 142 (default language for new users), " +
            "(4) English - North America")]
        [ForeignKeyInformation(typeof(Core.LanguageDTO), nameof(Core.LanguageDTO.Id), "")]
        public int LCID { get; set; }

        /// <summary>
        /// The unit count. Depending on system variable 1037 (availability of purchase order amount specification)
        /// and the AmountSpecification flag this value is defined by the purchase order details. Defaults to
        /// zero if nothing is calculated.
        /// </summary>
        [ApiMember(Name = "Quantity",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The unit count. Depending on system variable 1037 " + 
            "(availability of purchase order amount specification) and the AmountSpecification flag " +
            "this value is defined by the purchase order details. Defaults to zero if nothing is calculated.")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// The cost per client
        /// </summary>
        [Obsolete("The field is no longer used.")]
        [ApiMember(Name = "CostPerClient",
            DataType = "number",
            Format = "decimal",
            IsRequired = false,
            Description = "The cost per client")]
        [Alias(name: "ReqCostPerClient")]
        public decimal CostPerClient { get; set; }

        /// <summary>
        /// The payment terms used for the purchase order.
        /// Defaults in the following order:
        /// (1) Client settings default payment term,
        /// (2) Company default payment term
        /// </summary>
        [ApiMember(Name = "PaymentTermId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The payment terms used for the purchase order. Defaults in the following order: " +
            "(1) Client settings default payment term, (2) Company default payment term")]
        [ForeignKeyInformation(typeof(PaymentTerms), nameof(PaymentTerms.Id), "")]
        public int? PaymentTermId { get; set; }

        /// <summary>
        /// The shipping date. Used for reports.
        /// </summary>
        [ApiMember(Name = "ShipDate",
            Description = "The shipping date. Used for reports.",
            ParameterType = "body",
            DataType = "string", Format = "date-time",
            IsRequired = false)]
        public DateTime? ShipDate { get; set; }

        /// <summary>
        /// Flags if the purchase order is calculated based on extended details.
        /// Controlled by system variable 1037 (availability of purchase order amount specification).
        /// </summary>
        [ApiMember(Name = "AmountSpecification",
            DataType = "boolean",
            IsRequired = true,
            Description = "Flags if the purchase order is calculated based on extended details. Controlled by system variable 1037 " +
            "(availability of purchase order amount specification).")]
        public bool AmountSpecification { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps this flag out of DataContract-based serialization, so API clients
        /// do not receive it as part of the purchase order.
        /// </summary>
        [IgnoreDataMember]
        public bool HasVoucher { get; set; }

        /// <summary>
        /// External reference used together with import.
        /// </summary>
        [ApiMember(Name = "ExternalReferenceNumber",
            DataType = "string",
            IsRequired = false,
            Description = "External reference used together with import.")]
        [Alias(name: "ExtRefNo")]
        public string ExternalReferenceNumber { get; set; }

        /// <summary>
        /// Costing code Id
        /// </summary>
        [ApiMember(Name = "CostingCodeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "Costing code Id")]
        [ForeignKeyInformation(typeof(CostingCode), nameof(CostingCode.Id), "")]
        public int? CostingCodeId { get; set; }

        /// <summary>
        /// The approval phase whose approvers approve the purchase order in their order; 0 when the order has no
        /// approval phases (the follow-up approval then needs every approver).
        /// </summary>
        public int ApprovalPhasesRequired { get; set; }

        /// <summary>
        /// True when the purchase order is locked; 089's overspend check counts the accruals of locked orders only.
        /// </summary>
        public bool IsLocked { get; set; }
    }
}

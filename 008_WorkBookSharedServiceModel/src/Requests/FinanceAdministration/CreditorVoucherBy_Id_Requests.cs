using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {
    /// <summary>
    /// Rejects a vendor invoice voucher based on its id.
    /// /finance/company/voucher/{Id}/reject POST
    /// </summary>
    [Api("Reject a voucher based on resource id, company id and voucher number.")]
    [Route("/finance/company/voucher/{Id}/reject", "POST", Summary = "Reject a voucher based on currently logged in user, company id and voucher number.")]
    public class CreditorVoucherRejectById : IReturn<bool> {
        /// <summary>
        /// The current vendor invoice voucher that may be rejected.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the voucher to reject.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Basis for the rejection of the voucher.
        /// </summary>
        [ApiMember(Name = "Comment", Description = "Basis for the rejection of the voucher.", ParameterType = "query", DataType = "String", IsRequired = true)]
        public String Comment { get; set; }
    }

    /// <summary>
    /// Get vendor invoice voucher details for a vendor invoice voucher based on company id and voucher number.
    /// /finance/company/{CompanyId}/voucher/{VoucherNumber}/details GET
    /// </summary>
    [Api("Get all creditor voucher details, note that a signle voucher may have several detail records.")]
    [Route("/finance/company/{CompanyId}/voucher/{VoucherNumber}/details", "GET", Summary = "Get finance creditor voucher details.")]
    public class CreditorVouchersDetailsRequest : IReturn<List<CreditorInvoiceDetail>> {
        /// <summary>
        /// Filter om voucher number
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "Filter om voucher number", ParameterType = "path", DataType = "String", IsRequired = true)]
        public String VoucherNumber { get; set; }
        /// <summary>
        /// Filter on company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on company id.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Get creditor invoice voucher details for a set of creditor invoice vouchers based on a set of invoice ids.
    /// /finance/voucher/details GET
    /// </summary>
    [Route("/finance/voucher/details", "GET", Summary = "Get finance creditor voucher details.")]
    public class VendorInvoiceDetailsFilterRequest : IReturn<List<int>> {
        /// <summary>
        /// Ids of the invoice to get details of.
        /// </summary>
        [ApiMember(Name = "InvoiceIds", Description = "Ids of the invoice to get details of.", ParameterType = "Body", DataType = "array", IsRequired = true)]
        public List<int> InvoiceIds { get; set; }
    }

    /// <summary>
    /// Get creditor invoice detail based on id of detail line.
    /// </summary>
    [Route("/finance/voucher/detail/{Id}", "GET", Summary = "Get creditor invoice detail")]
    public class CreditorInvoiceDetailRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Id of the creditor invoice detail.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the creditor invoice detail.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get all vendor invoice details for a vendor invoice voucher let all detail lines are processed and returned.
    /// /finance/voucher/{Id}/details GET
    /// </summary>
    [OpenApiExport]
    [Route("/finance/voucher/{Id}/details", "GET", Summary = "Get finance creditor voucher details.")]
    public class VendorInvoiceDetailsRequest : IReturn<List<CreditorInvoiceDetail>> {
        /// <summary>
        /// Id of the voucher to get details of.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to get details of.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a single finance creditor voucher detail line based on its id.
    /// /finance/voucher/detail/{Id} GET
    /// </summary>
    [Api("Get creditor voucher details from company id and voucher number.")]
    [Route("/finance/voucher/detail/{Id}", "GET", Summary = "Get a finance creditor voucher detail line by using it's id.")]
    public class CreditorVoucherDetailRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Id of the detail of the voucher that you wish to view.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the detail of the voucher that you wish to view.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Park finance creditor voucher based on id.
    /// /finance/voucher/{Id}/park POST
    /// </summary>
    [Api("Put a creditor voucher on parked status.")]
    [Route("/finance/voucher/{Id}/park", "POST", Summary = "Park a creditor voucher for further approval.")]
    public class CreditorVoucherParkRequest : IReturn<bool> {
        /// <summary>
        /// Id of the voucher to park.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to park.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Comment on why the voucher has been parked.
        /// </summary>
        [ApiMember(Name = "Comment", Description = "Comment on why the voucher has been parked.", ParameterType = "query", DataType = "String", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Unpark finance creditor voucher based on id.
    /// /finance/voucher/{Id}/unpark POST
    /// </summary>
    [Api("Put a creditor voucher on parked status.")]
    [Route("/finance/voucher/{Id}/unpark", "POST", Summary = "Remove parked status from a parked creditor voucher.")]
    public class CreditorVoucherUnparkRequest : IReturn<bool> {
        /// <summary>
        /// Id of the voucher to unpark.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to unpark.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Delete a single voucher detail line based on id.
    /// </summary>
    [OpenApiExport]
    [Api("Delete a voucher line.")]
    [Route("/finance/voucher/detail/{Id}", "DELETE", Summary = "Delete a voucher line based on detail id.")]
    public class CreditorVoucherDetailDeleteRequest : IReturn<int> {
        /// <summary>
        /// Detail id of the detail line to delete.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Detail id of the detail line to update.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Duplicate given voucher detail based on it's detail id.
    /// /finance/voucher/detail/{Id}/duplicate PUT
    /// </summary>
    [OpenApiExport]
    [Api("Duplicate a voucher detail line")]
    [Route("/finance/voucher/detail/{Id}/duplicate", "PUT", Summary = "Duplicate a detail based on it's detail id.")]
    public class CreditorVoucherDetailDuplicateRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Detail id of the detail line to duplicate.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Detail id of the detail line to update.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Manually add an approver to a voucher based on company id and voucher number.
    /// /finance/{CompanyId}/voucher/{VoucherNumber}/approver PUT
    /// </summary>
    [Api("Manually add an approver to a voucher")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/approver", "PUT", Summary = "Add a new approver to a voucher based on companyid and voucher number.")]
    public class CreditorVoucherAddApproverRequest : IReturn<bool> {
        /// <summary>
        /// Comment on why this user has been added as a approver
        /// </summary>
        [ApiMember(Name = "Comment", Description = "Comment on why this user has been added as a approver", ParameterType = "query", DataType = "String", IsRequired = false)]
        public String Comment { get; set; }
        /// <summary>
        /// Vendor invoice voucher number that you wish to replace the approval previlige.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "Voucher number of the creditor voucher to park.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public String VoucherNumber { get; set; }
        /// <summary>
        /// Company id that owns the vendor invoice voucher.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The id of the company the voucher belongs to.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
        /// <summary>
        /// The new resource id you wish to replace the approver with.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Id of the resource to add as the new approver.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        /// <summary>
        /// Wether to increment existing approvers by 1.
        /// </summary>
        [ApiMember(Name = "Increment", Description = "Increment existing approvers by 1.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool Increment { get; set; }
    }

    /// <summary>
    /// Manually add an approver to a perticular voucher based on id.
    /// /finance/voucher/{Id}/approver PUT
    /// </summary>
    [OpenApiExport]
    [Api("Manually add an approver to a voucher")]
    [Route("/finance/voucher/{Id}/approver", "PUT", Summary = "Add a new approver to a voucher based on companyid and voucher number.")]
    public class CreditorVoucherByIdAddApproverRequest : IReturn<bool> {
        /// <summary>
        /// The id of the approver to add.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the approver to add.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Comment on why this user has been added as a approver
        /// </summary>
        [ApiMember(Name = "Comment", Description = "Comment on why this user has been added as a approver", ParameterType = "query", DataType = "string", IsRequired = false)]
        public String Comment { get; set; }
        /// <summary>
        /// The new resource id you wish to replace the approver with.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Id of the resource to add as the new approver.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        /// <summary>
        /// Wether to increment existing approvers by 1.
        /// </summary>
        [ApiMember(Name = "Increment", Description = "Increment existing approvers by 1.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool Increment { get; set; }
    }

    /// <summary>
    /// Get accrual details for a vendor invoice voucher detail based on it's ID
    /// /finance/voucher/{Id}/accrual/{ReferenceType}/details GET
    /// </summary>
    [Api("Get accrual detail for a creditor voucher.")]
    [Route("/finance/voucher/{Id}/accrual/{ReferenceType}/details", "GET", Summary = "Get accrual voucher details for a voucher based on id and reference type.")]
    public class VoucherAccrualDetailsRequest : IReturn<List<AccrualDetail>> {
        /// <summary>
        /// Id of the voucher that you wish to get the accrual details for.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher you wish to get the accrual details for.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The reference type of of the selected voucher MCredi = 0, MDebti = 1, MFinaA = 2
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "The reference type associated with the voucher. (Creditor: 0, Debtor: 1, Finance Account: 2)", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true)]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// Calculates the first available accrual period based on Id.
    /// /finance/voucher/detail/{Id}/accrual/firstperiod GET
    /// </summary>
    [Api("Gets the first avaliable period from the voucher.")]
    [Obsolete("This request is obsolete and will be removed in 13.3. Please use the VoucherAccrualDetailsRequest.")]
    [Route("/finance/voucher/detail/{Id}/accrual/firstperiod", "GET", Summary = "Gets the first avaliable period for a accrual voucher.")]
    public class AccrualVoucherFirstPeriodRequest : IReturn<DateTime?> {
        /// <summary>
        /// Id of the voucher that you wish to view.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher you wish to get the first avaliable period for.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Create preview of accrual voucher calculation.
    /// </summary>
    [Route("/finance/voucher/detail/{VendorInvoiceDetailId}/accrual/preview", "POST", Summary = "Create preview of accrual voucher calculation")]
    public class AccrualVoucherCalculatePreviewRequest : IReturn<List<AccrualDetail>> {

        /// <summary>
        /// Gets or sets the vendor invoice detail's id.
        /// </summary>
        [ApiMember(Name = "VendorInvoiceDetailId", Description = "Id of the detail of the voucher you wish to calculate a suggestion for.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int VendorInvoiceDetailId { get; set; }

        /// <summary>
        /// Gets or sets the modifier used for calculating the accrual.
        /// </summary>
        [ApiMember(Name = "Months", Description = "Number of months where the total amount will be settled.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Months { get; set; }

        /// <summary>
        /// The starting date from which to accrue from 
        /// </summary>
        [ApiMember(Name = "StartingPeriodDate", Description = "The first date where the total amount will start to be settled", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? StartingPeriodDate { get; set; }

        /// <summary>
        /// Gets or sets the company id of the vendor invoice.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "CompanyId of VendorInvoice", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Update the accrual details of a voucher detail.
    /// </summary>
    [Route("/finance/voucher/detail/{Id}/accrual", "POST", Summary = "Update accrual voucher detail table")]
    public class AccrualVoucherDetailUpdateRequest : IReturn<AccrualDetail[]> {

        /// <summary>
        /// Gets or sets the vendor invoice detail voucher id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of VendorInvoiceDetail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the accrual account id.
        /// </summary>
        [ApiMember(Name = "AccrualAccountId", Description = "Id of AccrualAccount", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int AccrualAccountId { get; set; }

        /// <summary>
        /// Gets or sets a list of accrual details.
        /// </summary>
        [ApiMember(Name = "AccrualDetails", Description = "List of AccrualDetails", ParameterType = "body", DataType = "AccrualDetail[]", IsRequired = true)]
        public AccrualDetail[] AccrualDetails { get; set; }
    }

    /// <summary>
    /// Accrual reset, Deletes accrual details.
    /// </summary>
    [Api("Accrual reset, Deletes accrual details.")]
    [Route("/finance/voucher/detail/{Id}/accrual/reset", "DELETE", Summary = "Resets the accrual details for the selected detail id.")]
    public class VendorInvoiceAccrualDetailsResetRequest : IReturn<bool> {
        /// <summary>
        /// Id of the detail of the voucher whose accrual details are reset.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the detail of the voucher you wish to calculate a suggestion for.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Checks the validity of accrual detail records associated with the selected detail.
    /// </summary>
    [Api("Checks the validity of records in the AccrualDetail table")]
    [Obsolete("This request is obsolete and will be removed in 13.3")]
    [Route("/finance/voucher/detail/{Id}/accrual/validate", "GET", Summary = "Checks the validity of the accrual detail records associated with the detail line.")]
    public class VendorInvoiceAccrualDetailCheckValidityRequest : IReturn<bool> {
        /// <summary>
        /// Id of the detail of the voucher whose accrual detail lines are validated.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the detail of the voucher which owns the accrual detail lines you wish to vaildate.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Set creditor invoice payment hold status with enum 14.
    /// /finance/voucher/{Id}/block POST
    /// </summary>
    [Api("Block payment for voucher, provide a reason based on a desription and a enum reason.")]
    [OpenApiExport]
    [Route("/finance/voucher/{Id}/block", "POST", Summary = "Block voucher payment based on a voucher number, company id, and a comment.")]
    public class CreditorVoucherByIdSetPaymentOnHoldRequest : IReturn<bool> {
        /// <summary>
        /// Id of the voucher that you wish to set payment hold status to.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to put payment on hold.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// True if it should block, false if it should unblock.
        /// </summary>
        [ApiMember(Name = "Block", Description = "Block or unblock voucher, default = block voucher.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? Block { get; set; }

        /// <summary>
        /// Comment describing why the voucher was put on hold.
        /// </summary>
        [ApiMember(Name = "Comment", Description = "A comment description which explains why it was blocked.", ParameterType = "body", DataType = "string", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Payment hold status.
        /// </summary>
        [ApiMember(Name = "PaymentOnHoldStatus", Description = "Payment on hold status valid values can be found in enum 14.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PaymentOnHoldStatus { get; set; }
    }

    /// <summary>
    /// Set creditor invoice payment hold status with enum 14.
    /// /finance/{CompanyId}/voucher/{VoucherNumber}/block POST
    /// </summary>
    [Api("Block payment for voucher, provide a reason based on a desription and a enum reason.")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/block", "POST", Summary = "Block voucher payment based on a voucher number, company id, and a comment.")]
    public class CreditorVoucherSetPaymentOnHoldRequest : IReturn<bool> {
        /// <summary>
        /// Id of creditor invoice.
        /// </summary>
        [ApiMember(Description = "Id of creditor invoice, has to be provided unless CompanyId & VoucherNumber is provided.")]
        public int? Id { get; set; }

        /// <summary>
        /// Company id of the company that owns the voucher.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of the company that owns the voucher.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Voucher number of the voucher.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "The voucher number of the voucher that needs to be blocked.", ParameterType = "path", DataType = "String", IsRequired = true)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// True if it should block, false if it should unblock.
        /// </summary>
        [ApiMember(Name = "Block", Description = "Block or unblock voucher, default = block voucher.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? Block { get; set; }

        /// <summary>
        /// Comment describing why the voucher was put on hold.
        /// </summary>
        [ApiMember(Name = "Comment", Description = "A comment description which explains why it was blocked.", ParameterType = "body", DataType = "String", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Payment hold status.
        /// </summary>
        [ApiMember(Name = "PaymentOnHoldStatus", Description = "Payment on hold status valid values can be found in enum 14.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? PaymentOnHoldStatus { get; set; }
    }

    /// <summary>
    /// Define an internal request to set payment hold status
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CreditorVoucherSetPaymentOnHoldInternalRequest : IReturn<bool> {

        /// <summary>
        /// Gets or sets the CreditorVoucherSetPaymentOnHoldRequest
        /// </summary>
        public CreditorVoucherSetPaymentOnHoldRequest req { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we want to allow internal voucher edit on booked vouchers
        /// </summary>
        public bool AllowBooked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we want to skip comment validation or not
        /// </summary>
        public bool SkipCommentValidation { get; set; }
    }

    /// <summary>
    /// Get vendor invoice voucher log for a perticular voucher based on it's id.
    /// /finance/voucher/{Id}/logs GET
    /// </summary>
    [Api("Get's the vendor invoice log based on company id and voucher number.")]
    [Route("/finance/voucher/{Id}/logs", "GET", Summary = "Get the logs for the given voucher based on company id and voucher number.")]
    public class CreditorVoucherByIdLogsRequest : IReturn<List<CreditorInvoiceLog>> {
        /// <summary>
        /// Id of the voucher to get logs for.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to get logs for.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The id of the detail line which the user wishes to use for filtering log results.
        /// </summary>
        [ApiMember(Name = "DetailId", Description = "Filter on detail id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DetailId { get; set; }

        /// <summary>
        /// Wether to get the log for the entrie voucher instead of a single voucher detail or not.
        /// </summary>
        [ApiMember(Name = "EntireVoucherLog", Description = "Wether to get the log for the entire voucher or not.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? EntireVoucherLog { get; set; }
    }

    /// <summary>
    /// Get vendor invoice voucher log for a perticular voucher based on company id and voucher number.
    /// </summary>
    [Api("Get's the vendor invoice log based on company id and voucher number.")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/logs", "GET", Summary = "Get the logs for the given voucher based on company id and voucher number.")]
    public class CreditorVoucherLogsRequest : IReturn<List<CreditorInvoiceLog>> {
        /// <summary>
        /// Id of the company that owns the voucher.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of the company that owns the voucher.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The voucher number of the voucher that contains the logs that you wish to view.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "The voucher number of the voucher that contains the desired logs.", ParameterType = "path", DataType = "String", IsRequired = true)]
        public string VoucherNumber { get; set; }


        /// <summary>
        /// The id of the detail line which the user wishes to use for filtering log results.
        /// </summary>
        [ApiMember(Name = "DetailId", Description = "Filter on detail id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DetailId { get; set; }

        /// <summary>
        /// Wether to get the log for the entrie voucher instead of a single voucher detail or not.
        /// </summary>
        [ApiMember(Name = "EntireVoucherLog", Description = "Wether to get the log for the entire voucher or not.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? EntireVoucherLog { get; set; }
    }

    /// <summary>
    /// Swap a approval previlige from one resource to another for a perticular voucher based on its id.
    /// /finance/voucher/{Id}/approval/replace POST
    /// </summary>
    [Api("Switch approval previlgies between two resoruces based on their respective resource ids.")]
    [Route("/finance/voucher/{Id}/approval/replace", "POST", Summary = "Switch approval previlgies between two resoruces based on their respective resource ids.")]
    public class CreditorVoucherByIdSwitchApprovalRequest : IReturn<bool> {
        /// <summary>
        /// Id of the voucher that you wish to switch the approval previlige of.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher to swtich approvers.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The old resource id of the approver you wish to replace.
        /// </summary>
        [ApiMember(Name = "OldResourceId", Description = "Id of the old approver that you wish to replace.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int OldResourceId { get; set; }

        /// <summary>
        /// The new resource id you wish to replace the approver with.
        /// </summary>
        [ApiMember(Name = "NewResourceId", Description = "The id of the new approver you wish to replace the old approver with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int NewResourceId { get; set; }

        /// <summary>
        /// Comment on why the approval has been swapped.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "A comment with a description of why the approval previlige was switched to another user.", ParameterType = "body", DataType = "String", IsRequired = true)]
        public String Comment { get; set; }
    }

    /// <summary>
    /// Swap a approval previlige from one resource to another perticular voucher based on vouchernumber and companyid.
    /// /finance/{CompanyId}/voucher/{VoucherNumber}/approval/replace POST
    /// </summary>
    [Api("Switch approval previlgies between two resoruces based on their respective resource ids.")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/approval/replace", "POST", Summary = "Switch approval previlgies between two resoruces based on their respective resource ids.")]
    public class CreditorVoucherSwitchApprovalRequest : IReturn<bool> {
        /// <summary>
        /// Id of the company that owns the voucher.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of the company that owns the voucher.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The voucher number of the voucher that is selected for a resource approval previlige replacement.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "The voucher number of the voucher that is selected for a resource approval previlige replacement.", ParameterType = "path", DataType = "String", IsRequired = true)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The old resource id of the approver you wish to replace.
        /// </summary>
        [ApiMember(Name = "OldResourceId", Description = "Id of the old approver that you wish to replace.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int OldResourceId { get; set; }

        /// <summary>
        /// The new resource id you wish to replace the approver with.
        /// </summary>
        [ApiMember(Name = "NewResourceId", Description = "The id of the new approver you wish to replace the old approver with.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        public int NewResourceId { get; set; }

        /// <summary>
        /// Comment on why the approval has been swapped.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "A comment with a description of why the approval previlige was switched to another user.", ParameterType = "body", DataType = "String", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Remove a approver / approval previlige based on voucherid and resourceid.
    /// /finance/voucher/{Id}/approver/{ResourceId} DELETE
    /// </summary>
    [Api("Remove the selected resource with the given resource id from being an approver")]
    [Route("/finance/voucher/{Id}/approver/{ResourceId}", "DELETE", Summary = "Switch approval previlgies between two resoruces based on their respective resource ids.")]
    public class CreditorVoucherByIdDestroyApproverRequest : IReturn<bool> {
        /// <summary>
        /// Id of the voucher that you wish to remove the approver from.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher with the approver to remove.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The approval resource id to remove from the voucher.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The id of the new approver you wish to replace the old approver with.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Remove a approver / approval previlige based on companyid, vouchernumber and resourceid.
    /// /finance/{CompanyId}/voucher/{VoucherNumber}/approver/{ResourceId} DELETE
    /// </summary>
    [Api("Remove the selected resource with the given resource id from being an approver")]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/approver/{ResourceId}", "DELETE", Summary = "Switch approval previlgies between two resoruces based on their respective resource ids.")]
    public class CreditorVoucherDestroyApproverRequest : IReturn<bool> {
        /// <summary>
        /// Id of the company that owns the voucher.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Id of the company that owns the voucher.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Voucher number of the voucher that you wish to remove the approver from.
        /// </summary>
        [ApiMember(Name = "VoucherNumber", Description = "The voucher number of the voucher you wish to remove the approver from..", ParameterType = "path", DataType = "String", IsRequired = true)]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// The approval resource id to remove from the voucher.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The id of the new approver you wish to replace the old approver with.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Update the corrosponding approvers' priority.
    /// /finance/voucher/{Id}/approver/{ResourceId}/priority/{Priority} POST
    /// </summary>
    [Api("Switch approval previlgies between two resoruces based on their respective resource ids.")]
    [Route("/finance/voucher/{Id}/approver/{ResourceId}/priority/{Priority}", "POST", Summary = "Set the approval priority of the approver resource.")]
    public class CreditorVoucherByIdSetApproverPriorityRequest : IReturn<int> {
        /// <summary>
        /// Vendor invoice voucher id of the voucher that you wish to edit the approver priority of.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the voucher that contains the approver you.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// The resource id of the approver you wish to edit the priority of.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "The id of the approver that you wish to edit the priority of..", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
        /// <summary>
        /// The priority that you wish to set the selected approver to.
        /// </summary>
        [ApiMember(Name = "Priority", Description = "The id of the new approver you wish to replace the old approver with.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Priority { get; set; }
    }
}

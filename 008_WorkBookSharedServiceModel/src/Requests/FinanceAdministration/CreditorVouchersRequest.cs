/*
 * Describes the GET that lists a company's creditor vouchers, narrowed by optional filters, and
 * answers with a List of CreditorInvoice. CompanyId comes from the route. Every other member is an
 * optional list, nullable flag, nullable date, nullable id or string, documented as a body
 * parameter. Several of the flag descriptions state that null or false has no effect. The class
 * also implements IExternalReferenceFilter through its ExternalKeys and SetupNames members, so
 * code written against that interface can read this request's external reference filter.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
// using WorkBook.Shared.ServiceModel.Requests.ExternalReferences; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// The route summary refers to vouchers for approval by resource id; ResourceIds, StatusIds,
    /// Approved and MaximumApproverPriority together express that part of the filter.
    /// </summary>
    [Api("Get creditor vouchers.")]
    [Route("/finance/{CompanyId}/vouchers", Summary = "Get creditor vouchers for approval based on a resource id.", Verbs = HttpMethods.Get)]
    public class CreditorVouchersRequest : IExternalReferenceFilter, IReturn<List<CreditorInvoice>>
    {
        /// <summary>
        /// Always required as a path segment, even when CrossCompany asks for the route's company
        /// to be ignored.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "The id of the company that owns the vouchers you wish to see.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int CompanyId {get;set;}
        /// <summary>
        /// Ids of approver resources. Approved and MaximumApproverPriority both refer back to this
        /// list.
        /// </summary>
        [ApiMember(Name = "ResourceIds", IsRequired = false, Description = "Filter on approver resource ids.", DataType = Shared.Constants.AnnotationDataTypes.IntArray, ParameterType = "body")]
        public List<int> ResourceIds {get;set;}
        /// <summary>
        /// A List&lt;int&gt;, so several approval statuses can be combined in one request.
        /// </summary>
        [ApiMember(Name = "StatusIds", IsRequired = false, Description = "Filter on approval status id", DataType = Shared.Constants.AnnotationDataTypes.IntArray, ParameterType = "body")]
        public List<int> StatusIds {get;set;}
        /// <summary>
        /// Nullable, so a caller can leave it unset as well as choose true or false. Its
        /// description ties it to the resources in ResourceIds.
        /// </summary>
        [ApiMember(Name = "Approved", IsRequired = false, Description = "Filter on approved by resources with the given ResourceIds.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "body")]
        public bool? Approved { get; set; }
        /// <summary>
        /// Creditor ids and invoice type ids are lists, so each accepts several values in one
        /// request.
        /// </summary>
        [ApiMember(Name = "CreditorIds", IsRequired = false, Description = "Filter by creditor id.", DataType = Shared.Constants.AnnotationDataTypes.IntArray, ParameterType = "Body")]
        public List<int> CreditorIds {get;set;}
        [ApiMember(Name = "InvoiceTypeÍds", IsRequired = false, Description = "Filter by invoice type ids.", DataType = Shared.Constants.AnnotationDataTypes.IntArray, ParameterType = "Body")]
        public List<int> InvoiceTypeIds {get;set;}
        /// <summary>
        /// Each bound is nullable and can be sent alone. Given together with FinancePeriodEnd, the
        /// filter covers the span between the two, for example from the first to the last day of a
        /// quarter.
        /// </summary>
        [ApiMember(Name = "FinancePeriodStart", IsRequired = false, Description = "Filter by a lower datetime boundary. When used in combination with FinancePeriodEnd you will filter between those two periods.", DataType = Shared.Constants.AnnotationDataTypes.String, Format = Shared.Constants.AnnotationDataTypeFormat.DateTime, ParameterType = "Body")]
        public DateTime? FinancePeriodStart {get;set;}
        [ApiMember(Name = "FinancePeriodEnd", IsRequired = false, Description = "Filter by a upper datetime boundary.", DataType = Shared.Constants.AnnotationDataTypes.String, Format = Shared.Constants.AnnotationDataTypeFormat.DateTime, ParameterType = "Body")]
        public DateTime? FinancePeriodEnd {get;set;}
        /// <summary>
        /// Per its description, true ignores the CompanyId taken from the route.
        /// </summary>
        [ApiMember(Name = "CrossCompany", IsRequired = false, Description = "Ignore the company given to the route.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "body")]
        public bool? CrossCompany {get;set;}
        /// <summary>
        /// Restricts results to these voucher ids, so a caller can check whether a known voucher
        /// also meets the other criteria in the same request.
        /// </summary>
        [ApiMember(Name = "Ids", IsRequired = false, Description = "A collection of ids to filter on, useful when wanting to find out whether a particular entry meets other criteria specified in the request.", ParameterType = "body", DataType = Shared.Constants.AnnotationDataTypes.ArrayInt32)]
        public List<int> Ids { get; set; }
        /// <summary>
        /// Same optional string lookups as in CreditorVoucherSearchRequest, here combined with the
        /// other filters.
        /// </summary>
        [ApiMember(Name = "CreditorInvoiceNumber", IsRequired = false, Description = "Find a voucher based on creditor invoice number.", DataType = "String", ParameterType = "Body")]
        public string CreditorInvoiceNumber { get; set; }
        [ApiMember(Name = "VoucherNumber", IsRequired = false, Description = "Find a voucher based on voucher number.", DataType = CoreConstants.AnnotationDataTypes.String, ParameterType = "Body")]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Per its description, this defaults to true and then returns only vouchers where one of
        /// ResourceIds is the approver with priority closest to one. For example, of approvers with
        /// priorities 2 and 3 on a voucher, only the one with priority 2 counts.
        /// </summary>
        [ApiMember(Name = "Approved", IsRequired = false, Description = @"If enabled, only the vouchers where the given resource ids are due for approval will be considered, 
        meaning if one of the resource ids is an approver that has the priority closest to one in a voucher approval, that voucher will be returned. Defaults to true.", DataType = 
        CoreConstants.AnnotationDataTypes.Boolean, ParameterType = "body")]
        public bool? MaximumApproverPriority { get; set; }

        /// <summary>
        /// Per their descriptions, PaymentOnHold, ApprovalOnHold and BlockedCreditors only narrow
        /// the output when true; null or false leaves it unchanged.
        /// </summary>
        [ApiMember(Name = "PaymentOnHold", IsRequired = false, Description = "Limit output to invoices with payment status on hold. null / false has no effect.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "Body")]
        public bool? PaymentOnHold {get;set;}
        /// <summary>
        /// Nullable id of a payment-on-hold reason. When set, output is limited to invoices with
        /// that reason.
        /// </summary>
        [ApiMember(Description = "Limit output to creditor invoices with payment on hold reason, see enum 14", DataType = "boolean", ParameterType = "Body")]
        public int? PaymentOnHoldReasonId { get; set; }
        /// <summary>
        /// Parked here means the invoice's approval is on hold.
        /// </summary>
        [ApiMember(Name = "ApprovalOnHold", IsRequired = false, Description = "Limit output to invoices with status parked. null / false has no effect.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "Body")]
        public bool? ApprovalOnHold {get;set;}

        [ApiMember(Name = "BlockedCreditors", IsRequired = false, Description = "Limit output to invoices on blocked creditors. null / false has no effect.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "Body")]
        public bool? BlockedCreditors { get; set; }
        
        /// <inheritdoc />
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = CoreConstants.AnnotationDataTypes.Array, ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        /// <inheritdoc />
        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = CoreConstants.AnnotationDataTypes.Array, ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }
}

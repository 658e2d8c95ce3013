using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization
{

    /// <summary>
    /// Gets the detailed list of approvers from a voucher.
    /// </summary>
    [ApiAttribute(("Gets the list of approvers which needs to approve a voucher."))]
    [Route("/finance/voucher/{Id}/approvers/visualization/detail")]
    public class VoucherApproversDetailVisualizationRequest : IReturn<List<CreditorInvoiceApproversDetailVisualization>>
    {
        /// <summary>
        /// The voucher you wish to get approvers from.
        /// </summary>
        [ApiMember(
            Name = "Id", 
            IsRequired = true, 
            Description = "Id of the voucher.", 
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Showd deleted/removed approvers.
        /// </summary>
        [ApiMember(
            Name = "ShowDeleted",
            IsRequired = false,
            Description = "Show deleted/removed approvers ",
            DataType = "boolean",
            ParameterType = "body")]
        public bool? ShowDeleted { get; set; }
    }

    /// <summary>
    /// Gets the simple list of approvers from a voucher.
    /// </summary>
    [ApiAttribute(("Gets the list of approvers which needs to approve a voucher."))]
    [Route("/finance/voucher/{Id}/approvers/visualization/simple")]
    public class VoucherApproversSimpleVisualizationRequest : IReturn<List<CreditorInvoiceApproversSimpleVisualization>>
    {
        /// <summary>
        /// The voucher you wish to get approvers from.
        /// </summary>
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            Description = "Id of the voucher.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets the simple information of one specific approver of a specific voucher.
    /// </summary>
    [ApiAttribute(("Gets the list of approvers which needs to approve a voucher."))]
    [Route("/finance/voucher/{Id}/approver/{ResourceId}/visualization/simple")]
    public class VoucherApproverSimpleVisualizationRequest : IReturn<CreditorInvoiceApproversSimpleVisualization>
    {
        /// <summary>
        /// The voucher you wish to get approvers from.
        /// </summary>
        [ApiMember(
            Name = "Id", 
            IsRequired = true, 
            Description = "Id of the voucher.", 
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The resource Id the of of the approver you wish to get information about.
        /// </summary>
        [ApiMember(
            Name = "ResourceId",
            IsRequired = true,
            Description = "Id of the approver you wish to get information about.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int ResourceId { get; set; }
    }



    /// <summary>
    /// Gets the detailed information of one specific approver of a specific voucher.
    /// </summary>
    [ApiAttribute(("Gets the list of approvers which needs to approve a voucher."))]
    [Route("/finance/voucher/{Id}/approver/{ResourceId}/visualization/detail")]
    public class VoucherApproverDetailVisualizationRequest : IReturn<CreditorInvoiceApproversDetailVisualization>
    {
        /// <summary>
        /// The voucher you wish to get approvers from.
        /// </summary>
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            Description = "Id of the voucher.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The resource Id the of of the approver you wish to get information about.
        /// </summary>
        [ApiMember(
            Name = "ResourceId",
            IsRequired = true,
            Description = "Id of the approver you wish to get information about.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int ResourceId { get; set; }
    }



    /// <summary>
    /// Gets the priority of each approver of a specific voucher.
    /// </summary>
    [ApiAttribute(("Get a dictionary of approver priorityby approver id."))]
    [Route("/finance/voucher/{Id}/approvers/priorities", "GET", Summary = "Returns a dictionary where the key is the resource id of the approver and the value is the priority of that approver.")]
    public class VoucherApproverPrioritiesRequest : IReturn<Dictionary<int, int?>>
    {
        /// <summary>
        /// The voucher you wish to get the priority for approvers from.
        /// </summary>
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            Description = "Id of the voucher.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Gets a list of vouchers associated with a purchase order.
    /// </summary>
    [Api(("Gets a list of vouchers associated with a purchase order."))]
    [Route("/finance/visualization/{Id}/accruedvouchers")]
    public class AccruedVouchersVisualizationRequest : IReturn<List<CreditorInvoiceAccruedVouchersVisualization>>
    {
        /// <summary>
        /// The purchase order.
        /// </summary>
        [ApiMember(
            Name = "Purchase order id",
            IsRequired = true,
            Description = "The associated purchase order.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int Id { get; set; }

    }

    /// <summary>
    /// Gets all vendor invoice approvers of the given company.
    /// </summary>
    [Api(("Gets all vendor invoice approvers of the given company."))]
    [Route("/finance/visualization/vouchers/approvers")]
    public class VendorInvoiceApproverVisualizationRequest : IReturn<CreditorInvoiceApproverVisualization>
    {
        /// <summary>
        /// The Company IDs of all the vouchers.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            IsRequired = false,
            Description = "The company id of the vouchers.",
            DataType = "integer",
            Format = "int32",
            ParameterType = "Body")]
        public int? CompanyId { get; set; }
    }
}

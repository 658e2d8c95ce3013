using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode
{
    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
    using WorkBook.Shared.ServiceModel.Attributes;

    /// <summary>
    /// "/finance/{COMPANYID}/paymentmode/{REFERENCEID}/type/{REFERENCETYPE}", get
    /// </summary>
    [Route("/finance/{CompanyId}/paymentmode/{ReferenceId}/type/{ReferenceType}", "GET", Summary = "Get a payment mode based on reference id and refernece type.")]
    public class PaymentModeRequest : IReturn<DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>
    {
        /// <summary>
        /// ReferenceId to be used in the query.
        /// </summary>
        [ApiMember(Name = "ReferenceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// ReferenceType to be used in the query.
        /// </summary>
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// CompanyId to be used in the query.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// "/finance/paymentmode", get
    /// "/finance/{CompanyId}/paymentmode", get
    /// </summary>
    [OpenApiExport]
    [Route("/finance/paymentmodes", "GET", Summary = "Get all payment modes.")]
    [Route("/finance/{CompanyId}/paymentmodes", "GET", Summary = "Get the payment modes list by company.")]
    public class PaymentModesRequest : IReturn<List<DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>>
    {
        /// <summary>
        /// CompanyId to be used in the query.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Referenc Type to be used in the query.
        /// </summary>
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Filter " )]
        public int? ReferenceType { get; set; }
    }

    /// <summary>
    /// "/finance/{COMPANYID}/visualization/creditorpaymentmode/{ID}", get
    /// </summary>
    [Route("/finance/{CompanyId}/visualization/creditorpaymentmode/{Id}", "GET", Summary = "Get a creditor payment mode by id.")]
    public class CreditorPaymentModeVisualizationRequest : IReturn<DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>
    {
        /// <summary>
        /// Id to be used in the query
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId to be used in the query.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int CompanyId { get; set; }
    }


    /// <summary>
    /// "/finance/visualization/creditorpaymentmodes", get
    /// </summary>
    [Route("/finance/{CompanyId}/visualization/creditorpaymentmodes", "GET", Summary = "Get creditor payment modes by company.")]
    [Route("/finance/visualization/creditorpaymentmodes", "GET", Summary = "Get all creditor payment modes.")]
    public class CreditorPaymentModesVisualizationRequest : IReturn<List<DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>>
    {
        /// <summary>
        /// CompanyId to be used in the query.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path")]
        public int? CompanyId { get; set; }
    }
}

using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTerm
{
    using ServiceStack;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

    /// <summary>
    /// "/finance/paymethods", get
    /// </summary>
    [OpenApiExport]
    [Route("/finance/paymethods", "GET", Summary = "Get all payment methods")]
    public class PayMethodsRequest : IReturn<List<DTO.FinanceAdministration.PaymentTerm.PayMethod>>
    {
    }

    /// <summary>
    /// "/finance/paymethod", get
    /// </summary>
    [Route("/finance/paymethod/{Id}", "GET", Summary = "Get a specific payment method")]
    public class PayMethodRequest : IReturn<DTO.FinanceAdministration.PaymentTerm.PayMethod>
    {
        /// <summary>
        /// This is used to get a specific payment method
        /// </summary>
        [ApiMember(Description = "This is used to get a specific payment method", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// "/finance/paymethods/paymodetype/{paymodetypeid}", get
    /// </summary>
    [Route("/finance/paymethod/paymodetype/{Id}", "GET", Summary = "Get all payment methods for a payment mode type id")]
    public class PayMethodByPayModeTypeRequest : IReturn<List<DTO.FinanceAdministration.PaymentTerm.PayMethod>>
    {
        /// <summary>
        /// The payment mode type Id for which to get valid payment methods
        /// </summary>
        [ApiMember(Description = "The payment mode type Id for which to get valid payment methods", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}

/*
 * Request DTO for PUT /finance/vat/returncodes. It creates a VAT return code from a code, a
 * description, a sign flag and an optional mapping id, and returns the new VATReturnCode; the
 * class carries the RetryOnDeadlock attribute.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Inserts a VAT return code
  /// </summary

  [Api("Inserts a VAT return code")]
  [Route("/finance/vat/returncodes", Verbs = "PUT")]
  [RetryOnDeadlock]
  public class VATReturnCodeInsertRequest : IReturn<VATReturnCode> {

    #region Public Properties

    /// <summary>
    /// Null if the caller sends no Code.
    /// </summary>
    [ApiMember(Name = "Code", DataType = "String", IsRequired = true, ParameterType = "path", Description = "The VAT return code")]
    public string Code { get; set; }

    /// <summary>
    /// Optional; stays null when absent.
    /// </summary>
    [ApiMember(Name = "Description", DataType = "String", IsRequired = false, ParameterType = "path", Description = "A description of the return code")]
    public string Description { get; set; }

    /// <summary>
    /// A bool, so leaving it out reads as false.
    /// </summary>
    [ApiMember(Name = "ReverseSign", DataType = "boolean", IsRequired = true, ParameterType = "path", Description = "If the return code has a reverse sign")]
    public bool ReverseSign { get; set; }

    /// <summary>
    /// Nullable, so it is null when no mapping is given, which differs from 0.
    /// </summary>
    [ApiMember(IsRequired = false, Description = "Used for mapping VatReturnCode to a hmrc enum field.")]
    public int? HMRCMappingId { get; set; }

    #endregion Public Properties
  }

}

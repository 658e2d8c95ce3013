/*
 * Request DTO for PUT /finance/vat/rate. It creates a VAT rate for a header from a start date plus
 * an optional rate and DeductableShare, and returns the created VATRate; the class also carries
 * the RetryOnDeadlock attribute.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;


namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {
  /// <summary>
  /// Inserts a VAT rate
  /// </summary
  
  [Api("Inserts a VAT rate")]
  [Route("/finance/vat/rate", Verbs = "PUT")]
  [RetryOnDeadlock]
  public class VATRateInsertRequest : IReturn<VATRate> {

    #region Public Properties

    /// <summary>
    /// A plain int read from the query string; 0 when omitted.
    /// </summary>
    [ApiMember(Name = "VATHeaderId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The ID of the VAT Header the rate is used with")]
    public int VATHeaderId { get; set; }

    /// <summary>
    /// Non-nullable, so a missing StartDate binds as DateTime.MinValue.
    /// </summary>
    [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "query", Description = "The starting date of the VAT rate. Cannot be the same for two rates on the same header.")]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// A nullable decimal, so it is null when the caller sends no Rate, which differs from a rate
    /// of 0.
    /// </summary>
    [ApiMember(Name = "Rate", DataType = "number", Format = "double", IsRequired = false, ParameterType = "query", Description = "The actual rate to use")]
    public decimal? Rate { get; set; }

    /// <summary>
    /// Nullable like Rate, so leaving it out leaves it null.
    /// </summary>
    [ApiMember(Name = "DeductableShare", DataType = "number", Format = "double", IsRequired = false, ParameterType = "query", Description = "The share of the rate that is deductable")]
    public decimal? DeductableShare { get; set; }

    #endregion Public Properties
  }

}

/*
 * Request DTO for DELETE /finance/vat/rate/{Id}, answered with a GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Deletes a VAT rate
  /// </summary
  
  [Api("Deletes a VAT rate")]
  [Route("/finance/vat/rate/{Id}", "DELETE")]
  public class VATRateDeleteRequest : IReturn<GenericBoolResponse> {

    #region Public Properties

    /// <summary>
    /// Bound from the {Id} segment, so DELETE /finance/vat/rate/15 sets Id to 15.
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the VAT rate to delete")]
    public int Id { get; set; }
    
    #endregion Public Properties
  }

}

/*
 * Request DTO for DELETE /finance/vat/returncodes/{Id}, answered with a GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT {

  /// <summary>
  /// Deletes a return code
  /// </summary> 
  
  [Api("Deletes a return code")]
  [Route("/finance/vat/returncodes/{Id}", "DELETE")]
  public class VATReturnCodeDeleteRequest : IReturn<GenericBoolResponse> {

    #region Public Properties

    /// <summary>
    /// DELETE /finance/vat/returncodes/6 binds Id to 6.
    /// </summary>
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The VAT return code ID to delete")]
    public int Id { get; set; }
    
    #endregion Public Properties
  }

}

/*
 * A ServiceStack POST request DTO for logging in, returning a bool. It carries a user name and
 * password, together with the item named by ReferenceId and ReferenceType.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.ConceptShare
{
  /// <summary>
  /// POST sends the credentials in the request body.
  /// </summary>
  [Route("/integration/conceptshare/login", "POST", Summary = "Login in ConceptShare.")]
  public class ConcepthShareLoginRequest : IReturn<bool>
  {
    /// <summary>
    /// This is a string, so an absent value binds as null.
    /// </summary>
    [ApiMember(Name = "UserName", ParameterType = "Body", DataType = "string", IsRequired = true)]
    public string UserName { get; set; }

    /// <summary>
    /// This is also a string that binds as null when absent. It is documented as required, but only
    /// the metadata says so.
    /// </summary>
    [ApiMember(Name = "Password", ParameterType = "Body", DataType = "string", IsRequired = true)]
    public string Password { get; set; }

    /// <summary>
    /// This and ReferenceType name the item the login is made for.
    /// </summary>
    [ApiMember(Name = "ReferenceId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }

    [ApiMember(Name = "ReferenceType", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = true)]
    public ReferenceType ReferenceType { get; set; }
  }
}

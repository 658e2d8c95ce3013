/*
 * DELETE request DTO that removes an employee's OAuth2 user settings, identified by EmployeeId in
 * the path, with a bool result.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Mail
{
   /// <summary>
   /// Restrict hides this route from metadata and admits only in-process calls, not external HTTP
   /// clients.
   /// </summary>
   [Route("/employees/{EmployeeId}/oauth2usersettings", "Delete", Summary = "Removes Oauth2 user setting permanently.")]
   [OpenApiExport]
   [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
   public class AnonymizeOauth2UserSettingsRequest : IReturn<bool>
   {
      [ForeignKeyInformation(typeof(Employee))]
      [ApiMember(Name = "EmployeeId", Description = "Employee id", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
      public int EmployeeId { get; set; }
   }
}

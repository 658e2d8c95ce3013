using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access
{
	/// <summary>
	/// The access level (AccessLevel) one access role has to one page option. Written from its callers (092
	/// AccessToPageAuthorizer; 008's ApplicationElementOptionAccessMinimumFields names the same two fields).
	/// </summary>
	public class ApplicationElementOptionAccess
	{
		// The row's own key (066's access role import selects it); the database numbers it.
		[AutoIncrement]
		public int Id { get; set; }

		[ForeignKeyInformation(typeof(ApplicationAccessRole), "Id", "", 0)]
		public int ApplicationAccessRoleId { get; set; }

		[ForeignKeyInformation(typeof(ApplicationElementOptions), "Id", "", 0)]
		public int ApplicationElementOptionsId { get; set; }

		public int Access { get; set; }
	}
}

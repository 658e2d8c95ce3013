/*
 * Holds a named domain, a nullable status and a validation code; columns take the property names.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	public class DomainVerification
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string Name { get; set; }

		public int? Status { get; set; }

		public string ValidationCode { get; set; }
	}
}

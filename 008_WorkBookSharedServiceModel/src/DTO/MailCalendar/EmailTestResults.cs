/*
 * Carries the result of an email test for one resource: ResourceId points to Resource.Id, Valid
 * holds the outcome and ErrorMessage holds the message text.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[DatabaseTable(false)]
	public class EmailTestResults
	{
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int ResourceId { get; set; }

		public bool Valid { get; set; }

		public string ErrorMessage { get; set; }
	}
}

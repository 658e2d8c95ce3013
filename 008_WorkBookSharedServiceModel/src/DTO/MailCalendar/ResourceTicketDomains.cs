/*
 * Pairs a resource with a Domain string: each row links ResourceId to Resource.Id and is keyed by
 * column RecordId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	public class ResourceTicketDomains
	{
		[AutoIncrement, Alias("RecordId"), PrimaryKey]
		public int Id { get; set; }
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int ResourceId { get; set; }
		public string Domain { get; set; }
	}
}

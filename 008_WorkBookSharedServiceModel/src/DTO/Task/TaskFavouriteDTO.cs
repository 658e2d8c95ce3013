/*
 * Links one resource to one task it has marked as favourite, stored under the table name
 * TaskFavourite.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	[ServiceStack.DataAnnotations.Alias("TaskFavourite")]
	public class TaskFavouriteDTO
	{
		/// <summary>
		/// The key is only this auto-increment number, so the key itself does not stop duplicate
		/// resource-and-task pairs.
		/// </summary>
		[ServiceStack.DataAnnotations.PrimaryKey]
		[ServiceStack.DataAnnotations.AutoIncrement]
		public int RecordId { get; set; }

		[ForeignKeyInformation(typeof (Resource), "Id")]
		public int ResourceId { get; set; }

		[ForeignKeyInformation(typeof(DTO.Task.Task), "Id")]
		public int TaskId { get; set; }
	}
}

using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	/// <summary>
	/// <see cref="eTaskResourceProgressEvent"/>
	/// </summary>
	[ServiceStack.DataAnnotations.Alias("TaskResProgressEvents")]
	public class TaskResourceProgressEvents
	{
		/// <summary>
		/// PK 
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public int Id { get; set; }

		/// <summary>
		/// Event category Id
		/// </summary>
		public int? EventCategory { get; set; }

		/// <summary>
		/// Event type Id
		/// </summary>
		public int? EventType { get; set; }

		/// <summary>
		/// Old task resource progress status id
		/// </summary>
		[Alias("TaskResProgressStatusId")]
		public int? OldTaskResourceProgressStatusId { get; set; }

		/// <summary>
		/// New task resource progress status id
		/// </summary>
		[Alias("NewValue")]
		public int? NewTaskResourceProgressStatusId { get; set; }

		/// <summary>
		/// Active
		/// </summary>
		[Alias("IsActive")]
		public bool Active { get; set; }
	}
}

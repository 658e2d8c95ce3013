using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	/// <summary>
	/// Arrange tasks inside the list <see cref="eTaskProgressStatus"/>
	/// </summary>
	[Alias("TaskResProgressStatus")]
	public class TaskResourceProgressStatus		
	{
		/// <summary>
		/// PK
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("TaskResProgressStatusId")]
		public int Id { get; set; }

		/// <summary>
		/// Status title (not used)
		/// </summary>
		public string ProgressStatus { get; set; }

		/// <summary>
		/// Sort position for the list; ProgressStatus is not used.
		/// </summary>
		public int SortIndex { get; set; }

		/// <summary>
		/// IsDefaultStatus
		/// </summary>
		[Alias("IsDefaultStatus")]
		public bool DefaultStatus { get; set; }

		/// <summary>
		/// IsDoneStatus
		/// </summary>
		[Alias("IsDoneStatus")]
		public bool DoneStatus { get; set; }

		/// <summary>
		/// Style color for the backgrund
		/// </summary>
		[Alias("BackgroundColorHex")]
		public string BackgroundColor { get; set; }
	}
}

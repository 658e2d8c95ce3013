/*
 * Pairs a job folder id with a UNC path and an optional storage provider.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	using ServiceStack;
	using ServiceStack.DataAnnotations;
	using WorkBook.Shared.ServiceModel.Attributes;
	using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

	/// <summary>
	/// The custom DatabaseTable attribute is given false for this class.
	/// </summary>
	[DatabaseTable(false)]
	public class TaskFolderUncList
	{
		/// <summary>
		/// The name is used as it stands.
		/// </summary>
		public int JobFilderId { get; set; }

		public string UNC { get; set; }

		/// <summary>
		/// Nullable, so a row can have no storage provider.
		/// </summary>
		[ApiMember(Name = "StorageProviderId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the storage provider")]
		[ForeignKeyInformation(typeof(StorageProvider), "Id")]
		public int? StorageProviderId { get; set; }
	}
}

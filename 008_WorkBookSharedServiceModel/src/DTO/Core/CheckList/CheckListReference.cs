/*
 * Links a checklist to a reference type and optional reference id, with an Active flag and an
 * auto-numbered key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

public class CheckListReference
{
	[PrimaryKey]
	[AutoIncrement]
	[Alias("Id")]
	public int Id { get; set; }

	[ForeignKeyInformation(typeof(CheckList))]
	public int CheckListId { get; set; }

	public int ReferenceType { get; set; }

	/// <summary>
	/// Nullable, unlike ReferenceId on CheckList itself.
	/// </summary>
	public int? ReferenceId { get; set; }

	public bool Active { get; set; }
}

using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;


/// <summary>
/// Base class that can be used to add custom knowledge to any entity
/// </summary>
/// <remarks>
/// For example, this can be used to hide dummy job creations in job lists.
/// </remarks>
/// <seealso cref="CustomCodeVisualization"/>
public class CustomCode
{
	/// <summary>
	/// The id of custom code row
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }

	/// <summary>
	/// The type of entity this custom code points to 
	/// </summary>
	public int ReferenceType { get; set; }

	/// <summary>
	/// the id of the entity this Custom code points to
	/// </summary>
	public int ReferenceId { get; set; }

	/// <summary>
	/// the <see cref="CustomCodeType"/> of this custom code
	/// </summary>
	public int CodeId { get; set; }

	/// <summary>
	/// The value of this custom code
	/// </summary>
	public string Value { get; set; }
}

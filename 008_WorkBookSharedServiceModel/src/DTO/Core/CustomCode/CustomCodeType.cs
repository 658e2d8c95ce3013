using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

/// <summary>
/// Class representing the database table <i>CustomCodeType</i>
/// </summary>
[Alias("CustomCodeType")]
public class CustomCodeType
{
	/// <summary>
	/// The id of CustomCode
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }

	/// <summary>
	/// The name of CustomCode
	/// </summary>
	[Alias("CodeName")]
	public string Name { get; set; }

	/// <summary>
	/// The value type of CustomCode
	/// </summary>
	public int? ValueType { get; set; }

	/// <summary>
	/// The default value of CustomCode
	/// </summary>
	public string DefaultValue { get; set; }

	/// <summary>
	/// The display name of CustomCode
	/// </summary>
	public string FriendlyName { get; set; }

	/// <summary>
	/// The help text of CustomCode
	/// </summary>
	public string HelpText { get; set; }

	/// <summary>
	/// Whether or not the value field of CustomCode should be required
	/// </summary>
	public bool ValueRequired { get; set; }
}

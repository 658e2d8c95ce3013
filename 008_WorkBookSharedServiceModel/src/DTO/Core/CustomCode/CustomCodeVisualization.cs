using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

/// <summary>
/// Extends <see cref="CustomCode"/> class. This class is used in visualization context
/// </summary>
/// <remarks>
/// Use this class when you load values of custom codes and need access to the name of them
/// (The <see cref="Name"/> field is located in <see cref="CustomCodeType"/> table)
/// </remarks>
public class CustomCodeVisualization : CustomCode
{
	/// <summary>
	/// The value type of custom code
	/// </summary>
	public int? ValueType { get; set; }

	/// <summary>
	/// The status of this custom code (active/inactive)
	/// </summary>
	public int? StatusId { get; set; }

	/// <summary>
	/// The name of custom code
	/// </summary>
	[Alias("CodeName")]
	public string Name { get; set; }
}

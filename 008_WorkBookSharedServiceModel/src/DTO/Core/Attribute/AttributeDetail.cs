using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

/// <summary>
/// Detail rows of an Attribute, linked by AttributeId. Number is stored as DetailNum and Name as
/// DetailName.
/// </summary>
[Alias("AttributeDetail")]
public class AttributeDetail
{
	/// <summary>
	/// Primary key
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	[Alias("AttributeDetailId")]
	public int Id { get; set; }


	/// <summary>
	/// Ref to attributes table
	/// </summary>
	[ForeignKeyInformation(typeof(Attribute))]
	public int AttributeId { get; set; }

	/// <summary>
	/// Db column: DetailNum
	/// </summary>
	[Alias("DetailNum")]
	public int Number { get; set; }

	/// <summary>
	/// Db column: DetailName
	/// </summary>
	[Alias("DetailName")]
	public string Name { get; set; }

	/// <summary>
	/// Db column: IsActive
	/// </summary>
	[Alias("IsActive")]
	public bool Active { get; set; }

	/// <summary>
	/// The resource who last wrote the option (061's attribute detail insert sets it).
	/// </summary>
	public int? UpdateResourceId { get; set; }

	/// <summary>
	/// When the option was last written (061's attribute detail insert sets it).
	/// </summary>
	public System.DateTime? UpdateDate { get; set; }
}

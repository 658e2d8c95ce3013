using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

/// <summary>
/// Used to create/edit new additional attributes.
/// </summary>
[Alias("Attribute")]
[Route("/core/attribute", Verbs = "PUT", Summary = @"Inserts an attribute")]
public class Attribute
{
	/// <summary>
	/// Attribute Id
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	[Alias("AttributeId")]
	public int Id { get; set; }

	/// <summary>
	/// Name of the attribute
	/// </summary>
	[Alias("AttributeName")]
	public string Name { get; set; }

	/// <summary>
	/// What type of attribute this is
	/// </summary>
	/// <remarks>
	/// Points to data in wbEnum, where HeaderId == 390
	/// <see cref="wbEnum" />
	/// </remarks>
	[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 390)]
	public int DataType { get; set; }


	/// <summary>
	/// Default value for the attribute
	/// </summary>
	public string DefaultValue { get; set; }

	/// <summary>
	/// Used when you only want to show the attribute in few places
	/// </summary>
	/// <remarks>
	/// tag,bidsheet will only show it on invoice/invoice and bidding-sheets
	/// </remarks>
	public string Tag { get; set; }

	/// <summary>
	/// having if it is in use/or deleted as a boolean makes it possible for us to still keep track on the attribute and old attributes that was once passed.
	/// </summary>
	[Alias("IsActive")]
	public bool Active { get; set; }
}

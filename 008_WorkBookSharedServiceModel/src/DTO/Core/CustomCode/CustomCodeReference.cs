using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

/// <summary>
/// Creates a new table for Custom Code References to ensure the functionality to set a description on a code line for different modules
/// </summary>
/// <remarks>
/// This is the parent table related to the default custom code table.
/// To enable a description on a code, you have to add a predefined row to this table (see: db script ID 1490837).
///
/// If you want to use this feature, please contact the developers.
/// </remarks>
[Route("/core/customcodereference", Verbs = "PUT")]
public class CustomCodeReference
{
		/// <summary>
		/// The id of custom code reference
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// The id of the customcode type
		/// </summary>
		[ForeignKeyInformation(typeof(CustomCodeType))]
		public int CustomCodeTypeId { get; set; }

		/// <summary>
		/// The type of entity this custom code points to 
		/// </summary>
		public int ReferenceType { get; set; }
}

using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;

/// <summary>
/// Creates a new table for Custom Code References to ensure the functionality to set a description on a code line for different modules
/// </summary>
/// <remarks>
/// This is the parent table related to the default custom code table.
/// To enable a description on a job creation, you have to add a predefined row to this table (see: db script ID 1465962).
///
/// If you want to use this feature, please contact the developers.
/// </remarks>
[Route("/core/customcode/jobcreation", Verbs = "PUT", Summary = @"Create a new CustomCodeJobCreation")]
public class CustomCodeJobCreation
{
		/// <summary>
		/// The id of custom code job creation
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
		/// the <see cref="CustomCodeReference"/> of this custom code
		/// </summary>
		[ForeignKeyInformation(typeof(CustomCodeReference))]
		public int CustomCodeReferenceId { get; set; }
}

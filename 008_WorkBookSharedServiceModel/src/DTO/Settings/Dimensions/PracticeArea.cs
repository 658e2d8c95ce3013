using ServiceStack;
using ServiceStack.FluentValidation;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
	/// <summary>
	/// A practice area.
	/// </summary>
	[Alias("PracticeArea")]
	public class PracticeArea
	{
		/// <summary>
		/// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
		/// entries by it.
		/// </summary>
		public int? DimensionReferenceNumber { get; set; }

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>
		/// Required. The identifier.
		/// </value>
		[Alias("PracticeAreaId")]
		[PrimaryKey]
		[AutoIncrement]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the practice area.")]
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// Required. The name of the practice area.
		/// </value>
		[Alias("PracticeAreaName")]
		[ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the practice area.")]
		public string Name { get; set; }
	}
}

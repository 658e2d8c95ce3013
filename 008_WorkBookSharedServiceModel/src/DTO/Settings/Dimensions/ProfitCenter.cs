using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.FluentValidation;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
	/// <summary>
	/// A profit center.
	/// </summary>
	[Alias("ProfitCenter")]
	public class ProfitCenter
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
		[Alias("ProfitCenterId")]
		[PrimaryKey]
		[AutoIncrement]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the profit center.")]
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// Required. The name of the profit center.
		/// </value>
		[Alias("ProfitCenterName")]
		[ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the profit center.")]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the flag that indicates whether or not the profit center is active.
		/// </summary>
		/// <value>
		/// Required. The flag that indicates whether or not it is active. If true, the profit center is active. Otherwise, it is not.
		/// </value>
		[ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the profit center is active. Otherwise, it is not.")]
		public bool Active { get; set; }
	}
}

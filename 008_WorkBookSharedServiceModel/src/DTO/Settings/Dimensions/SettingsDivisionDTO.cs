using System;
using ServiceStack;
using ServiceStack.FluentValidation;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
	/// <summary>
	/// A division.
	/// </summary>
	[Alias("Division")]
	[UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
	public class SettingsDivisionDTO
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
		[Alias("DivisionId")]
		[PrimaryKey]
		[AutoIncrement]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the division.")]
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// Required. The name of the division.
		/// </value>
		[Alias("DivisionName")]
		[ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the division.")]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the external number.
		/// </summary>
		/// <value>
		/// Optional. The associated external number.
		/// </value>
		[Alias("ExternalNum")]
		[ApiMember(Name = "ExternalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated external number.")]
		public int? ExternalNumber { get; set; }

		/// <summary>
		/// Gets or sets the external creditor.
		/// </summary>
		/// <value>
		/// Optional. The associated external creditor.
		/// </value>
		[Alias("ExternalCd")]
		[ApiMember(Name = "ExternalCreditor", DataType = "string", IsRequired = false, Description = "The associated external creditor.")]
		public string ExternalCreditor { get; set; }

		/// <summary>
		/// Gets or sets the update resource identifier.
		/// </summary>
		/// <value>
		/// Optional. The identifier of the associated WorkBook resource who made the last modification.
		/// </value>
		[Alias("UpdateResId")]
		[ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
		[ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
		public int? UpdateResourceId { get; set; }

		/// <summary>
		/// Gets or sets the update date.
		/// </summary>
		/// <value>
		/// Optional. The date and time stamp for the last modification made.
		/// </value>
		[ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
		public DateTime? UpdateDate { get; set; }

		/// <summary>
		/// Gets or sets the type of the update.
		/// </summary>
		/// <value>
		/// Optional. The type of the last modification made.
		/// </value>
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
		[ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
		public int? UpdateType { get; set; }
	}
}

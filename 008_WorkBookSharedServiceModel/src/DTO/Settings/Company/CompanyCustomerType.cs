/*
 * Links a company and a customer type, both foreign keys, to two posting specifications, one for
 * billable entries and one for non-billable entries. It is stored in the CompCustType table under
 * short column names.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Alias("CompCustType")]
	public class CompanyCustomerType
	{
		[Alias("RecId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// CompanyId and CustomerTypeId also carry PrimaryKey, so all three of Id, CompanyId and
		/// CustomerTypeId are marked as key columns, and only Id is auto-incremented.
		/// </summary>
		[Alias("CompId"), PrimaryKey]
		[ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
		public int CompanyId { get; set; }

		[Alias("CustTypeId"), PrimaryKey]
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 41)]
		public int CustomerTypeId { get; set; }

		[Alias("BillableSpecId")]
		[ForeignKeyInformation(typeof(PostSpecification), nameof(PostSpecification.Id))]
		public int BillableSpecificationId { get; set; }

		[Alias("NonBillableSpecId")]
		[ForeignKeyInformation(typeof(PostSpecification), nameof(PostSpecification.Id))]
		public int NonBillableSpecificationId { get; set; }
	}
}

using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceDetail
{
	/// <summary>
	/// Maps the VendInvDtlMoveDtl table; each row records one move of a vendor invoice detail from
	/// its original voucher to a new voucher.
	/// </summary>
	[Alias("VendInvDtlMoveDtl")]
	public class CreditorInvoiceDetailMoveBasicModel
	{
		/// <summary>
		/// Gets or sets the Id of the moved vendor invoice detail
		/// </summary>
		[Alias("RowId"), PrimaryKey, AutoIncrement]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the moved vendor invoice detail.")]
		public int Id { get; set; }

		/// <summary>
        /// Gets or sets the number of the associated original voucher
        /// </summary>
		[Alias("VouchNoOrigin")]
        [ApiMember(Name = "VoucherNumberOriginal", DataType = "string", IsRequired = false, Description = "The number of the associated original voucher.")]
        public string VoucherNumberOriginal { get; set; }

		/// <summary>
        /// Gets or sets the number of the associated new voucher
        /// </summary>
        [Alias("VouchNoNew")]
        [ApiMember(Name = "VouchNumberNew", DataType = "string", IsRequired = false, Description = "The number of the associated new voucher.")]
        public string VouchNumberNew { get; set; }
		
		/// <summary>
		/// Gets or sets the Id of the associated company
		/// </summary>
		[Alias("CompId"), ForeignKeyInformation(typeof(Company))]
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Gets or sets the Id of the associated destination company
		/// </summary>
		[Alias("DestinationCompId")]
		[ApiMember(Name = "DestinationCompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated destination company.")]
		public int? DestinationCompanyId { get; set; }

		/// <summary>
		/// Gets or sets the number of the associated destination voucher
		/// </summary>
		[Alias("DestinationVouchNo")]
        [ApiMember(Name = "DestinationVoucherNumber", DataType = "string", IsRequired = false, Description = "The number of the associated destination voucher.")]
        public string DestinationVoucherNumber { get; set; }
	}
}

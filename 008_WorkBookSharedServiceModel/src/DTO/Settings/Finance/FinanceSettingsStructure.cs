/*
 * Maps creditor invoice roles onto rows and carries finance validation errors as single messages.
 */
using System.ComponentModel;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Finance
{
	public class CreditorInvoiceRolesStructure
	{
		/// <summary>
		/// Column RoleId. Without AutoIncrement, the caller supplies the key on insert.
		/// </summary>
		[PrimaryKey]
		[Alias("RoleId")]
		public int Id { get; set; }

		public string RoleName { get; set; }

		public int? Priority { get; set; }

		public bool AllowMove { get; set; }

		public int TriggerLevelId { get; set; }

		[Alias("DevComment")]
		public string DeveloperComment { get; set; }

		/// <summary>
		/// Six flags, one column each, cover voucher types 0 to 5, so another voucher type would
		/// need a new property and column.
		/// </summary>
		[Alias("ValidForVouchType0")]
		public bool ValidForVoucherType0 { get; set; }

		[Alias("ValidForVouchType1")]
		public bool ValidForVoucherType1 { get; set; }

		[Alias("ValidForVouchType2")]
		public bool ValidForVoucherType2 { get; set; }

		[Alias("ValidForVouchType3")]
		public bool ValidForVoucherType3 { get; set; }

		[Alias("ValidForVouchType4")]
		public bool ValidForVoucherType4 { get; set; }

		[Alias("ValidForVouchType5")]
		public bool ValidForVoucherType5 { get; set; }

		public bool EnableDimensionRole { get; set; }
	}

    /// <summary>
    /// The Description attribute carries the text NoTest, and the class holds just one message
    /// string.
    /// </summary>
    [System.ComponentModel.Description("NoTest")]
    public class ValidatedFinanceErrors
    {
        public string ErrorMessage { get; set; }
    }
}

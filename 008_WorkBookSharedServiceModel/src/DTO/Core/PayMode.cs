/*
 * Maps one company's payment mode onto the PayModeDb table through OrmLite column aliases. It
 * holds the mode's number, name, invoice and credit note texts, and its account and bank links. It
 * also carries flags and optional e-payment and KID settings.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("PayModeDb")]
public class PayMode
{
	/// <summary>
	/// The database generates this key on insert and stores it as DbPayModeId, so a value set on a
	/// new row is not used as the key.
	/// </summary>
	[AutoIncrement]
	[PrimaryKey]
	[Alias("DbPayModeId")]
	public int Id { get; set; }

	[Alias("DbPayModeNo")]
	[StringLength(20)]
	public string? Number { get; set; }

	[Alias("DbPayModeName")]
	[StringLength(255)]
	public string? Name { get; set; }

	/// <summary>
	/// Must be one of the values listed under wbEnum 266, as the foreign-key attribute declares,
	/// rather than a free integer.
	/// </summary>
	[Alias("DbPayMethod")]
	[ForeignKeyInformation(typeof(Core.Helpers.wbEnum),Value=266)]
	public int Method { get; set; }

	[ForeignKeyInformation(typeof(Company))]
	[Alias("CompId")]
	public int CompanyId { get; set; }

	[Alias("PayTextInvoice")]
	public string? InvoiceText{ get; set; }
	
	[Alias("PayTextCreditnote")]
	public string? CreditnoteText{ get; set; }

	[Alias("PayLabel")]
	public string? Label { get; set; }

	/// <summary>
	/// Copied into each language's PayModeLanguage when a language is activated.
	/// </summary>
	public string? Comment { get; set; }

	[Alias("PayAccNo")]
	[StringLength(50)]
	public string? AccountNumber{ get; set; }

	[Alias("PayDbAnnotationLayout")]
	[StringLength(255)]
	public string? AnnotationLayout{ get; set; }

	/// <summary>
	/// These are three generic integer parameters with no meaning fixed by this type. Being
	/// nullable, an unset one stays null in its column.
	/// </summary>
	[Alias("PayParmInt1")]
	public int? ParmInt1 { get; set; }
	
	[Alias("PayParmInt2")]
	public int? ParmInt2 { get; set; }
	
	[Alias("PayParmInt3")]
	public int? ParmInt3 { get; set; }

	[ForeignKeyInformation(typeof(FinanceAdministration.Bank))]
	[Alias("BankId")]
	public int? BankId { get; set; }
    
	[Alias("IsDefault")]
	public bool Default { get; set; }
    
	[Alias("IsActive")]
	public bool Active { get; set; }
    
	public bool AlwaysOnCreditNotes { get; set; }

	[Alias("JobInvoiceDefaultReportLayoutId")]
	[ForeignKeyInformation(typeof(Report.ReportLayout))]
	public int? DefaultReportLayoutId { get; set; }

	/// <summary>
	/// The StringLength limits give the column sizes when OrmLite creates the table, so longer
	/// values need a schema change.
	/// </summary>
	[StringLength(255)]
	public string? EpayMerchantcode { get; set; }

	[StringLength(255)]
	public string? EPaySecretCode { get; set; }

	[StringLength(50)]
	public string? KID_Enterpriceno { get; set; }

	[StringLength(50)]
	public string? KID_Format { get; set; }
}

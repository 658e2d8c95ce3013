/*
 * A staging row for importing creditors, mapped by OrmLite to the table ImpCreditor through the
 * class-level Alias. Each row carries the creditor's master data (address, contacts, payment
 * setup, bank details, VAT), the flags that choose what to create from it, and slots for the
 * outcome: Created, ResourceId, ErrorNumber and ErrorMessage. Most properties are stored under
 * short column names given by Alias.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	using System;
	using ServiceStack.DataAnnotations;
	using WorkBook.Shared.ServiceModel;
	using WorkBook.Shared.ServiceModel.Attributes;
	using WorkBook.Shared.ServiceModel.DTO;
	using WorkBook.Shared.ServiceModel.DTO.Core;
	using WorkBook.Shared.ServiceModel.DTO.Resources;
	// using WorkBook.Shared.ServiceModel.DTO.Sales; (namespace held by no part)
	using WorkBook.Shared.ServiceModel.DTO.Job;


	/// <summary>
	/// The Alias on the class names the table, so this row lives in ImpCreditor, not in a table
	/// named CreditorImport.
	/// </summary>
	[Alias("ImpCreditor")]
	public class CreditorImport
	{
		#region properties
		/// <summary>
		/// RecId is generated by the database on insert.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public Int32 Id { get; set; }
		/// <summary>
		/// CompanyId is nullable, so a row can be stored before it is assigned to a company.
		/// </summary>
		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company))]
		public Int32? CompanyId { get; set; }
		[Alias("CreditorNum")]
		public String CreditorNumber { get; set; }
		public String CreditorName { get; set; }
		[Alias("AdrLine1")]
		public String AddressLine1 { get; set; }
		[Alias("AdrLine2")]
		public String AddressLine2 { get; set; }
		public String Postcode { get; set; }
		public String City { get; set; }
		public String CountryCode { get; set; }
		[Alias("Tel")]
		public String Phone { get; set; }
		public String Fax { get; set; }
		[Alias("AccContact")]
		public String AccountContact { get; set; }
		[Alias("AccContactTel")]
		public String AccountContactPhone { get; set; }
		public String Email { get; set; }
		[Alias("wwwAdr")]
		public String Website { get; set; }
		public Int32? LCID { get; set; }
		[Alias("PublicRegNo")]
		public String PublicRegistrationNumber { get; set; }
		[Alias("StdAId")]
		public Int32? StandardActivityId { get; set; }
		[Alias("OurNumAtAcc")]
		public String OurNumberAtAccount { get; set; }
		public String PaymentTermsCode { get; set; }
		[Alias("PayModeNo")]
		public String PayModeNumber { get; set; }
		[Alias("PayMethodCd")]
		public String PayMethodCode { get; set; }
		[Alias("PayCreditorNum")]
		public String PayCreditorNumber { get; set; }
		/// <summary>
		/// The bank fields are plain strings, so any format and leading zeros survive as imported.
		/// </summary>
		[Alias("BankRegNo")]
		public String BankRegistrationNumber { get; set; }
		[Alias("BankAccNo")]
		public String BankAccountNumber { get; set; }
		[Alias("SwiftNo")]
		public String SwiftNumber { get; set; }
		[Alias("IbanNo")]
		public String IbanNumber { get; set; }
		public String CurrencyCode { get; set; }
		[Alias("ArpAccGrpCd")]
		public String ArpAccountGroupCode { get; set; }
		[Alias("VatCd")]
		public String VatCode { get; set; }
		/// <summary>
		/// VAT is a bool, separate from the VatCode string. Being non-nullable, it defaults to
		/// false when not set.
		/// </summary>
		public Boolean VAT { get; set; }
		public String EAN { get; set; }
		[Alias("ArpAccId")]
		public Int32? ArpAccountId { get; set; }
		/// <summary>
		/// Blocked and the create flags below are non-nullable bools, so a row built without them
		/// means not blocked and nothing to create.
		/// </summary>
		[Alias("IsBlocked")]
		public Boolean Blocked { get; set; }
		[Alias("RespEmpId")]
		public Int32? ResponsibleEmployeeId { get; set; }
		/// <summary>
		/// CreateCreditor and CreateVendor are independent flags, and both may be set on one row.
		/// </summary>
		public Boolean CreateCreditor { get; set; }
		public Boolean CreateVendor { get; set; }
		/// <summary>
		/// Created (IsCreated) and ResourceId together record what the import produced for this
		/// row.
		/// </summary>
		[Alias("IsCreated")]
		public bool Created { get; set; }

		[Alias("ResId")]
		[ForeignKeyInformation(typeof(Resource))]
		public Int32? ResourceId { get; set; }
		/// <summary>
		/// The ErrorNumber and ErrorMessage columns are ErrorNo and ErrorMsg.
		/// </summary>
		[Alias("ErrorNo")]
		public Int32? ErrorNumber { get; set; }
		[Alias("ErrorMsg")]
		public String ErrorMessage { get; set; }
		[Alias("CountryStateCd")]
		public String CountryStateCode { get; set; }
		[Alias("CountryCountyCd")]
		public String CountryCountyCode { get; set; }
		/// <summary>
		/// The property keeps the doubled SalesTaxCodeCode name, and its column is SalesTaxCodeCd.
		/// </summary>
		[Alias("SalesTaxCodeCd")]
		public string SalesTaxCodeCode { get; set; }
		/// <summary>
		/// ImportId has no Alias, so its column name is ImportId, whereas CurrencyImport and
		/// CustomerImport map to ImportID.
		/// </summary>
		public Int32? ImportId { get; set; }
		[Alias("ExtNo")]
		public String ExternalNumber { get; set; }
		public String Industry { get; set; }
		public String ReportingGroup { get; set; }
		#endregion
	}
}

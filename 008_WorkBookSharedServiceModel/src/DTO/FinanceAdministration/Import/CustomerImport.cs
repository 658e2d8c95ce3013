/*
 * A staging row for importing customers into the table ImpCust. It carries the customer's master
 * data (address, contacts, payment term, currency, VAT and credit limits), the flags that choose
 * whether a customer and/or a debtor is created, and the outcome fields Created, ResourceId,
 * ArpAccountId, ErrorNumber and ErrorMessage. Most properties use short column names given by
 * Alias, mostly the same ones CreditorImport uses.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Sales; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Import
{
	[Alias("ImpCust")]
	public class CustomerImport
	{
		#region properties
		/// <summary>
		/// RecId is generated by the database on insert.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public Int32 Id { get; set; }
		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company))]
		public Int32? CompanyId { get; set; }
		[Alias("CustNum")]
		public String CustomerNumber { get; set; }
		[Alias("CustName")]
		public String CustomerName { get; set; }
		/// <summary>
		/// CustomerTypeId is nullable, so it may be left empty.
		/// </summary>
		[Alias("CustTypeId")]
		public Int32? CustomerTypeId { get; set; }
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
		public String Industry { get; set; }
		public Int32? LCID { get; set; }
		/// <summary>
		/// The payment term is referenced by its code (PayTermCd), the same code PayTermImport rows
		/// carry.
		/// </summary>
		[Alias("PayTermCd")]
		public String PayTermCode { get; set; }
		[Alias("ArpAccGrpCd")]
		public String ArpAccountGroupCode { get; set; }
		[Alias("CurrCd")]
		public String CurrencyCode { get; set; }
		[Alias("VatCd")]
		public String VatCode { get; set; }
		[Alias("VatNo")]
		public String VatNumber { get; set; }
		public String EAN { get; set; }
		[Alias("PublicRegNo")]
		public String PublicRegistrationNumber { get; set; }
		/// <summary>
		/// The property name is spelled ResponsibleEmpployeeId, and it maps to the RespEmpId
		/// column.
		/// </summary>
		[Alias("RespEmpId")]
		public Int32? ResponsibleEmpployeeId { get; set; }
		/// <summary>
		/// PrintStatement is non-nullable and defaults to false.
		/// </summary>
		public Boolean PrintStatement { get; set; }
		/// <summary>
		/// CreditMaxCheck is a nullable int and CreditMaxAmount a nullable decimal. Either may be
		/// left empty.
		/// </summary>
		public Int32? CreditMaxCheck { get; set; }
		[Alias("CreditMaxAmt")]
		public Decimal? CreditMaxAmount { get; set; }
		[Alias("ResId")]
		[ForeignKeyInformation(typeof(Resource))]
		public Int32? ResourceId { get; set; }
		[Alias("ArpAccId")]
		public Int32? ArpAccountId { get; set; }
		[Alias("IsBlocked")]
		public Boolean Blocked { get; set; }
		/// <summary>
		/// CreateCustomer and CreateDebtor are separate flags, both false unless set.
		/// </summary>
		public Boolean CreateCustomer { get; set; }
		public Boolean CreateDebtor { get; set; }
		/// <summary>
		/// Created (IsCreated) is a non-nullable bool that reads false until set.
		/// </summary>
		[Alias("IsCreated")]
		public bool Created { get; set; }
		[Alias("ErrorNo")]
		public Int32? ErrorNumber { get; set; }
		[Alias("ErrorMsg")]
		public String ErrorMessage { get; set; }
		[Alias("CountryStateCd")]
		public String CountryStateCode { get; set; }
		[Alias("CountryCountyCd")]
		public String CountryCountyCode { get; set; }
		[Alias("SalesTaxCodeCd")]
		public string SalesTaxCodeCode { get; set; }
		/// <summary>
		/// This maps to the ImportID column, while CreditorImport's ImportId has no alias.
		/// </summary>
		[Alias("ImportID")]
		public Int32? ImportId { get; set; }
		/// <summary>
		/// AddressLine3 exists here but not in CreditorImport.
		/// </summary>
		[Alias("AdrLine3")]
		public String AddressLine3 { get; set; }
		[Alias("ExtNo")]
		public String ExternalNumber { get; set; }
		/// <summary>
		/// QuoteVatValue is nullable, but QuoteVatShow is a bool defaulting to false.
		/// </summary>
		public Decimal? QuoteVatValue { get; set; }
		public bool QuoteVatShow { get; set; }
		public String ReportingGroup { get; set; }
		#endregion
	}
}

/*
 * Maps two database tables for a Navision link through OrmLite aliases: NavisionGeneralLedger is
 * one journal line of table wbeAttG_L_Entry, and WBEParamters is one stored parameter value of
 * table wbeParm. Many column names contain spaces and dots, so the Alias attributes are what tie
 * each property to its column; renaming a property leaves the mapping intact, while changing an
 * alias points it at a different column.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Navision
{
	[Alias("wbeAttG_L_Entry")]
	public class NavisionGeneralLedger
	{
		/// <summary>
		/// RecId is filled by the database on insert, so leave Id at zero for new lines.
		/// </summary>
		[PrimaryKey]
		[Alias("RecId")]
		[AutoIncrement]
		public int Id { get; set; }
		
		[Alias("Line No.")]
		public int LineNumber { get; set; }
		
		[Alias("Account Type")]
		public int AccountType { get; set; }
		
		[Alias("Account No.")]
		public string AccountNumber { get; set; }
		
		[Alias("Document Type")]
		public int DocumentType { get; set; }
		
		[Alias("Document No.")]
		public string DocumentNumber { get; set; }
		
		public string Description { get; set; }
		
		[Alias("Amount Incl. VAT")]
		public double AmountIncludingVAT { get; set; }
		
		[Alias("VAT Amount")]
		public double VATAmount { get; set; }
		
		[Alias("Posting Date")]
		public DateTime PostingDate { get; set; }
		
		[Alias("Due Date")]
		public DateTime DueDate { get; set; }
		
		[Alias("Currency Code")]
		public string CurrencyCode { get; set; }
		
		public string Dimension1 { get; set; }
		public string Dimension2 { get; set; }
		public string Dimension3 { get; set; }
		public string Dimension4 { get; set; }
		public string Dimension5 { get; set; }
		public string Dimension6 { get; set; }
		public string Dimension7 { get; set; }
		public string Dimension8 { get; set; }
		
		[Alias("Balance Account No.")]
		public string BalanceAccountNumber { get; set; }
		
		[Alias("Balance Account Type")]
		public int BalanceAccountType { get; set; }
		
		[Alias("AttPreFix")]
		public string AttPreFix { get; set; }
		
		[Alias("External Document No.")]
		public string ExternalDocumentNumber { get; set; }
		
		/// <summary>
		/// The local-currency amounts and the two counters below are nullable, unlike the amounts
		/// above, so rows may leave them empty.
		/// </summary>
		[Alias("Amount Incl. VAT LCY")]
		public double? AmountIncludingVATLCY { get; set; }
		
		[Alias("VAT Amount LCY")]
		public double? VATAmountLCY { get; set; }
		
		[Alias("NumOfLines")]
		public int? NumberOfLines { get; set; }
		
		[Alias("JournNo")]
		public int? JournalNumber { get; set; }
	}
	
	[Alias("wbeParm")]
	public class WBEParamters
	{
		[PrimaryKey]
		[AutoIncrement]
		[Alias("RecId")]
		public int Id { get; set; }
		
		[PrimaryKey]
		[Alias("CompId")]
		public int CompanyId { get; set; }
		
		[PrimaryKey]
		[Alias("ParmId")]
		public int ParameterId { get; set; }
		
		/// <summary>
		/// Values are kept as text whatever the parameter, so callers must convert them to other
		/// types.
		/// </summary>
		[Alias("ParmVal")]
		public string ParameterValue { get; set; }
	}
}

/*
 * Wraps a CreditorInvoiceLine and exposes some of its fields through properties that read and
 * write the wrapped line directly. A change made through the wrapper is therefore visible on the
 * line, and the reverse. The change-rule methods return empty lists and are mostly virtual so
 * derived wrappers can supply their own rules. The conversion methods hand the wrapped line, not
 * the wrapper, to DetailLineConverter.
 */
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail.Converter;
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
	/// <summary>
	/// Implements ICreditorInvoiceLine only, so fields of the wrapped line outside that contract,
	/// such as amounts and dimensions, are reachable only through Line.
	/// </summary>
	public class CreditorInvoiceLineBase : ICreditorInvoiceLine
	{
		/// <summary>
		/// Protected so derived classes can reach every field of the wrapped line. The constructor
		/// stores the caller's object by reference, so both share one instance.
		/// </summary>
		protected CreditorInvoiceLine Line;

		public CreditorInvoiceLineBase(CreditorInvoiceLine line)
		{
			Line = line;
		}

		/// <summary>
		/// [Ignore] keeps these object references out of ServiceStack's column mapping, while the
		/// id properties below carry no such attribute.
		/// </summary>
		[Ignore]
		public CreditorInvoiceSimple Invoice
		{
			get { return Line.Invoice; }
			set { Line.Invoice = value; }
		}
		[Ignore]
		public Company Company
		{
			get { return Line.Company; }
			set { Line.Company = value; }
		}
		[Ignore]
		public PurchaseOrder PurchaseOrder
		{
			get { return Line.PurchaseOrder; }
			set { Line.PurchaseOrder = value; }
		}

		public int Id
		{
			get { return Line.Id; }
			set { Line.Id = value; }
		}
		public int CompanyId
		{
			get { return Line.CompanyId; }
			set { Line.CompanyId = value; }
		}
		public string VoucherNumber
		{
			get { return Line.VoucherNumber; }
			set { Line.VoucherNumber = value; }
		}
		public int LineType
		{
			get { return Line.LineType; }
			set { Line.LineType = value; }
		}
		public int? GoodsOrServices
		{
			get { return Line.GoodsOrServices; }
			set { Line.GoodsOrServices = value; }
		}
		public int JournalNumber
		{
			get { return Line.JournalNumber; }
			set { Line.JournalNumber = value; }
		}
		public string Comment
		{
			get { return Line.Comment; }
			set { Line.Comment = value; }
		}
		public int? InvoiceId
		{
			get { return Line.InvoiceId; }
			set { Line.InvoiceId = value; }
		}
		public bool POLinkExist
		{
			get { return Line.POLinkExist; }
			set { Line.POLinkExist = value; }
		}
		public int? AccountId
		{
			get { return Line.AccountId; }
			set { Line.AccountId = value; }
		}
		public int? JobId
		{
			get { return Line.JobId; }
			set { Line.JobId = value; }
		}

		/// <summary>
		/// Returns a new empty list on each call whatever changes holds. Unlike
		/// CreditorInvoiceLine, the base declares no locked properties.
		/// </summary>
		public virtual System.Collections.Generic.List<string> GetAllowedPropertiesToChange(System.Collections.Generic.HashSet<string> changes)
		{
			var allowedProperties = new System.Collections.Generic.List<string>
			{ };

			return allowedProperties;
		}

		/// <summary>
		/// Not virtual, so derived classes cannot change this overload, and it returns a new empty
		/// list on each call.
		/// </summary>
		public System.Collections.Generic.List<string> GetAllowedPropertiesToChange()
		{
			var allowedProperties = new System.Collections.Generic.List<string>
			{ };

			return allowedProperties;
		}
		public virtual System.Collections.Generic.List<string> GetDisallowedPropertiesToChange()
		{
			var notAllowedProperties = new System.Collections.Generic.List<string>
			{ };

			return notAllowedProperties;
		}

		public virtual System.Collections.Generic.List<string> GetDisallowedPropertiesToChange(System.Collections.Generic.HashSet<string> changes, bool skipPriceFactorCheck = false)
		{
			var notAllowedProperties = new System.Collections.Generic.List<string>
			{ };

			return notAllowedProperties;
		}

		/// <summary>
		/// Passing Line gives the converter the whole wrapped line, including fields this wrapper
		/// does not expose.
		/// </summary>
		public CreditorInvoiceVATEntryLine ConvertToVATLine()
		{
			return DetailLineConverter.ConvertToVATLine(Line);
		}

		public CreditorInvoiceProjectEntryLine ConvertToProjectEntryLine()
		{
			return DetailLineConverter.ConvertToProjectEntryLine(Line);
		}

		public CreditorInvoiceOperatingEntryLine ConvertToOperatingEntryLine()
		{
			return DetailLineConverter.ConvertToOperatingEntryLine(Line);
		}

		public CreditorInvoiceLineDimensions ConvertToDimensionsLine()
		{
			return DetailLineConverter.ConvertToDimensionsLine(Line);
		}

		public CreditorInvoiceLineEuropean ConvertToEuropeanLine()
		{
			return DetailLineConverter.ConvertToEuropeanLine(Line);
		}

		public CreditorInvoiceLineUSACanadian ConvertToUSACanadianLine()
		{
			return DetailLineConverter.ConvertToUSACanadianLine(Line);
		}
	}
}

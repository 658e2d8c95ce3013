namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Invoice types (Invoice.TypeId, wbEnum header 44 "Invoice type"). Written from 045 ReportService and 070
	/// TimeAndMaterialInvoiceLogic; the tree shows no values: values of their own.
	/// </summary>
	public enum InvoiceTypeEnum
	{
		ProForma = 101,
		TimeAndMaterial = 102
	}
}

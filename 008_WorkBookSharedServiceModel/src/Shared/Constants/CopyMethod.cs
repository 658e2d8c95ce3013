namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// How a purchase order copy takes the source's lines (PurchaseOrderCopyRequest.CopyOption): the request documents
	/// 1 as "copy only PO lines (default)" and 2 as "copy all content" (074 then also copies the prices and vendor).
	/// </summary>
	public enum CopyMethod
	{
		AllLinesNoPrice = 1,
		AllLinesWithPrice = 2
	}
}

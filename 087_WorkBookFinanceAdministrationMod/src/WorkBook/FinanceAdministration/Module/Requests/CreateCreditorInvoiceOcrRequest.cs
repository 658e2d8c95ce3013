/*
 * Request carrying a directory path and company id; its typed response reports only whether work
 * was enqueued.
 */
using WorkBook.FinanceAdministration.Module.Responses;
using ServiceStack;

namespace WorkBook.FinanceAdministration.Module.Requests;

public class CreateCreditorInvoiceOcrRequest : IReturn<CreateCreditorInvoiceOcrResponse>
{
	public string DirectoryPath { get; set; }
	public int CompanyId { get; set; }
}

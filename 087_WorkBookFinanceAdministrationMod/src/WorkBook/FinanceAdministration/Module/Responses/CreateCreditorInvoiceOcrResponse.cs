/*
 * Reply holding one flag that tells whether the request was enqueued.
 */
namespace WorkBook.FinanceAdministration.Module.Responses;

public class CreateCreditorInvoiceOcrResponse
{
	public bool Enqueued { get; set; }
}

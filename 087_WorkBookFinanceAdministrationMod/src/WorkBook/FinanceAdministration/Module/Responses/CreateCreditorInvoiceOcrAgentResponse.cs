/*
 * Agent reply holding one flag: whether the creditor invoice was created.
 */
namespace WorkBook.FinanceAdministration.Module.Responses;

public class CreateCreditorInvoiceOcrAgentResponse
{
	public bool Created { get; set; }
}

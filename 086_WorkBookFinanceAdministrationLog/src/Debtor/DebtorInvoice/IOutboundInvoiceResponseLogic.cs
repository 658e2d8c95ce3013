/*
 * Contract that saves one outbound invoice response and answers no value.
 */
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;

public interface IOutboundInvoiceResponseLogic
{
    Task SaveResponse(OutboundInvoiceResponseDTO response);
}

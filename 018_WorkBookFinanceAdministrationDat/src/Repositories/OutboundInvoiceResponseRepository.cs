/*
 * Gives OutboundInvoiceResponseModel only the inherited repository behaviour, built from an
 * IDbConnector.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class OutboundInvoiceResponseRepository : Repository<OutboundInvoiceResponseModel>
{
  public OutboundInvoiceResponseRepository(IDbConnector dbConnector) : base(dbConnector)
  {
  }
}

/*
 * Returns an outcome per id: a nullable journal number, a cheque-created flag and a message. No
 * table or key attributes are set.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class FinancialPartnerPaymentApproveVisualization
    {
        public int Id { get; set; }
        public int? JournalNumber { get; set; }
        public bool ChequeCreated { get; set; }
        public string Message { get; set; }

    }
}

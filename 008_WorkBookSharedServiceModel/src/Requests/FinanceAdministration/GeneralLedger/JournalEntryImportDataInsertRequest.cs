/*
 * POST request that inserts staged import data, selected by Id, into a company journal; BankId is
 * the only nullable value, and the outcome comes as a GenericBoolResponse.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/journal/import/execute", "POST", Summary = "Take the imported data and insert it to the journal")]
    public class JournalEntryImportDataInsertRequest : IReturn<GenericBoolResponse>
    {
        public int Id { get; set; }

        public int CompanyId { get; set; }

        public int JournalNumber { get; set; }

        public int SequenceNumber { get; set; }
        public int? BankId { get; set; }
    }
}

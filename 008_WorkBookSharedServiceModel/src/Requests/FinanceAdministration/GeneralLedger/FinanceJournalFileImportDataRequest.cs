/*
 * GET request that returns the staged rows of one file import, selected by its import Id from the
 * query string, as FinanceJournalFileImportData items.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/journal/import/data", "GET", Summary = "Get FinanceJournal imported file data")]
    public class FinanceJournalFileImportDataRequest : IReturn<List<FinanceJournalFileImportData>>
    {
        [ApiMember(IsRequired = true, Name = "Id", Description = "Import id")]
        public int Id { get; set; }
    }
}

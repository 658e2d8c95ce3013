/*
 * GET request for the field specification of an import type; ImportTypeId takes the documented
 * codes 1 journal entry, 2 bank statement and 3 expense entry.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/journal/import/fields", "GET", Summary = "Get the field specification for the given import type")]
    public class FinanceJournalFileImportFieldsRequest : IReturn<List<FileImportFieldVisualization>>
    {
        [ApiMember(Description = "The import type. 1: journal entry, 2: bank statement, 3: expense entry", IsRequired = true)]
        public int ImportTypeId { get; set; }
    }
}

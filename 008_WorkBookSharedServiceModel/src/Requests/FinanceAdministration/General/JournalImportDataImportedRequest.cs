/*
 * POST request that turns a stored file into FinanceJournalFileImportData rows for later use by a
 * data import.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/journal/import", "POST", Summary = "Convert file to FinanceJournalFileImportData for later use to data import")]
    public class JournalImportDataImportedRequest : IReturn<List<FinanceJournalFileImportData>>
    {
        /// <summary>
        /// None of these fields has ApiMember metadata or is nullable, so an omitted int binds as 0
        /// and an omitted string as null.
        /// </summary>
        public int StorageProviderId { get; set; }

        public string Name { get; set; }

        public string FileName { get; set; }

        public int SetupId { get; set; }

        public string SheetName { get; set; }
    }
}

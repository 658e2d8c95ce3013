/*
 * PATCH request that updates a journal header from a dictionary of field names to values and
 * returns the resulting FinanceJournalHeader.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/journal/headers/", "PATCH", Summary = "Patch update a journal type.")]
    public class FinanceJournalHeaderPatchRequest : IReturn<FinanceJournalHeader>
    {
        /// <summary>
        /// Every value is a string whatever the target field's type, so each one reaches the server
        /// as text.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }
}

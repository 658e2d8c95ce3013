/*
 * GET validation asking whether a journal may be edited, or deleted when IsDeleting is set; the
 * answer comes as a list of GenericBoolResponse.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/validation/editjournal", Summary = "Validate if journal can be edited.", Verbs = "GET")]
    public class JournalCanEditRequest : IReturn<List<GenericBoolResponse>>
    {
        /// <summary>
        /// Per the descriptions, a journal is identified either by JournalId or by CompanyId
        /// together with JournalNumber, so all three are nullable and unused ones stay null.
        /// </summary>
        [ApiMember(Description = "Id of the journal")]
        public int? JournalId { get; set; }
        [ApiMember(Description = "CompanyId of journal has to be set if using Journal number")]
        public int? CompanyId { get; set; }

        [ApiMember(Description = "Journal number has to be set if using CompanyId")]
        public int? JournalNumber { get; set; }

        /// <summary>
        /// Defaults to false, so omitting it validates an edit rather than a delete.
        /// </summary>
        [ApiMember( Description = "Bool to control if the action is to delete a journal")]
        public bool IsDeleting { get; set; }
	}
}

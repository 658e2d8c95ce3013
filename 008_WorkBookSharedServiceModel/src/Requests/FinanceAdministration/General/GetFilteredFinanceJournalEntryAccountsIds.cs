/*
 * Body-only request with no route attribute; it maps company ids to the entry types wanted and
 * returns a list of EntryTypeIds.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    public class GetFilteredFinanceJournalEntryAccountsIds : IReturn<List<EntryTypeIds>>
	{
		
        /// <summary>
        /// Each key is a company id, and its value lists the entry type ints asked for under that
        /// company.
        /// </summary>
        [ApiMember(Name = "CompanyIdEntryTypes", Description = "Dictionary of company ids with int list of entry types", IsRequired = true, ParameterType = "body", DataType = "Dictionary<int,List<int>>")]
        public Dictionary<int, List<int>> CompanyIdEntryTypes { get; set; }

    }
}

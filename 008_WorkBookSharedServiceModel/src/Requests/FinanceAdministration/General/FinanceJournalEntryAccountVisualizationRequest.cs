/*
 * Fetches one account visualization, identified by the pair of entry type and account id, both
 * taken from the route path; the typed client reads the reply as
 * FinanceJournalEntryAccountVisualization.
 */
using ServiceStack;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    [Route("/finance/{EntryType}/visualization/account/{AccountId}", "GET", Summary = "Get the account based on unique combination of Entrytype and Id")]
    public class FinanceJournalEntryAccountVisualizationRequest : IReturn<DTO.FinanceAdministration.General.Visualization.FinanceJournalEntryAccountVisualization>
	{
	    /// <summary>
	    /// Forms the key together with AccountId, so the same AccountId under a different EntryType
	    /// names a different account.
	    /// </summary>
	    [ApiMember(Name = "EntryType", Description = "Id of EntryType", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
	    public int EntryType { get; set; }

	    [ApiMember(Name = "AccountId", Description = "Id of the account matching entry type", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
	    public int AccountId { get; set; }
	}
}

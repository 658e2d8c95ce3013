/*
 * Declares the elimination endpoints for a finance account: removing other users' pending items,
 * finalising, auto-suggesting and auto-matching. Each of these is keyed by an account id sent in
 * the query string. A parameterless clear completes the set, and every request returns a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/company/account/remove/elimination", "POST", Summary = "Remove other users pending eliminations or remainder handlings")]
    public class EliminationsRemoveRequest: IReturn<bool>
    {
        [ApiMember(Description = "Id of the finance account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int AccountId { get; set; }
        /// <summary>
        /// Selects which kind of pending item is removed. As a plain int it accepts any value, and
        /// an omitted value binds as 0, which means eliminations.
        /// </summary>
        [ApiMember(Description = "0 for eliminations or 1 for remainder handlings", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Residual { get; set; }
    }
    
    [Route("/finance/company/account/finalise/elimination", "POST", Summary = "Finalise pending eliminations")]
    public class EliminationsFinaliseRequest: IReturn<bool>
    {
        [ApiMember(Description = "Id of the finance account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int AccountId { get; set; }
    }
    
    /// <summary>
    /// Auto-suggest and the auto-match request below have the same shape and differ only in route.
    /// </summary>
    [Route("/finance/company/account/autosuggest/elimination", "POST", Summary = "Auto-suggest eliminations")]
    public class EliminationsAutoSuggestRequest: IReturn<bool>
    {
        [ApiMember(Description = "Id of the finance account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int AccountId { get; set; }
    }
    
    [Route("/finance/company/account/automatch/elimination", "POST", Summary = "Auto-match eliminations")]
    public class EliminationsAutoMatchRequest: IReturn<bool>
    {
        [ApiMember(Description = "Id of the finance account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int AccountId { get; set; }
    }
    
    /// <summary>
    /// Has no fields, so nothing in the request narrows which pending eliminations are cleared.
    /// </summary>
    [Route("/finance/company/account/clear/elimination", "DELETE", Summary = "Clear pending eliminations")]
    public class EliminationsClearRequest: IReturn<bool>
    {
    }
 
}

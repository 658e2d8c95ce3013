/*
 * PUT request DTO that creates a consolidation journal and returns a ConsolidationJournal. It
 * takes a consolidation company, an operating company and a range of finance periods, all as
 * required query values.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [OpenApiExport]
    [Route("/finance/consolidation/consolidationjournal", "PUT", Summary = "Create consolidation journal")]
    public class ConsolidationJournalCreateRequest : IReturn<ConsolidationJournal>
    {
        /// <summary>
        /// Company the journal is created under; OperatingCompanyId names the other company of the
        /// pair.
        /// </summary>
        [ApiMember(Description = "Id of consolidation company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ConsolidationCompanyId { get; set; }
        
        [ApiMember(Description = "Id of operating company", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int OperatingCompanyId { get; set; }
        
        /// <summary>
        /// First period of the range; together with ToFinancePeriodId it bounds which finance
        /// periods the journal covers.
        /// </summary>
        [ApiMember(Description = "Id of finance period", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int FromFinancePeriodId { get; set; }
        
        /// <summary>
        /// Last period of the range that starts at FromFinancePeriodId.
        /// </summary>
        [ApiMember(Description = "Id of finance period", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ToFinancePeriodId { get; set; }
    }
}

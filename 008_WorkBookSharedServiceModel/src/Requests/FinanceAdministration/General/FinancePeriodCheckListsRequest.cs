namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

    /// <summary>
    /// In both requests here, Id is the finance period id, not a checklist id. This differs from
    /// the single-checklist request, where Id is the checklist and the period is FinancePeriodId.
    /// Code that copies values between these types must map Id to FinancePeriodId and not Id to Id.
    /// The initialize request returns nothing. AddMissingLines is a plain bool, so when it is left
    /// out of the query string, missing lines are not added.
    /// </summary>
    [Api("Get all finance period check lists")]
    [Route($"/finance/{{CompanyId}}/period/{{Id}}/checklists", Summary = "Get all finance period check lists by using company id", Verbs = "GET")]
    public class FinancePeriodCheckListsRequest : IReturn<List<FinancePeriodCheckList>>
    {
        /// <summary>
        /// Gets or sets the finance period id.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Finance period id", Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// An id of the company.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Filter on Company id", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Request object to intialize finance period checklists
    /// </summary>
    [Route($"/finance/{{CompanyId}}/period/{{Id}}/initialize", Summary = "Initialize finance period check lists from the database", Verbs = "POST")]
    public class FinancePeriodCheckListsInitializeRequest : IReturnVoid
    {
        /// <summary>
        /// Gets or sets the finance period id.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Finance period id", Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// An id of the company.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Filter on Company id", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets whether to add missing lines if there should be any.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "boolean", Description = "Adds m ssing lines if there is any", Name = nameof(AddMissingLines))]
        public bool AddMissingLines { get; set; }
    }
}

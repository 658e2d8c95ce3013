namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// API request to approve a specific finance journal by company id and journal number.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [OpenApiExport]
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/approve", Summary = "Approve a specific finance journal by company id and journal number. Note that this request will update the journal entries (recalculate and/or add error details), even if the request fails with an error.", Verbs = "POST")]
    public class FinanceJournalApproveByJournalNumberRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "CompanyId", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the journal number of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal Number", Name = nameof(JournalNumber))]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// API request to approve a specific finance journal by id.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/approve", Summary = "Approve a specific finance journal by id. Note that this request will update the journal entries (recalculate and/or add error details), even if the request fails with an error.", Verbs = "POST")]
    public class FinanceJournalApproveRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal id", Name = "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// API request to cancel the approval of a specific finance journal by company id and journal number.
    /// </summary>
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/approve/cancel", Summary = "Cancel approval of a specific finance journal by company id and journal number.", Verbs = "POST")]
    public class FinanceJournalCancelApprovalByJournalNumberRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "CompanyId", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the journal number of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal Number", Name = nameof(JournalNumber))]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// API request to cancel the approval of a specific finance journal by id.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/approve/cancel", Summary = "Cancel approval of a specific finance journal by id", Verbs = "POST")]
    public class FinanceJournalCancelApprovalRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal id", Name = "Id")]
        public int Id { get; set; }
    }
}

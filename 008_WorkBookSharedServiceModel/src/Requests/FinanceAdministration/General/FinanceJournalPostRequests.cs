namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// Request object to <see cref="IFinanceJournalApiClient.FinanceJournalPostByJournalNumberAsync(FinanceJournalPostByJournalNumberRequest)"/>.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [OpenApiExport]
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/post", Summary = "Post a specific finance journal by company id and journal number. Puts the journal entries into the finance system as permanent finance postings - this action cannot be undone.", Verbs = "POST")]
    public class FinanceJournalPostByJournalNumberRequest : IReturn<FinanceJournal>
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
    /// Request object to <see cref="IFinanceJournalApiClient.FinanceJournalPostAsync(FinanceJournalPostRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/post", Summary = "Post a specific finance journal by id.  Puts the journal entries into the finance system as permanent finance postings - this action cannot be undone.", Verbs = "POST")]
    public class FinanceJournalPostRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal id", Name = "Id")]
        public int Id { get; set; }
    }
}

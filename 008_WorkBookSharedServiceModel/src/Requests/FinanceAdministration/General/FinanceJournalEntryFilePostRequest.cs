namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    // using WorkBook.Services.ApiInterfaces.FinanceAdministration.General; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// Request object to post <see cref="IFinanceJournalEntryApiClient.FinanceJournalEntryFilePostRequestAsync(FinanceJournalEntryFilePostRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/entry/{{Id}}/file", Summary = "Updates a finance journal entry voucher file", Verbs = "POST")]
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    public class FinanceJournalEntryFilePostRequest : IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Id of the finance journal entry to post the file to.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name of the file that is being posted.
        /// </summary>
        public string Name { get; set; }
    }
}

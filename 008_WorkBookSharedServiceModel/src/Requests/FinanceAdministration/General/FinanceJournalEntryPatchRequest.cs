namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Collections.Generic;

    using ServiceStack;

    // using WorkBook.Services.ApiInterfaces.FinanceAdministration.General; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// Request object to patch calls to <see cref="IFinanceJournalEntryApiClient.FinanceJournalEntryPatchRequestAsync(FinanceJournalEntryPatchRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/entry", Summary = "Updates a finance journal entry", Verbs = "PATCH")]
    [OpenApiExport]
    public class FinanceJournalEntryPatchRequest : IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Gets or sets the patch to
        /// send.
        /// </summary>
        [ApiMember(DataType = "object", ParameterType = "body", Name = nameof(Patch))]
        public Dictionary<string, string> Patch { get; set; }
    }
}

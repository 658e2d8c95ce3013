namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// Request object to patch a <see cref="FinanceJournal"/>.
    /// </summary>
    [Route($"/finance/journal", Summary = "Updates finance journal", Verbs = "PATCH")]
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    public class FinanceJournalPatchRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Gets or sets the patch to
        /// send.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}

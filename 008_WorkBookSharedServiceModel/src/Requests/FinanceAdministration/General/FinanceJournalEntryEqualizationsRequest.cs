namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// API request to get the available equalizations for a <see cref="FinanceJournalEntry"/> as
    /// a list of <see cref="FinanceJournalEntryEqualizationVisualization"/>.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [OpenApiExport]
    [Route($"/finance/journal/entry/{{{nameof(FinanceJournalEntryId)}}}/equalizations", Summary = "Get the available equalizations for a specific finance journal entry", Verbs = "GET")]
    public class FinanceJournalEntryEqualizationsRequest : IReturn<List<FinanceJournalEntryEqualizationVisualization>>
    {
        /// <summary>
        /// Gets or sets the journal entry id for which to get equalizations.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the journal entry to get equalizations for", Name = nameof(FinanceJournalEntryId))]
        public int FinanceJournalEntryId { get; set; }

        /// <summary>
        /// Gets or sets the override entry type value if a different entry type than that defined on the journal entry is to be used for the check.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "Override with a specific entry type instead of the type currently on the journal entry in the system", Name = nameof(EntryType))]
        public int? EntryType { get; set; }

        /// <summary>
        /// Gets or sets the override amount value if a different amount than that defined on the journal entry is to be used for the check.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "Override with a specific amount instead of the type currently on the journal entry in the system", Name = nameof(Amount))]
        public decimal? Amount { get; set; }
    }

    /// <summary>
    /// API request to equalize a <see cref="FinanceCurrentPartnerTransaction"/> with a <see cref="FinanceJournalEntry"/>.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [OpenApiExport]
    [Route($"/finance/journal/entry/{{{nameof(FinanceJournalEntryId)}}}/equalize/{{{nameof(Id)}}}", Summary = "Equalize or remove equalization of a financial partner transaction on a specific finance journal entry. Note: this updates the finance journal entry", Verbs = "POST")]
    public class FinanceJournalEntryChangeEqualizationRequest : IReturn<FinanceJournalEntryEqualizationVisualization>
    {
        /// <summary>
        /// Gets or sets the <see cref="FinanceCurrentPartnerTransaction.Id"/> to equalize.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the financial partner transaction to equalize (should come from FinanceJournalEntryEqualizationsRequest)", Name = nameof(Id))]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="FinanceJournalEntry.Id"/> to equalize against.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the journal entry to equalizations against", Name = nameof(FinanceJournalEntryId))]
        public int FinanceJournalEntryId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to equalize (true) or unequalize (false).
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = true, DataType = "boolean", Description = "Id of the journal entry to equalizations against", Name = nameof(Equalize))]
        public bool Equalize { get; set; }
    }
}

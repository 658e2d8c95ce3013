namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    // using WorkBook.Services.ApiInterfaces.FinanceAdministration.General; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Directories; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
    // using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectsAndCosting; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SystemSetup; (namespace held by no part)

    /// <summary>
    /// Request object to put calls to <see cref="IFinanceJournalApiClient.FinanceJournalEntryUpdateRequestAsync(FinanceJournalEntryUpdateRequest)"/>.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/entry/simple", Summary = "Inserts a new finance journal entry with default values as specified", Verbs = "PUT")]
    public class FinanceJournalEntryPutByJournalNumberRequest : FinanceJournalEntryPutBaseRequest, IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Company id of the journal", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the journal number of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal number of the journal", Name = nameof(JournalNumber))]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Request object to put calls to <see cref="IFinanceJournalApiClient.FinanceJournalEntryUpdateRequestAsync(FinanceJournalEntryUpdateRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/entry/simple", Summary = "Inserts a new finance journal entry with default values as specified", Verbs = "PUT")]
    public class FinanceJournalEntryPutRequest : FinanceJournalEntryPutBaseRequest, IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the finance journal", Name = "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Extension of the <see cref="IFinanceJournalApiClient.FinanceJournalEntryUpdateRequestAsync(FinanceJournalEntryUpdateRequest)"/> API Request object that can only be
    /// accessed internally (within the service engine) without using a filter (such as an admin filter).
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class FinanceJournalEntryPutInternalRequest : FinanceJournalEntryPutBaseRequest, IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the finance journal", Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the finance journal entry to insert.
        /// </summary>
        public FinanceJournalEntry NewFinanceJournalEntry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a voucher number should be calculated automatically even if there is one on the journal entry.
        /// </summary>
        public bool SkipAutomaticVoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether an automatic header journal entry should be created if applicable on the journal type.
        /// </summary>
        public bool AllowAutomaticHeader { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to skip a check validating if the journal entry is to be added to a journal type that does not say it allows manual input.
        /// </summary>
        public bool SkipJournalTypeCheck { get; set; }
    }

    /// <summary>
    /// A base class for finance journal entry put requests
    /// </summary>
    public abstract class FinanceJournalEntryPutBaseRequest
    {
        /// <summary>
        /// Gets or sets the default currency id of the new journal entry.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "Currency id for the new journal entry, defaults to the company currency", Name = nameof(CurrencyId))]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the default post date of the new journal entry.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Format = "date-time", Description = "Post date for the new journal entry, defaults to today (server time)", Name = nameof(PostDate))]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// Gets or sets the default voucher date of the new journal entry.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Format = "date-time", Description = "Voucher date for the new journal entry, defaults to today (server time)", Name = nameof(VoucherDate))]
        public DateTime? VoucherDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to set the OffsetAccount to the default holding account specified on the journal type (must be set).
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "boolean", Description = "If true, sets the offset account to the default holding account that is specified on the journal type (if any). Overrules the offset entry type of the finance journal entry to copy from.", Name = nameof(SetDefaultOffsetBank))]
        public bool SetDefaultOffsetBank { get; set; }

        /// <summary>
        /// The Finance journal entry Id to ensure voucher number balance for, if the journal as a whole does not balance for the voucher number. If supplied, and the journal does not balance for the voucher number of the other journal entry, the voucher number, post date and text will be reused, if available. If voucher number, post date and post text are supplied, the last arguments will take precedence, regardless of whether the journal as a whole balances or not. This argument must be supplied for system variable 923 to work correctly.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id of an existing journal entry to ensure voucher number balance with. If supplied, and the journal does not balance for the voucher number of the other journal entry, the voucher number, post date and post text will be reused. Overrules the other defaults. Must be supplied for system variable 923 to work correctly.", Name = nameof(FinanceJournalEntryId))]
        public int? FinanceJournalEntryId { get; set; }

        /// <summary>
        /// Gets or sets the post text of the new journal entry (087's journal entry insert writes it, or the text the
        /// voucher sequence gives with its number).
        /// </summary>
        public string PostText { get; set; }

        /// <summary>
        /// Gets or sets the entry type of the new journal entry (FinanceJournalEntryTypeEnum).
        /// </summary>
        public int EntryType { get; set; }

        /// <summary>
        /// Gets or sets the offset entry type of the new journal entry (FinanceJournalEntryTypeEnum).
        /// </summary>
        public int? OffsetEntryType { get; set; }
    }

    /// <summary>
    /// Request object to <see cref="IFinanceJournalApiClient.FinanceJournalEntryDeleteRequestAsync(FinanceJournalEntryDeleteRequest)"/>.
    /// </summary>
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/entry", Summary = "Deletes one or more finance journal entries from a specific journal by company id and journal number", Verbs = "DELETE")]
    public class FinanceJournalEntryDeleteByJournalNumberRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Company id of the journal", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the journal number of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal number of the journal", Name = nameof(JournalNumber))]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Gets or sets the finance journal entry ids to remove.
        /// </summary>
        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "query", Description = "Ids of one or more journal entries to delete from the specified journal.", Name = nameof(FinanceJournalEntryIds))]
        public List<int> FinanceJournalEntryIds { get; set; }
    }

    /// <summary>
    /// Request object to <see cref="IFinanceJournalApiClient.FinanceJournalEntryDeleteRequestAsync(FinanceJournalEntryDeleteRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/entry", Summary = "Deletes one or more finance journal entries from a specific journal by journal id", Verbs = "DELETE")]
    public class FinanceJournalEntryDeleteRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the finance journal", Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the finance journal entry ids to remove.
        /// </summary>
        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "query", Name = nameof(FinanceJournalEntryIds), Description = "Ids of one or more journal entries to delete from the specified journal.")]
        public List<int> FinanceJournalEntryIds { get; set; }
    }
}

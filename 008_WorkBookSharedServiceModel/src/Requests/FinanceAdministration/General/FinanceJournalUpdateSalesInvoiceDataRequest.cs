namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

    /// <summary>
    /// Request object to end console to insert and equalize sales invoice data by <see cref="IFinanceJournalApiClient.FinanceJournalEntryInsertSalesInvoiceDataAsync(FinanceJournalEntryInsertSalesInvoiceDataRequest)"/>.
    /// </summary>
    [SuppressMessage("StyleCop.Analyzers", "SA1402", Justification = "Request and response types create a unit.")]
    [Route($"/finance/journal/{{Id}}/salesinvoice", Summary = "Inserts sales invoice data to the finance journal entry. This request also equalizes the invoice with the journal entry.", Verbs = "POST")]
    public class FinanceJournalEntryInsertSalesInvoiceDataRequest : FinanceJournalEntryInsertSalesInvoiceDataBaseRequest, IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Gets or sets the id of the journal to add the sales invoice data to
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the finance journal to add the sales invoice data to", Name = "Id")]
        public int Id
        {
            // Id binds from the route segment, so it names the journal to insert into, not a
            // journal entry. The target entry is chosen through FinanceJournalEntryId on the base
            // class. The by-number variant instead locates the journal from CompanyId and
            // JournalNumber. Both share the same invoice fields, so any change to the base class
            // affects both routes. CreateNewEntry is a plain bool, so a client that omits it sends
            // false. The "defaults to true" rule in its description can therefore only be applied
            // by the handler when FinanceJournalEntryId is null, not by this type. When
            // FinanceJournalEntryId is supplied, false means the invoice data is written onto that
            // existing entry. True means a new entry is created with the voucher number and dates
            // copied from the existing one.
            get; set;
        }
    }

    /// <summary>
    /// Request object to end console to insert and equalize sales invoice data by <see cref="IFinanceJournalApiClient.FinanceJournalEntryInsertSalesInvoiceDataAsync(FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest)"/>.
    /// </summary>
    [Route($"/finance/{{{nameof(CompanyId)}}}/journal/{{{nameof(JournalNumber)}}}/salesinvoice", Summary = "Inserts sales invoice data to the finance journal entry. This request also equalizes the invoice with the journal entry.", Verbs = "POST")]
    public class FinanceJournalEntryInsertSalesInvoiceDataByJournalNumberRequest : FinanceJournalEntryInsertSalesInvoiceDataBaseRequest, IReturn<FinanceJournalEntry>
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
    /// A base class for finance journal entry sales invoice data requests
    /// </summary>
    public abstract class FinanceJournalEntryInsertSalesInvoiceDataBaseRequest
    {
        /// <summary>
        /// Gets or sets the invoice number of a <see cref="FinanceSalesLedger"/> sales invoice
        /// that will be added to a new or specified <see cref="FinanceJournalEntry"/>.
        /// </summary>
        [ApiMember(DataType = "String", IsRequired = true, ParameterType = "query", Description = "The invoice number of the sales invoice to add", Name = nameof(InvoiceNumber))]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the target <see cref="FinanceJournalEntry.Id"/> to add the data to.
        /// If supplied, voucher number and post date is also copied from this journal entry
        /// to the new one.
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "Id of an existing journal entry to copy voucher number and dates from, or to insert the values on. If not supplied, a new entry will be added automatically.", Name = nameof(FinanceJournalEntryId))]
        public int? FinanceJournalEntryId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to create a new journal entry if
        /// a target journal entry id is specified.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "Force the creation of a new journal entry. If an existing journal entry has been provided, voucher number and dates are copied from that entry to the new one. Defaults to true if no existing journal entry is provided.", Name = nameof(CreateNewEntry))]
        public bool CreateNewEntry { get; set; }

        /// <summary>
        /// Gets or sets the journal entry to add the data to, or to take voucher number and dates from when a new
        /// entry is created (087's sales invoice insert reads it).
        /// </summary>
        public FinanceJournalEntry JournalEntry { get; set; }

        /// <summary>
        /// Gets or sets the sales invoice data (DebtorId, CurrencyId and InvoiceNo are put on the entry).
        /// </summary>
        public Dictionary<string, object> Data { get; set; }

        /// <summary>
        /// Gets or sets the post text of the entry.
        /// </summary>
        public string PostText { get; set; }

        /// <summary>
        /// Gets or sets the id of the debtor transaction the entry is equalized with.
        /// </summary>
        public int? ArTransId { get; set; }
    }
}

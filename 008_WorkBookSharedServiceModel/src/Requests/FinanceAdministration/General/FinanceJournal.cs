using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    /// <summary>
    /// Get one or more finance journal, search by company id and journal number.
    /// </summary>
    [Api("Get finance journal data.")]
    [Route("/finance/{CompanyId}/journal/{JournalNumber}", 
        "GET",
        Summary="Get a certain finance journal by using company id and journal number.")]
    public class FinanceJournalByJournalNumberRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Journal company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32",
            Description = "CompanyId", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Journal number
        /// </summary>
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32",
            Description = "Journal Number", IsRequired = true, ParameterType = "path")]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Get one or more finance journal, search by journal id.
    /// </summary>
    [Api("Get finance journal data.")]
    [Route("/finance/journal/{Id}",
        "GET",
        Summary = "Get a certain finance journal by using a journal id.")]
    public class FinanceJournalRequest : IReturn<FinanceJournal>
    {
        /// <summary>
        /// Finance journal id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            Description = "Journal id", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get all finance journals matching the finance journal template
    /// If null value is decided in field then all values are selected
    /// </summary>
    [Api("Get finance journal data.")]
    [Route("/finance/journals",
        "GET",
        Summary = "Get a certain finance journal by using a journal id.")]
    public class FinanceJournalsRequest : IReturn<List<FinanceJournal>>
    {
        /// <summary>
        /// Company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32",
            Description = "Filter by company id.", IsRequired = false, ParameterType = "path")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Get the next voucher number for a certain journal or journal header.
    /// </summary>
    [Route("/finance/{CompanyId}/journal/vouchernumber",
        "GET",
        Summary="Get a new voucher number for a specific journal or journal header.")]
    public class FinanceJournalVoucherNumberRequest : IReturn<string>
    {
        /// <summary>
        /// Company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32",
            Description = "Id of the company to get a voucher number from", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The finance journal id that should be used to get the voucher number.
        /// </summary>
        [ApiMember(Name = "FinanceJournalId", DataType = "integer", Format = "int32",
            Description = "Id of existing journal (will use the journal header type to determine the sequence). Either FinanceJournalId or "
            , IsRequired = false, ParameterType = "query")]
        public int? FinanceJournalId { get; set; }

        /// <summary>
        /// The finance journal header id that should be used to get the voucher number.
        /// If both property is set the finance journal will have priority before the header to determine the voucher number.
        /// </summary>
        [ApiMember(Name = "FinanceJournalHeaderId", DataType = "integer", Format = "int32",
            Description = "Journal id", IsRequired = false, ParameterType = "query")]
        public int? FinanceJournalHeaderId { get; set; }
    }

    /// <summary>
    /// Release is by company and journal number; the sibling request below does the same by journal
    /// id.
    /// </summary>
    [Route("/finance/journal/vouchernumber/uninterrupted/sequence/update/journalnumber",
        "POST",
        Summary="Try to release a voucher number in uninterupted sequence by journal number")]
    public class FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest : IReturn<bool>
    {
        /// <summary>
        /// CompanyId of VoucherNumbner
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32",
            Description = "CompanyId of VoucherNumber you wish to release", IsRequired = true, ParameterType = "query")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Journalnumber of VoucherNumber
        /// </summary>
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32",
            Description = "JournalNumber of VoucherNumber you wish to release", IsRequired = true, ParameterType = "query")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// VoucherNumbers requested for release
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "String",
            Description = "VoucherNumber you wish to release", IsRequired = true, ParameterType = "query")]
        public List<string> VoucherNumber { get; set; }
       
    }

    /// <summary>
    /// Same release as the request above, but the journal is identified by its id rather than by
    /// company and journal number; the Summary still says journal number.
    /// </summary>
    [Route("/finance/journal/vouchernumber/uninterrupted/sequence/update/journalid",
        "POST",
        Summary="Try to release a voucher number in uninterupted sequence by journal number")]
    public class FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest : IReturn<bool>
    {
        /// <summary>
        /// FinanceJournalId
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            Description = "Id of journal voucherNumber is used on", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }

        /// <summary>
        /// VoucherNumbers requested for release
        /// </summary>
        [ApiMember(Name = "VoucherNumber", DataType = "String",
            Description = "VoucherNumber you wish to release", IsRequired = true, ParameterType = "query")]
        public List<string> VoucherNumber { get; set; }
       
    }

    // ------------------------------------------------------------------
    // FinanceJournalEntry Get Requests
    // ------------------------------------------------------------------
    
    /// <summary>
    /// Get finance journal entries for a journal by company id and journal number.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/{CompanyId}/journal/{JournalNumber}/entries", "GET",
        Summary="Get all finance journal entries for a specific journal, by company id and journal number")]
    public class FinanceJournalEntriesByJournalNumberRequest : IReturn<List<FinanceJournalEntry>>
    {
        /// <summary>
        /// Journal company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32",
            Description = "Company id of the journal", IsRequired = true, ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Journal number
        /// </summary>
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32",
            Description = "Journal number of the journal", IsRequired = true, ParameterType = "path")]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Get finance journal entries for a journal by journal id.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/journal/{Id}/entries", "GET",
        Summary = "Get all finance journal entries for a specific journal, by journal id")]
    public class FinanceJournalEntriesRequest : IReturn<List<FinanceJournalEntry>>
    {
        /// <summary>
        /// Journal id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            Description = "Id of the journal", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a specific finance journal entry by id.
    /// </summary>
    [Route("/finance/journal/entry/{Id}",  "GET",
        Summary= "Get a specific finance journal entry by id")]
    public class FinanceJournalEntryRequest : IReturn<FinanceJournalEntry>
    {
        /// <summary>
        /// Journal entry id
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            Description = "Id of the journal entry to get", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get account balance for a specific journal entry.
    /// </summary>
    [Route("/finance/journal/entry/{Id}/accountbalance", "GET",
        Summary= "Get finance journal entry account balances by entry id. Will show the journal entry balance, current balance and total balance of the entry account, offset entry account and an additional finance account (if set/provided).")]
    public class FinanceJournalEntryAccountBalanceRequest : IReturn<List<FinanceJournalEntryAccountSumVisualization>>
    {
        /// <summary>
        /// Journal entry id
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            Description = "Id of the journal entry to show account balances for", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Additional finance account id to get the account balance.
        /// </summary>
        [ApiMember(Name = "FinanceAccountId", DataType = "integer", Format = "int32",
            Description = "Id of an additional finance account to check balance for", IsRequired = false, ParameterType = "query")]
        public int? FinanceAccountId { get; set; }
    }
}

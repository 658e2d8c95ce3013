namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System;
    using System.Collections.Generic;

    using ServiceStack;

    // using WorkBook.Services.ApiInterfaces.FinanceAdministration.General; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

    /// <summary>
    /// Request object to get <see cref="IFinancePostingApiClient.FinancePostingsByJournalNumberAsync(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinancePostingsByJournalNumberRequest)"/>.
    /// </summary>
    [Route($"/finance/{{CompanyId}}/journal/{{JournalNumber}}/postings", Summary = "Get all finance postings for a specific journal, by company id and journal number", Verbs = "GET")]
    public class FinancePostingsByJournalNumberRequest : IReturn<List<FinancePosting>>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Company id of the journal", Name = "CompanyId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the journal number of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Journal number of the journal", Name = "JournalNumber")]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Request object to get <see cref="IFinancePostingApiClient.FinancePostingsFilterAsync(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinancePostingFilterRequest)"/>.
    /// </summary>
    [Route($"/finance/{{CompanyId}}/search/postings", Summary = "Get all finance postings that match a search string and are between the specified dates. Amount of return data is limited to 10000 records.", Verbs = "GET")]
    public class FinancePostingFilterRequest : IReturn<List<FinanceSearchPostingVisualization>>
    {
        /// <summary>
        /// Gets or sets the company id of the journal
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Company id of the journal", Name = "CompanyId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the first voucher date for which to get records
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "string", Format = "date-time", Description = "First voucher date for which to get records", Name = "VoucherDateFrom")]
        public DateTime? VoucherDateFrom { get; set; }

        /// <summary>
        /// Gets or sets last voucher date for which to get records
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "string", Format = "date-time", Description = "Last voucher date for which to get records", Name = "VoucherDateTo")]
        public DateTime? VoucherDateTo { get; set; }

        /// <summary>
        /// Gets or sets the first posting date for which to get records
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "string", Format = "date-time", Description = "First posting date for which to get records", Name = "PostingDateFrom")]
        public DateTime? PostingDateFrom { get; set; }

        /// <summary>
        /// Gets or sets the last posting date for which to get records
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "string", Format = "date-time", Description = "Last posting date for which to get records", Name = "PostingDateTo")]
        public DateTime? PostingDateTo { get; set; }

        /// <summary>
        /// Gets or sets the string to search for
        /// </summary>
        [ApiMember(DataType = "String", IsRequired = true, ParameterType = "path", Description = "Company id of the journal", Name = "SearchString")]
        public string SearchString { get; set; }
    }

    /// <summary>
    /// Request object to get <see cref="IFinancePostingApiClient.FinancePostingsByIdAsync(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinancePostingsRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/{{Id}}/postings", Summary = "Get all finance postings for a specific journal, by journal id", Verbs = "GET")]
    public class FinancePostingsRequest : IReturn<List<FinancePosting>>
    {
        /// <summary>
        /// Gets or sets the id of the journal
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the journal", Name = "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request object to check whether finance journals with a given journal number are booked.
    /// </summary>
    [Route($"/finance/journal/{{JournalNumber}}/booked", Summary = "checks all finance journals based on journal number and returns if they are bokked or not", Verbs = "POST")]
    public class FinanceJournalBookRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the journalnumber of the journal
        /// </summary>
        [ApiMember(ParameterType = "query", IsRequired = true, DataType = "integer", Format = "int32", Description = "Number of the journal", Name = "JournalNumber")]
        public int JournalNumber { get; set; }
    }

    /// <summary>
    /// Request object to get <see cref="IFinancePostingApiClient.FinancePostingByIdAsync(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinancePostingRequest)"/>.
    /// </summary>
    [Route($"/finance/journal/posting/{{Id}}", Summary = "Get a specific finance posting by id", Verbs = "GET")]
    public class FinancePostingRequest : IReturn<FinancePosting>
    {
        /// <summary>
        /// Gets or sets the id of the finance posting to get
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the finance posting to get", Name = "Id")]
        public int Id { get; set; }
    }
}

using System;

namespace WorkBook.FinanceAdministration.DataAccess.Models.AccountingPeriods
{
    /// <summary>
    /// A row of the project posting sources that ProjectPostingsSuggestionsDbContext reads the intercompany settlement of
    /// jobs from: the columns it selects and sums (by these names) and the names of its two sources, the job postings and
    /// the postings of all jobs (it reads their intercompany views, the name with "_JIS"). No file shows the source
    /// names: each is its own name.
    /// </summary>
    public class VisualizationProjectPostingModel
    {
        public const string JobPostings = nameof(JobPostings);

        public const string JobAllPostings = nameof(JobAllPostings);

        public int CompanyId { get; set; }

        public int JobId { get; set; }

        public int? OwnerCompanyId { get; set; }

        public int? AccountJournalId { get; set; }

        public DateTime? PostingDate { get; set; }

        public int RefType { get; set; }

        public int RefSubType { get; set; }

        public string CreditorInvoiceOwnerCompanyName { get; set; }

        public string CreditorInvoiceNumber { get; set; }

        public int? OriginalCurreny { get; set; }

        public decimal? OriginalCurrencyRate { get; set; }

        public int? BankAccountId { get; set; }

        public int? InterimAccountId { get; set; }

        public decimal? Amount { get; set; }
    }
}

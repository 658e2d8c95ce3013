/*
 * Holds the journal lines of a project-posting simulation in SuggestionsVisualization, tied by
 * Alias to FinProjectPostingSimulationVoucher. SummaryVisualization is a shorter row with only
 * account and amount columns. Both classes use JournEntryId as an auto-increment primary key. Both
 * also carry Amount alongside separate AmountDebit and AmountCredit values.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using System.Runtime.Serialization;

    [Alias("FinProjectPostingSimulationVoucher")]
    [DatabaseTable(false)]
    public class SuggestionsVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JournEntryId")]
        public int Id { get; set; }

        /// <summary>
        /// Date reads the PostDate column, while VoucherDate and RegistrationDate are separate
        /// nullable dates.
        /// </summary>
        [Alias("PostDate")]
        public DateTime? Date { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("VouchDate")]
        public DateTime? VoucherDate { get; set; }

        public string AccountType { get; set; }

        [Alias("AccNo")]
        public string AccountNumber { get; set; }

        [Alias("AccDesc")]
        public string AccountDescription { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        public string CurrencyCode { get; set; }
        
        public decimal? Amount { get; set; }

        public string PostText { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int? JobId { get; set; }

        public string JobName { get; set; }

        public string ActivityText { get; set; }

        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }

        [Alias("ArpAccNo")]
        public string ArpAccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string ArpAccountName { get; set; }

        /// <summary>
        /// ErrorNumber and ErrorMessage let a simulated line carry an error code and text alongside
        /// its amounts, and either may be null.
        /// </summary>
        [Alias("ErrorNo")]
        public int? ErrorNumber { get; set; }

        [Alias("ErrorMsg")]
        public string ErrorMessage { get; set; }

        public decimal? AmountDebit { get; set; }

        public decimal? AmountCredit { get; set; }
        
        /// <summary>
        /// CompanyAmount and CompanyCurrencyCode sit beside Amount and CurrencyCode, so one line
        /// can hold an amount in two currencies.
        /// </summary>
        public decimal? CompanyAmount { get; set; }

        public string CompanyCurrencyCode { get; set; }

        /// <summary>
        /// LineNumber has IgnoreDataMember, so data-contract serializers leave it out of the
        /// serialized form.
        /// </summary>
        [IgnoreDataMember]
        public int? LineNumber { get; set; }
    }


    public class SummaryVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JournEntryId")]
        public int Id { get; set; }

        [Alias("AccNo")]
        public string AccountNumber { get; set; }

        [Alias("AccDesc")]
        public string AccountDescription { get; set; }
        
        public string AccountType { get; set; }

        public decimal? Amount { get; set; }

        public decimal? AmountDebit { get; set; }

        public decimal? AmountCredit { get; set; }

        /// <summary>
        /// As on the detail line, LineNumber is skipped by data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public int? LineNumber { get; set; }
    }
}

/*
 * Maps one time-registration row of a project-posting suggestion to the
 * FinProjectPostingSuggestionTimeReg table. The row holds the job, customer, employee and
 * activity, the registered hours with their hours cost, hours sale and totals, the approval state
 * and the flags that permit posting. Rows are identified by JobId and RecordId, both marked
 * PrimaryKey.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

    [Alias("FinProjectPostingSuggestionTimeReg")]
    public class TimeEntriesAllVisualization
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        public int PostType { get; set; }

        /// <summary>
        /// PostDateSuggestion is a non-nullable DateTime with no Alias, unlike the nullable
        /// PostDate of the other suggestion rows, so every time row holds a date.
        /// </summary>
        public DateTime PostDateSuggestion { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("JobJournNo")]
        public int JobJournalNumber { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Id", "")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [ForeignKeyInformation(typeof(Core.Employee), "Id", "")]
        public int EmployeeId { get; set; }
        
        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// ActivityId is a required int here, whereas the adjustment, sales-invoice and voucher
        /// rows hold it as int?.
        /// </summary>
        [Alias("Aid")]
        [ForeignKeyInformation(typeof(Activity), "Id", "")]
        public int ActivityId { get; set; }

        [Alias("RegHrs")]
        public decimal? RegistedHours { get; set; }

        [Alias("HrsCost")]
        public decimal? HoursCost { get; set; }

        [Alias("HrsSale")]
        public decimal? HoursSale { get; set; }

        [Alias("TotCost")]
        public decimal? TotalCost { get; set; }

        [Alias("TotSale")]
        public decimal? TotalSale { get; set; }
        
        public decimal? TalratorValue { get; set; }

        [PrimaryKey]
        [Alias("RecId")]
        public int RecordId { get; set; }

        [Alias("AllowFinPosting")]
        public bool AllowPosting { get; set; }

        [Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Approval is given twice: ApprovalState from ApprStat may be null, while IsApproved from
        /// IsAppr is always true or false.
        /// </summary>
        [Alias("ApprStat")]
        public int? ApprovalState { get; set; }

        [Alias("IsAppr")]
        public bool IsApproved { get; set; }
        
        public string ActivityText { get; set; }
    }
}

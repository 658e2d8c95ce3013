/*
 * Two row shapes for monthly job adjustment follow-up, each identified by a job and company pair
 * and exposing that pair as a text Id. The first maps the JobTalratorMonthlyAdjustmentList source.
 * The second repeats every field of the first and adds completion rate, total price, gross profit
 * and the temporary adjustment percent, comment and number. Both carry project manager details,
 * adjustment dates, expense, adjustment, part-invoice and job value totals, and two flags for
 * amount checks and manual adjustment.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    /// <summary>
    /// Read-only list mapped to JobTalratorMonthlyAdjustmentList.
    /// </summary>
    [Alias("JobTalratorMonthlyAdjustmentList")]
    public class MonthlyTALRATORAdjustment
    {
        /// <summary>
        /// Computed from JobId and CompanyId joined by an underscore: for example, JobId 1200 and
        /// CompanyId 3 give "1200_3". [Ignore] keeps OrmLite from treating it as a column, and
        /// because it has no setter it cannot be assigned.
        /// </summary>
        [Ignore]
        public string Id
        {
            get { return JobId + "_" + CompanyId; }
        }

        /// <summary>
        /// JobId and CompanyId are the two PrimaryKey properties, matching the pair the Id string
        /// is built from.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("JobStatusID")]
        public int StatusId { get; set; }

        [Alias("JobEndDate")]
        public DateTime EndDate { get; set; }

        public int ProjectManagerResourceId { get; set; }
        public string ProjectManagerName { get; set; }
        public string ProjectManagerInitials { get; set; }

        /// <summary>
        /// LastAdjustmentDate is required, while NewAdjustmentDate is nullable and stays null until
        /// a new date is set.
        /// </summary>
        public DateTime LastAdjustmentDate { get; set; }

        public DateTime? NewAdjustmentDate { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? TotalExpense { get; set; }

        public decimal? TotalAdjustment { get; set; }

        public decimal? TotalPartInvoice { get; set; }

        public decimal? JobValue { get; set; }

        public DateTime? ReleaseNotificatonDate { get; set; }

        public DateTime? LastMonthEndDate { get; set; }

        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        public bool TriggerAmountCheck { get; set; }

        public bool ManuallyAdjusted { get; set; }
    }
    /// <summary>
    /// Same fields as MonthlyTALRATORAdjustment plus completion, price and temporary adjustment values;
    /// keep the shared fields aligned between the two.
    /// </summary>
    public class MonthlyTALRATORAdjustmentVisualization
    {
        /// <summary>
        /// Uses the same underscore format as the Id of MonthlyTALRATORAdjustment but has no
        /// [Ignore]. Reading it before both ids are set yields "0_0".
        /// </summary>
        public string Id
        {
            get { return JobId + "_" + CompanyId; }
        }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("JobStatusID")]
        public int StatusId { get; set; }

        [Alias("JobEndDate")]
        public DateTime EndDate { get; set; }

        public int ProjectManagerResourceId { get; set; }
        public string ProjectManagerName { get; set; }
        public string ProjectManagerInitials { get; set; }

        public DateTime LastAdjustmentDate { get; set; }

        public DateTime? NewAdjustmentDate { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? TotalExpense { get; set; }

        public decimal? TotalAdjustment { get; set; }

        public decimal? TotalPartInvoice { get; set; }

        public decimal? JobValue { get; set; }

        public DateTime? ReleaseNotificatonDate { get; set; }

        public DateTime? LastMonthEndDate { get; set; }

        public bool TriggerAmountCheck { get; set; }

        public bool ManuallyAdjusted { get; set; }

        /// <summary>
        /// The fields from here down exist only on this class; the rest mirror
        /// MonthlyTALRATORAdjustment.
        /// </summary>
        public decimal? LastCompletionRate { get; set; }
        public decimal? TotalPrice { get; set; }

        [Alias("TotalGP")]
        public decimal? TotalGrossProfit { get; set; }

        /// <summary>
        /// The three adjustment values come from columns prefixed Temp. AdjustmentNumber is a
        /// non-nullable int, so it defaults to 0 when unset.
        /// </summary>
        [Alias("TempAdjustmentPercent")]
        public decimal? AdjustmentPercent { get; set; }
        [Alias("TempAdjustmentComment")]
        public string AdjustmentComment { get; set; }
        [Alias("TempAdjustmentNumber")]
        public int AdjustmentNumber { get; set; }
    }
}

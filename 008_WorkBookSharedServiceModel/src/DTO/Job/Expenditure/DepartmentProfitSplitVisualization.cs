/*
 * Holds one result row named GetDepartmentProfitSplit by the class Alias. It splits a job's
 * amounts across departments. Each area has a share and a percentage: price quote, task, time,
 * purchase, purchase order, material and invoice. The class stores these as read and computes
 * nothing, so any percentage agrees with its share only as far as the source makes it.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Alias("GetDepartmentProfitSplit")]
    public class DepartmentProfitSplitVisualization
    {
        /// <summary>
        /// ID column, declared as the auto-increment key so OrmLite treats it as the row identity.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        /// <summary>
        /// Rectype column, nullable.
        /// </summary>
        [Alias("Rectype")]
        public int? RecordType { get; set; }

        [Alias("DepType")]
        public string DepartmentType { get; set; }

        public string DepartmentName { get; set; }

        [ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
        public int? DepartmentId { get; set; }

        /// <summary>
        /// CurrencyId has no ForeignKeyInformation, unlike DepartmentId. CurrencyCode comes from
        /// the currencyCode column, whose first letter is lowercase.
        /// </summary>
        public int? CurrencyId { get; set; }

        [Alias("currencyCode")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The PQ columns map to PriceQuote names; the Alias strings keep the column casing.
        /// </summary>
        [Alias("PQshare")]
        public decimal? PriceQuoteShare { get; set; }

        [Alias("PQsharePercentage")]
        public decimal? PriceQuoteSharePercentage { get; set; }

        public decimal? TaskAmount { get; set; }

        public decimal? TaskPercentage { get; set; }

        /// <summary>
        /// The column is timeShare with a lowercase first letter; the Alias must keep that
        /// spelling.
        /// </summary>
        [Alias("timeShare")]
        public decimal? TimeShare { get; set; }

        public decimal? TimePercentage { get; set; }

        public decimal? PurchaseShare { get; set; }

        public decimal? PurchasePercentage { get; set; }

        public decimal? PurchaseOrderShare { get; set; }

        public decimal? PurchaseOrderPercentage { get; set; }

        public decimal? MaterialShare { get; set; }

        public decimal? MaterialPercentage { get; set; }

        public decimal? InvoiceShare { get; set; }

        public decimal? InvoicePercentage { get; set; }

        /// <summary>
        /// Employee and activity fields are all nullable, so a row can carry a department without
        /// them.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("ActId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int? ActivityId { get; set; }

        [Alias("ActName")]
        public string ActivityName { get; set; }
    }
}

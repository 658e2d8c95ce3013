/*
 * Describes a closed job that still has open expenditure. It carries the job's end date, its
 * responsible person, and the earliest date of each open cost kind: time, materials, vendor
 * invoices, reservations, mileage and expenses.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Description("NoTest")]
    public class OpenExpenditureOnClosedJobsVisualization
    {
        [Alias("JobID")]
        public int Id { get; set; }

        [Alias("AfslutningsDato")]
        public DateTime JobEndDate { get; set; }

        [Alias("JobAnsvarID")]
        public int JobResponsibleId { get; set; }

        [Alias("TimeMinDate")]
        public DateTime? TimeEntriesMinDate { get; set; }

        [Alias("MatMinDate")]
        public DateTime? MaterialsMinDate { get; set; }

        [Alias("VendInvMinDate")]
        public DateTime? VendorInvoiceMinDate { get; set; }

        [Alias("ResvMinDate")]
        public DateTime? ReservationMinDate { get; set; }

        /// <summary>
        /// Unlike the other earliest dates, this one is a non-nullable DateTime, so it always holds
        /// a value, which is DateTime.MinValue when unset.
        /// </summary>
        [Alias("MileageMinDate")]
        public DateTime MileageMinDate { get; set; }

        [Alias("ExpenseMinDate")]
        public DateTime? ExpenseMinDate { get; set; }
    }
}

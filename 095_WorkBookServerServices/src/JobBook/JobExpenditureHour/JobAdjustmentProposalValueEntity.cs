/*
 * Carries one job adjustment proposal as plain auto-properties. For hours, material and external
 * expenses, it pairs a proposed amount with the current one, alongside a date, job text and
 * currency code.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    public class JobAdjustmentProposalValueEntity
    {
        /// <summary>
        /// Marks Id as the key even though Id is nullable and may be absent.
        /// </summary>
        [Key]
        public Nullable<int> Id { get; set; }
        public Nullable<DateTime> AdjustmentDate { get; set; }
        public Nullable<decimal> ProposalHoursAmount { get; set; }
        public Nullable<decimal> ProposalMaterialAmount { get; set; }
        public Nullable<decimal> ProposalExtExpenceAmount { get; set; }
        public Nullable<decimal> CurrentHoursAmount { get; set; }
        public Nullable<decimal> CurrentMaterialAmount { get; set; }
        public Nullable<decimal> CurrentExtExpenceAmount { get; set; }
        public string JobText { get; set; }
        public string CurrencyCode { get; set; }
    }
}

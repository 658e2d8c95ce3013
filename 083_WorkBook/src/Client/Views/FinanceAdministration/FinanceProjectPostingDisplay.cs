/*
 * Holds one row of a finance project posting grid. The row carries posting-type summary figures as
 * plain auto-properties, which raise no change notification. It also has a running flag, a running
 * mode and six detail collections (vouchers, time registrations, sales invoices, adjustments,
 * materials and job closures). Each of those eight setters stores the value and calls the
 * inherited NotifyPropertyChanged only when the new value differs from the stored one, so bound
 * views refresh for those members alone.
 */
using System;
using System.Collections.Generic;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// Inherits NotifyPropertyChanged from ParentGridEntity, and the guarded setters below rely on
    /// it.
    /// </summary>
    public class FinanceProjectPostingDisplay : ParentGridEntity
    {
        //Main Object
        public int Id { get; set; }
        /// <summary>
        /// PostType and PostTypeDescription are set independently, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public int? PostType { get; set; }
        public string PostTypeDescription { get; set; }
        public int? PostRecords { get; set; }
        public DateTime? FirstDate { get; set; }
        public DateTime? LastDate { get; set; }
        /// <summary>
        /// Both amounts are nullable, so a row with no cost or sale figure holds null rather than
        /// zero.
        /// </summary>
        public decimal? AmtCost { get; set; }
        public decimal? AmtSale { get; set; }
        public decimal? TalratorValue { get; set; }
        public bool? FirstDateRegClosed { get; set; }
        public bool? LastDateRegClosed { get; set; }
        public int? NonApprovedRecords { get; set; }
        public string Remark { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Only members with backing fields notify. Changing an auto-property above after binding
        /// will not refresh a bound grid.
        /// </summary>
        private bool? running;
        private int? runningMode;
        private IEnumerable<FinanceProjectPostingVoucher> financeProjectPostingVouchers;
        private IEnumerable<FinanceProjectPostingTimeRegistration> financeProjectPostingTimeRegistrations;
        private IEnumerable<FinanceProjectPostingSalesInvoice> financeProjectPostingSalesInvoices;
        private IEnumerable<FinanceProjectPostingAdjustment> financeProjectPostingAdjustments;
        private IEnumerable<FinanceProjectPostingMaterial> financeProjectPostingMaterials;
        private IEnumerable<FinanceProjectPostingJobClosure> financeProjectPostingJobClosures;

        public bool? Running
        {
            get
            {
                return running;
            }
            set
            {
                // The nullable comparison is lifted: null equals null, so assigning null twice
                // notifies once, while null to false differs and does notify.
                if (running != value)
                {
                    running = value;
                    // The name is a string literal that the compiler does not check, so renaming
                    // the property without updating it silently misroutes the notification.
                    NotifyPropertyChanged("Running");
                }
            }
        }

        public int? RunningMode
        {
            get
            {
                return runningMode;
            }
            set
            {
                // Same lifted nullable comparison as Running: 2 to 2 is skipped, null to 0
                // notifies.
                if (runningMode != value)
                {
                    runningMode = value;
                    NotifyPropertyChanged("RunningMode");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingVoucher> FinanceProjectPostingVouchers
        {
            get
            {
                return financeProjectPostingVouchers;
            }
            set
            {
                // This is a reference comparison, so assigning a new sequence with identical items
                // still notifies. Mutating the existing instance and reassigning it does not.
                if (financeProjectPostingVouchers != value)
                {
                    financeProjectPostingVouchers = value;
                    NotifyPropertyChanged("FinanceProjectPostingVouchers");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingTimeRegistration> FinanceProjectPostingTimeRegistrations
        {
            get
            {
                return financeProjectPostingTimeRegistrations;
            }
            set
            {
                // Reference check as for vouchers. Replace the collection instance to force a
                // refresh.
                if (financeProjectPostingTimeRegistrations != value)
                {
                    financeProjectPostingTimeRegistrations = value;
                    NotifyPropertyChanged("FinanceProjectPostingTimeRegistrations");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingSalesInvoice> FinanceProjectPostingSalesInvoices
        {
            get
            {
                return financeProjectPostingSalesInvoices;
            }
            set
            {
                // Reference check. Assigning null over a populated sequence notifies, and null
                // over null does not.
                if (financeProjectPostingSalesInvoices != value)
                {
                    financeProjectPostingSalesInvoices = value;
                    NotifyPropertyChanged("FinanceProjectPostingSalesInvoices");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingAdjustment> FinanceProjectPostingAdjustments
        {
            get
            {
                return financeProjectPostingAdjustments;
            }
            set
            {
                // Reference check as for the other detail collections.
                if (financeProjectPostingAdjustments != value)
                {
                    financeProjectPostingAdjustments = value;
                    NotifyPropertyChanged("FinanceProjectPostingAdjustments");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingMaterial> FinanceProjectPostingMaterials
        {
            get
            {
                return financeProjectPostingMaterials;
            }
            set
            {
                // Reference check as for the other detail collections.
                if (financeProjectPostingMaterials != value)
                {
                    financeProjectPostingMaterials = value;
                    NotifyPropertyChanged("FinanceProjectPostingMaterials");
                }
            }
        }

        public IEnumerable<FinanceProjectPostingJobClosure> FinanceProjectPostingJobClosures
        {
            get
            {
                return financeProjectPostingJobClosures;
            }
            set
            {
                // Reference check. The literal name below must match this property, as with every
                // notifying setter here.
                if (financeProjectPostingJobClosures != value)
                {
                    financeProjectPostingJobClosures = value;
                    NotifyPropertyChanged("FinanceProjectPostingJobClosures");
                }
            }
        }
    }
}

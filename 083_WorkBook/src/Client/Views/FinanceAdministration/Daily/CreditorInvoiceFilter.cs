/*
 * Holds the creditor invoice filter values that the filter sidebar binds to and edits. Each public
 * setter stores its value, may set CustomFilter, and then goes through NotifyPropertyChanged. That
 * method raises PropertyChanged and then the parameterless FilterPropertyChanged event.
 * FilterPropertyChanged is skipped for changes to CustomFilter itself and while
 * IgnoreFilterPropertyChanged is set. A caller can set that flag, apply many values silently,
 * clear it and raise one notification, as the sidebar's reset does.
 */
using System;
using System.ComponentModel;


namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class CreditorInvoiceFilter : INotifyPropertyChanged
    {
        private int? creditorId { get; set; }
        /// <summary>
        /// A non-null id marks the filter as custom. Setting null leaves CustomFilter unchanged
        /// rather than clearing it.
        /// </summary>
        public int? CreditorId
        {
            get { return creditorId; }
            set
            {
                creditorId = value;
                if (value != null)
                    CustomFilter = true;
                NotifyPropertyChanged("CreditorId");
            }
        }

        private int? approverId { get; set; }
        public int? ApproverId
        {
            get { return approverId; }
            set
            {
                approverId = value;
                if (value != null)
                    CustomFilter = true;
                NotifyPropertyChanged("ApproverId");
            }
        }

        private int[] statusFilter { get; set; }
        /// <summary>
        /// Unlike the text, id and date setters, the two enum-array setters never touch
        /// CustomFilter; the sidebar's selection handlers set it after assigning them.
        /// </summary>
        public int[] StatusFilterEnum
        {
            get
            {
                return statusFilter;
            }
            set
            {
                statusFilter = value;
                NotifyPropertyChanged("StatusFilterEnum");
            }
        }

        private int[] voucherFilter { get; set; }
        public int[] VoucherTypeFilterEnum
        {
            get
            {
                return voucherFilter;
            }
            set
            {
                voucherFilter = value;
                NotifyPropertyChanged("VoucherTypeFilterEnum");
            }
        }

        private string comment { get; set; }
        public string Comment
        {
            get { return comment; }
            set
            {
                comment = value;
                // Null or empty text counts as no criterion and does not mark the filter as
                // custom.
                if (!string.IsNullOrEmpty(value))
                    CustomFilter = true;
                NotifyPropertyChanged("Comment");
            }
        }

        string vouchNo { get; set; }
        public string VoucherNumber
        {
            get { return vouchNo; }
            set
            {
                vouchNo = value;
                if (!String.IsNullOrEmpty(value))
                    CustomFilter = true;
                NotifyPropertyChanged("VoucherNumber");
            }
        }

        string invoiceNo { get; set; }
        public string InvoiceNumber
        {
            get { return invoiceNo; }
            set
            {
                invoiceNo = value;
                if (!String.IsNullOrEmpty(value))
                    CustomFilter = true;
                NotifyPropertyChanged("InvoiceNumber");
            }
        }

        DateTime? startDate { get; set; }
        public DateTime? FromTime
        {
            get { return startDate; }
            set
            {
                startDate = value;
                // Only the exact default from the constructor avoids marking custom, which is
                // midnight of today's date one year back. Null or any other value, including one
                // carrying a time of day, sets CustomFilter.
                if (value != DateTime.Now.Date.AddYears(-1))
                    CustomFilter = true;
                NotifyPropertyChanged("FromTime");
            }
        }

        DateTime? endDate { get; set; }
        public DateTime? ToTime
        {
            get { return endDate; }
            set
            {
                endDate = value;
                if (value != null)
                    CustomFilter = true;
                NotifyPropertyChanged("ToTime");
            }
        }

        /// <summary>
        /// The three on-hold and blocked flags raise notifications but never mark the filter as
        /// custom.
        /// </summary>
        bool approvalOnHold { get; set; }
        public bool ApprovalOnHold
        {
            get { return approvalOnHold; }
            set
            {
                approvalOnHold = value;
                NotifyPropertyChanged("ApprovalOnHold");
            }
        }

        bool paymentOnHold { get; set; }
        public bool PaymentOnHold
        {
            get { return paymentOnHold; }
            set
            {
                paymentOnHold = value;
                NotifyPropertyChanged("PaymentOnHold");
            }
        }

        bool blockedCreditors { get; set; }
        public bool BlockedCreditors
        {
            get { return blockedCreditors; }
            set
            {
                blockedCreditors = value;
                NotifyPropertyChanged("BlockedCreditors");
            }
        }

        /// <summary>
        /// Tells the sidebar whether the values were changed away from a preset; while true,
        /// LoadPresetFilter keeps them for presets other than 6.
        /// </summary>
        bool customFilter { get; set; }
        public bool CustomFilter
        {
            get { return customFilter; }
            set
            {
                customFilter = value;
                NotifyPropertyChanged("CustomFilter");
            }
        }

        /// <summary>
        /// While true, setters still raise PropertyChanged for bindings but FilterPropertyChanged
        /// stays silent.
        /// </summary>
        public bool IgnoreFilterPropertyChanged;


        /// <summary>
        /// Carries no property name, so listeners only learn that some filter criterion changed.
        /// </summary>
        public delegate void FilterPropertyChangedHandler();
        public event PropertyChangedEventHandler PropertyChanged;
        public event FilterPropertyChangedHandler FilterPropertyChanged;


        public CreditorInvoiceFilter()
        {
            // Writes the backing field directly, so no events fire and CustomFilter stays false at
            // construction.
            startDate = DateTime.Now.Date.AddYears(-1);
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Changes to CustomFilter are excluded so that toggling the flag alone never triggers
            // FilterPropertyChanged. Any other name triggers it, including a made-up one passed in
            // by a caller.
            if (!"CustomFilter".Equals(propertyName) && !IgnoreFilterPropertyChanged)
                if (FilterPropertyChanged != null)
                {
                    FilterPropertyChanged();
                }
        }
    }
}

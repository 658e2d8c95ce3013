/*
 * Holds invoiced, settled and written-down totals, split into hours, materials and external
 * expenses, for one record keyed by JonInvId, plus a tooltip text. The setters are plain
 * auto-properties, so a bound view only sees a change when code calls NotifyPropertyChanged with
 * that property's name.
 */
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.JobBook.Invoice;
using System.ComponentModel;

namespace WorkBook.Client.Views.Invoice
{
    public class BottomPartialInv : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {

            // When no handler is attached the event is not raised at all.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The data annotation marks JonInvId as the entity key.
        /// </summary>
        [Key]
        public int JonInvId { get; set; }
        public decimal? TotalInvoiced { get; set; }
        public decimal? SumAmtHrsInvoiced { get; set; }
        public decimal? SumAmtMatInvoiced { get; set; }
        public decimal? SumAmtExtExpInvoiced { get; set; }
        public decimal? TotalSettled { get; set; }
        public decimal? SumAmtHrsSettled { get; set; }
        public decimal? SumAmtMatSettled { get; set; }
        public decimal? SumAmtExtExpSettled { get; set; }
        public decimal? TotalWritedown { get; set; }
        public string ToolTip { get; set; }
    }
}

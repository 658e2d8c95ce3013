/*
 * Holds one editable payment-term row for the payment terms grid. The code, description, invoice
 * text, current-month flag and language list each call NotifyPropertyChanged with their own name,
 * and only when the new value differs from the stored one. PayTermId, Days, Months and
 * UDFprocedure are plain auto-properties that raise nothing when set.
 */
namespace WorkBook.Client.Views.Setup.CompanySettings
{
    using System.Collections.ObjectModel;
    using Server.Services.Setup.CompanySettings.PaymentTerm;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.Menu;

    #region Public Class PayTermList

    public class PayTermList : ParentGridEntity
    {
        private string payTermCd;
        private string descr;
        private string invoiceText;
        private bool currentMonth;
        /// <summary>
        /// Language rows for this term's subgrid. It stays null until the page loads the languages
        /// for the current term.
        /// </summary>
        private ObservableCollection<PayTermLang> listPayTermLang; 
        /// <summary>
        /// Key used by the page to find the matching PayTerm entity when an edit is written back,
        /// so it must equal that entity's PayTermId.
        /// </summary>
        public int PayTermId { get; set; }

        public new string PayTermCd 
        {
            get
            {
                return this.payTermCd;
            }
            set
            {
                // Comparing first means assigning the same code again raises no notification. The
                // page relies on this when it writes the stored value back after rejecting an
                // edit.
                if (this.payTermCd != value)
                {
                    this.payTermCd = value;
                    this.NotifyPropertyChanged("PayTermCd");
                }
            }
        }

        public new string Descr 
        {
            get
            {
                return this.descr;
            }
            set
            {
                if (this.descr != value)
                {
                    this.descr = value;
                    this.NotifyPropertyChanged("Descr");
                }
            }
        }

        public string InvoiceText
        {
            get
            {
                return this.invoiceText;
            }
            set
            {
                if (this.invoiceText != value)
                {
                    this.invoiceText = value;
                    this.NotifyPropertyChanged("InvoiceText");
                }
            }
        }

        /// <summary>
        /// Days and Months are added to a start date to preview a due date, and they raise no
        /// change notification when set.
        /// </summary>
        public int Days { get; set; }

        public int Months { get; set; }

        /// <summary>
        /// Selects whether Days and Months are counted from the date GUI.GetLastDayOfMonth returns
        /// instead of from the selected date itself.
        /// </summary>
        public bool CurrentMonth
        {
            get
            {
                return this.currentMonth;
            }
            set
            {
                if (this.currentMonth != value)
                {
                    this.currentMonth = value;
                    this.NotifyPropertyChanged("CurrentMonth");
                }
            }
        }

        public string UDFprocedure { get; set; }

        public ObservableCollection<PayTermLang> ListPayTermLang
        {
            get
            {
                return this.listPayTermLang;
            }

            set
            {
                if (this.listPayTermLang != value)
                {
                    this.listPayTermLang = value;
                    this.NotifyPropertyChanged("ListPayTermLang");
                }
            }
        }
    }

    #endregion
}

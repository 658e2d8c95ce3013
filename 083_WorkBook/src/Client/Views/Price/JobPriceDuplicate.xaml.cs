/*
 * Collects options for duplicating a job price: a new title, a price date and three checkboxes.
 * The title defaults to the old title with "-Copy" appended, the date to today, and the
 * cancel-original checkbox to the value saved in the user settings. OK or Enter, once a date is
 * chosen, sets DialogResult true and raises CopyNew with the collected values. Only the OK path
 * saves the checkbox state back to the settings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    public partial class JobPriceDuplicate : WBChildWindow
    {
        #region Events

        public event PassParameters<CopyNewEventArgs> CopyNew;

        #endregion

        #region Data Context

        private JobPriceDomainContext domainContext = new JobPriceDomainContext();

        #endregion

        #region Constructors

        /// <summary>
        /// The title passed in is the title of the price being duplicated.
        /// </summary>
        public JobPriceDuplicate(string title)
        {
            InitializeComponent();

            //Default the control value from passed parameter
            SetDefaultValue(title);

            this.KeyDown += JobPriceDuplicate_KeyDown;

            bool status = SettingHelper.GetAppSetting<bool>("StatusCancelCheck");
            ckSetStatus.IsChecked = status;
        }

        #endregion

        #region Event Handling

        public int PriceId { get; set; }

        private void SetDefaultValue(string title)
        {
            // For example, a title "Q1" becomes "Q1-Copy".
            txtTitle.Text = string.Format("{0}-Copy", title);
            dtDate.SelectedDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
        }

        private void JobPriceDuplicate_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc key
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
                // Enter key
            else if (e.Key == Key.Enter)
            {
                // Without a date, Enter does nothing and the dialog stays open.
                if (!this.dtDate.SelectedDate.HasValue)
                    return;

                this.DialogResult = true;

                Copy();
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (!this.dtDate.SelectedDate.HasValue)
                return;

            //Luu lai gia trind CheckBox set status cho useruseWD
            SettingHelper.UpdateAppSetting("StatusCancelCheck", ckSetStatus.IsChecked);

            // DialogResult is set before Copy runs, so CopyNew handlers see the dialog already
            // marked as accepted.
            this.DialogResult = true;

            Copy();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Copy()
        {
            var updatePriceValue = this.ckUpdateActivityPrice.IsChecked.Value;
            // Callers only reach this when a date is selected, so SelectedDate is not null here.
            var priceDate = this.dtDate.SelectedDate.Value;
            var priceTitle = this.txtTitle.Text;
            bool cancelOriginal = this.ckSetStatus.IsChecked.Value;

            // JobIdNew is always 0 and SetCopyMark always false here. Only the update-price flag,
            // date, title and cancel-original flag come from the form.
            var result = new CopyNewEventArgs
                         {
                             JobIdNew = 0,
                             UpdatePrice = updatePriceValue,
                             SetCopyMark = false,
                             PriceDate = priceDate,
                             PriceTitle = priceTitle,
                             CancelOriginal = cancelOriginal
                         };

            OnCopyNew(result);
        }

        private void OnCopyNew(CopyNewEventArgs e)
        {
            // The event is raised only when there is at least one subscriber.
            if (CopyNew != null)
                CopyNew(e);
        }

        #endregion
    }
}

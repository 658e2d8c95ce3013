/*
 * Dialog that loads the available activities into an autocomplete box and exposes the chosen
 * activity id as AID, along with UsedOn, for the caller to read after it closes. OK or Enter
 * closes it with DialogResult true, and Cancel or Escape closes it with false.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using WorkBook.Server.Services.Setup.Tax;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class NewActivityExceptionCreationInputBox : Client.Controls.CustomChildWindow.WBChildWindow
    {

        /// <summary>
        /// Short-date text of the picker's initial selection, or null when it starts with none.
        /// </summary>
        private string defaultDateTime;
        private int _aid;
        private int _usedOn;

        public int AID 
        {
            get { return _aid; }
            set { _aid = value; NotifyPropertyChanged("AID"); }
        }

        public int UsedOn
        {
            get { return _usedOn; }
            set { _usedOn = value; NotifyPropertyChanged("UsedOn"); }
        }

        private SalesTaxSetupDomainContext domainContext = new SalesTaxSetupDomainContext();
        public NewActivityExceptionCreationInputBox()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(OnNewTaxRateCreationInputBoxKeyDown);
            defaultDateTime = ValidFromDatePicker.SelectedDate.HasValue ? ValidFromDatePicker.SelectedDate.Value.ToShortDateString() : null;
            // The load is asynchronous, so AID keeps its default 0 until it completes; it then
            // takes the first activity's AID, or 1 when the list is empty.
            domainContext.Load(domainContext.GetActsQuery()).Completed += (ss, ee) =>
                {
                    ActivityAutoComplete.ItemsSource = domainContext.Acts;
                    AID = domainContext.Acts.FirstOrDefault() != null ? domainContext.Acts.FirstOrDefault().AID : 1;
                };
        }

        private void OnNewTaxRateCreationInputBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.DialogResult = false;
            if (e.Key == Key.Enter)
                this.DialogResult = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ValidFromDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var datepicker = sender as DatePicker;
            if (datepicker != null && datepicker.SelectedDate != null)
            {
                // Rewrites the text in short-date form and closes the drop-down once a date is
                // picked; clearing the date leaves both untouched.
                datepicker.Text = datepicker.SelectedDate.Value.ToShortDateString();
                datepicker.IsDropDownOpen = false;
            }
        }

    }
}

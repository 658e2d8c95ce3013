/*
 * Dialog that closes with DialogResult true on OK, Enter or SubmitFormChanges and with false on
 * Cancel or Escape, exposing a nullable Rate to its caller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.Setup.Tax
{
    public partial class NewTaxRateCreationInputBox : Client.Controls.CustomChildWindow.WBChildWindow
    {

        private string defaultDateTime;

        public decimal? Rate { get; set; }
        public NewTaxRateCreationInputBox()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(OnNewTaxRateCreationInputBoxKeyDown);
            // Captures the picker's initial date as short-date text, or null when none is
            // selected.
            defaultDateTime = ValidFromDatePicker.SelectedDate.HasValue ? ValidFromDatePicker.SelectedDate.Value.ToShortDateString() : null;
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

        private void SubmitFormChanges()
        {
            this.DialogResult = true;
        }

    }
}

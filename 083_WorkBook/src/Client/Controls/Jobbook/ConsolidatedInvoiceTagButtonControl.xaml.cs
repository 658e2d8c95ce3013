/*
 * Shows a coloured tag for a job invoice. Setting JobInv restyles the background gradient and
 * label as a main or sub invoice, or collapses the control for any other invoice. Clicking a sub
 * invoice's tag opens its main invoice's consolidated invoice page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Controls.Jobbook {
    public partial class ConsolidatedInvoiceTagButtonControl : UserControl {
        public JobInvoice _jobinv;

        public JobInvoice JobInv {
            get { return _jobinv; }
            set {
                // Assigning the same reference returns early, so the control is not restyled.
                if (_jobinv == value) return;
                _jobinv = value;
                UpdateJobInvoice();
            }
        }

        public ConsolidatedInvoiceTagButtonControl() {
            InitializeComponent();
        }

        void UpdateJobInvoice() {
            // Main is checked first, so an invoice flagged as both main and sub is shown as main.
            if (JobInv.IsMainInv) {
                // Requires the XAML background to be a linear gradient brush with at least two
                // stops.
                var gradient = (BackgroundBorder.Background as System.Windows.Media.LinearGradientBrush);
                gradient.GradientStops[0].Color = System.Windows.Media.Color.FromArgb(255, 98, 148, 217);
                gradient.GradientStops[1].Color = System.Windows.Media.Color.FromArgb(255, 29, 78, 143);
                txtBlock.Text = "Main invoice";
                Visibility = Visibility.Visible;
            }
            else if (JobInv.IsSubInv) {
                var gradient = (BackgroundBorder.Background as System.Windows.Media.LinearGradientBrush);
                gradient.GradientStops[0].Color = System.Windows.Media.Color.FromArgb(255, 200, 80, 80);
                gradient.GradientStops[1].Color = System.Windows.Media.Color.FromArgb(255, 125, 5, 5);
                txtBlock.Text = "Sub invoice";
                Visibility = Visibility.Visible;
            }
            else {
                Visibility = Visibility.Collapsed;
            }
        }

        void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Only sub invoices navigate. The refID query value is the parent's MainInvId.
            if (JobInv.IsSubInv) {
                MainPage.Instance.NavigateTo("JobBook/Invoice/ConsolidatedInvoice?refID=" + JobInv.MainInvId, null);
            }
        }
    }
}

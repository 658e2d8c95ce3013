using System.Globalization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (ActivityLines' "price adjustment"; no file holds it): the amount of a contingency line
    /// that OK adds to the price with the price service's InsertPriceAdjustmentContingency; once it is added,
    /// InsertPriceAdjustment asks the caller to reload its lines. A text that is not a number keeps the dialog open.
    /// </summary>
    public partial class PriceAdjustment : WBChildWindow
    {
        public delegate void InsertPriceAdjustmentHandler();

        public event InsertPriceAdjustmentHandler InsertPriceAdjustment;

        private readonly JobPriceActivityDomainContext domainContext = new JobPriceActivityDomainContext();
        private readonly int priceId;

        public PriceAdjustment(int priceId)
        {
            this.priceId = priceId;
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal value;
            if (!decimal.TryParse(txtValue.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return;

            IsEnabled = false;
            domainContext.InsertPriceAdjustmentContingency(priceId, value).Completed += (s, args) =>
            {
                IsEnabled = true;
                if (((InvokeOperation)s).HasError)
                    return;
                if (InsertPriceAdjustment != null)
                    InsertPriceAdjustment();
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

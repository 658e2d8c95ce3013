using System.Globalization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (ActivityLines' "insert materials price"; no file holds it): the material price lines that
    /// OK inserts into the price with the price service's InsertMaterialPrice (method, phase, add-on activity, material
    /// percent, rounding factor, whether existing lines are deleted and material values reset); once inserted,
    /// InsertMaterialPrice asks the caller to reload. SetOwner makes the window the caller stands in own the dialog.
    /// </summary>
    public partial class AutomaticMaterialPriceCalculation : WBChildWindow
    {
        public delegate void InsertMaterialPriceHandler();

        public event InsertMaterialPriceHandler InsertMaterialPrice;

        private readonly JobPriceActivityDomainContext activityDomainContext = new JobPriceActivityDomainContext();
        private readonly PhaseDomainContext phaseDomainContext = new PhaseDomainContext();
        private readonly int priceId;

        public AutomaticMaterialPriceCalculation(int priceId)
        {
            this.priceId = priceId;
            InitializeComponent();
            cboPhase.ItemsSource = phaseDomainContext.JobPricePhases;
            cboAddOnActivity.ItemsSource = activityDomainContext.Acts;
            phaseDomainContext.Load(phaseDomainContext.GetJobPricePhasesQuery(priceId));
            activityDomainContext.Load(activityDomainContext.GetAIDQuery(priceId));
        }

        /// <summary>The window the given element stands in owns the dialog (null: the application's main window).</summary>
        public void SetOwner(DependencyObject owner)
        {
            OwnerWindow = owner == null ? null : (owner as Window ?? Window.GetWindow(owner));
        }

        private static int? ParseInt(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value) ? value : (int?)null;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal percent;
            decimal? matPercent = decimal.TryParse(txtMatPercent.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out percent) ? percent : (decimal?)null;
            var phase = cboPhase.SelectedItem as JobPricePhase;
            var addOn = cboAddOnActivity.SelectedItem as Act;

            IsEnabled = false;
            activityDomainContext.InsertMaterialPrice(priceId, ParseInt(txtMethod.Text), phase == null ? null : phase.PhaseNum,
                addOn == null ? (int?)null : addOn.AID, matPercent, ParseInt(txtRoundFactor.Text),
                chkDeleteExisting.IsChecked, chkMatValReset.IsChecked).Completed += (s, args) =>
            {
                IsEnabled = true;
                if (((InvokeOperation)s).HasError)
                    return;
                if (InsertMaterialPrice != null)
                    InsertMaterialPrice();
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

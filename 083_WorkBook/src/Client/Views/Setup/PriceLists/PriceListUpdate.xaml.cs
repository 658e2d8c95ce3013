/*
 * Child dialog that asks which prices to update. OK raises UpdatePrices with the two check-box
 * choices and closes with a true result; Cancel closes with false and raises nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class PriceListUpdate : ChildWindow
    {
        /// <summary>
        /// Subscribers get the material-price flag and the external-factor flag.
        /// </summary>
        public delegate void UpdatePricesHandler(bool materialPrice, bool extFactor);
        public event UpdatePricesHandler UpdatePrices;

        public PriceListUpdate()
        {
            this.InitializeComponent();
        }


        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An unchecked or indeterminate box counts as false.
            bool materialPrice = ckMaterialPrice.IsChecked.GetValueOrDefault(false);
            bool extFactor = ckExtFactor.IsChecked.GetValueOrDefault(false);

            // The event is raised before DialogResult is set, so handlers run while the dialog is
            // still open.
            OnUpdatePrices(materialPrice, extFactor);
            this.DialogResult = true;
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnUpdatePrices(bool material, bool extFactor)
        {
            if (this.UpdatePrices != null)
                this.UpdatePrices(material, extFactor);
        }

    }
}

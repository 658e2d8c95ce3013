/*
 * A plain child window whose OK and Cancel buttons only set DialogResult to true or false; it
 * loads and saves no data itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using DevExpress.Xpf.Core;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client.Views.FetchData
{
    public partial class PriceEstimateTemplate : WBChildWindow
    {
        #region Ctor
        public PriceEstimateTemplate()
        {
            InitializeComponent(); 
        }

        #endregion

        /// <summary>
        /// Closing with true leaves it to the caller to act on the result.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

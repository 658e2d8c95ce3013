/*
 * Lists importable job requisition rows from the server in a grid grouped by vendor. The user
 * picks a row and a copy method, and OK returns the chosen ReqId in CopyReqId. The grid is bound
 * to the entity set before loading, and grouping is applied in the load's Completed handler.
 * IconConverter2 turns a file name into a bitmap from the shared resources assembly for use in
 * bindings.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.UI.Controls.DataGridColumns; (namespace held by no part)
using System.IO;
using System.Windows.Media.Imaging; // BitmapImage.SetSource: the browser runtime stand-in's extension

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class CopyPurchaseOrderFromJob : WBChildWindow
    {
        #region Variable
        private JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();
        #endregion

        #region Property
        public int CopyReqId;
        /// <summary>
        /// Set from the radio buttons' Tag; it stays 1 unless a button tagged "2" is checked.
        /// </summary>
        public int CopyMethod = 1;
        #endregion

        #region Initialize
        public CopyPurchaseOrderFromJob()
        {
            InitializeComponent();

            this.GridImportData.ItemsSource = domainContext.JobReqImportDataViews;

            domainContext.Load<JobReqImportDataView>(domainContext.GetJobReqImportDataViewQuery()).Completed += CopyPurchaseOrderFromJob_Completed;
        }
        #endregion

        #region Method
        void CopyPurchaseOrderFromJob_Completed(object sender, EventArgs e)
        {
            PagedCollectionView pcv = this.GridImportData.ItemsSource as PagedCollectionView;
            // Grouping runs only when the grid's source is a PagedCollectionView that can group;
            // otherwise the rows stay ungrouped and no row is selected here.
            if (pcv != null && pcv.CanGroup)
            {
                // Clearing first keeps grouping to a single VendorName level.
                pcv.GroupDescriptions.Clear();
                PropertyGroupDescription groupDescription = new PropertyGroupDescription("VendorName");
                pcv.GroupDescriptions.Add(groupDescription);
                GridImportData.SelectedIndex = 0;
            }
        }
        #endregion

        #region Event

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Only a RadioButton whose string Tag is "1" or "2" changes CopyMethod; any other
            // sender or tag leaves it as it was.
            if (!(sender is RadioButton)) return;
            if (!(((RadioButton)sender).Tag is string)) return;
            if (((RadioButton)sender).Tag.ToString() == "1")
            {
                CopyMethod = 1;
            }
            else if (((RadioButton)sender).Tag.ToString() == "2")
            {
                CopyMethod = 2;
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected the dialog closes with false, the same result as Cancel, and
            // CopyReqId is left unchanged.
            if (this.GridImportData.SelectedItem != null)
            {
                CopyReqId = ((JobReqImportDataView)this.GridImportData.SelectedItem).ReqId;
                DialogResult = true;
            }
            else
            {
                DialogResult = false;
            }
               
        }
        #endregion
    }

    public class IconConverter2 : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value falls back to blank.png; otherwise the value's text is used as the file
            // name under the Resources folder.
            string fileName = "blank.png";
            if (value != null)
                fileName = value.ToString();
            var img = new System.Windows.Media.Imaging.BitmapImage();
            string myResPath = "WorkBook.SharedResources;component/Resources/" + fileName;
            Stream stream = Application.GetResourceStream(new Uri(myResPath, UriKind.RelativeOrAbsolute)).Stream;
            img.SetSource(stream);
            return img;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works one way only; a two-way binding would reach this exception.
            throw new NotImplementedException();
        }
    }
}

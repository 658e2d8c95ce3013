/*
 * Dialog that renames a material calculation. OK sends MatCalcId and the text in OldNameText to
 * the server's JobMatCalcChangeName operation and closes with a true result once it succeeds.
 * Cancel closes with false.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.SharedResources.Language;
// using WorkBookWSC.Business.Tables; (namespace held by no part)

namespace WorkBook.Client.Views.Price
{
    public partial class ChangeNameDlg : WBChildWindow
    {
        private JobPriceDomainContext domainContext = new JobPriceDomainContext();
        public int MatCalcId;

        private string oldNameText;
        public string OldNameText
        {
            get
            {
                return oldNameText;
            }
            set
            {
                oldNameText = value;
                NotifyPropertyChanged("OldNameText");
            }
        }

        public ChangeNameDlg(int matCalcId, string oldNameText)
        {
            MatCalcId = matCalcId;
            // Assigned before InitializeComponent, so the value and its change notification exist
            // before the visual tree is built.
            OldNameText = oldNameText;
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Validate
            if (OldNameText.Replace(" ", "").Length > 0)
            {
                // The window is disabled while the call runs so it cannot be sent twice. On error
                // it is re-enabled so the user can retry.
                IsEnabled = false;
                domainContext.JobMatCalcChangeName(MatCalcId, OldNameText).Completed += (ss, ee) =>
                {
                    if (((InvokeOperation)ss).HasError)
                    {
                        IsEnabled = true;
                        return;
                    }

                    DialogResult = true;
                };
            }
        }
    }
}

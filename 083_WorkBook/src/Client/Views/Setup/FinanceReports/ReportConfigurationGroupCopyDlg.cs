/*
 * Dialog that creates a new finance report configuration by copying an existing one. The
 * constructor receives the title to use and the id of the report to copy, and it loads the report
 * list into finAccRepWba. OK calls the server operation FinAccRepNewSP. On success it stores the
 * returned id in NewAccRepId and closes with DialogResult true. If the call fails or returns no
 * value, the dialog is enabled again and stays open so the user can try again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.FinanceReports;
// using WorkBook.Client.Model.Setup; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Infrastructure.Core; (namespace held by no part)


namespace WorkBook.Client.Views.Setup.FinanceReports
{
    public partial class ReportConfigurationGroupCopyDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        #region Property
        private int? copyAccRepId;
        /// <summary>
        /// Unlike the setters in FlexTimeSurchargeMultiAdd, this one raises a notification on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public int? CopyAccRepId
        {
            get { return copyAccRepId; }
            set
            {
                copyAccRepId = value;
                NotifyPropertyChanged("CopyAccRepId");
            }
        }
        private string accRepTitle;
        public string AccRepTitle
        {
            get { return accRepTitle; }
            set
            {
                accRepTitle = value;
                NotifyPropertyChanged("AccRepTitle");
            }
        }
        /// <summary>
        /// Set by the copy handler from the value returned by the server before the dialog closes.
        /// </summary>
        private int newAccRepId;
        public int NewAccRepId
        {
            get { return newAccRepId; }
            set
            {
                newAccRepId = value;
                NotifyPropertyChanged("NewAccRepId");
            }
        }
        #endregion
        private ReportConfigurationAccountSetupDomainContext domainContext = new ReportConfigurationAccountSetupDomainContext();
        #region constructor
        /// <summary>
        /// The two inputs go through the property setters, so the bound controls are notified of
        /// the initial values.
        /// </summary>
        public ReportConfigurationGroupCopyDlg(string accRepTitleInput, int? copyAccRepIdInput)
        {
            InitializeComponent();
            CopyAccRepId = copyAccRepIdInput;
            AccRepTitle = accRepTitleInput;
            domainContext.Load(domainContext.GetFinAccRepQuery()).Completed += (s2, e2) =>
            {
                finAccRepWba.ItemsSource = domainContext.FinAccReps;
            };
        }
        #endregion
        #region closing events
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the whole dialog while the call runs stops the user from clicking OK again
            // or editing the fields in the meantime.
            this.IsEnabled = false;
            domainContext.FinAccRepNewSP(AccRepTitle, CopyAccRepId).Completed += (s2, e2) =>
            {
                InvokeOperation op = s2 as InvokeOperation;
                // A null Value counts as a failure just like a server error.
                if (op.HasError || op.Value == null)
                {
                    this.IsEnabled = true;
                    return;
                }
                // The operation's result is an object, so it is converted to an int here, for
                // example a returned value of 42 becomes NewAccRepId 42.
                NewAccRepId = System.Convert.ToInt32(op.Value);

                // NewAccRepId is set before DialogResult, so code that runs when the dialog closes
                // already sees the new id.
                DialogResult = true;
                this.IsEnabled = true;
            };

        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

        }
        #endregion
    }
}

/*
 * Child window that lists the calendar import log entries for the ressId given by the caller.
 * Loading starts once the window raises Loaded. The grid is bound to the context's
 * CalendarImportLogs only when the query succeeds. OK and Cancel only set DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Diagnostics.Contracts;
using WorkBook.Server.Services.Setup.CalendarSync;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
// using WorkBook.Utilities; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.CalendarSyncSetup
{
    public partial class CalendarSyncLogViewer : WBChildWindow
    {
        int ressId;
        CalendarSyncDomainContext domainContext = new CalendarSyncDomainContext();

        public CalendarSyncLogViewer(int ressId)
        {
            this.ressId = ressId;
            InitializeComponent();
            Loaded += CalendarSyncLogViewer_Loaded;
        }

        void CalendarSyncLogViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // Input is disabled while the query runs. The window is enabled again whether or not
            // the load failed, so after an error the grid stays empty.
            this.IsEnabled = false;
            var invOp = domainContext.Load(domainContext.GetLogQuery(ressId));

            invOp.Completed += (ss, ee) =>
            {
                OperationBase op = ss as OperationBase;
                if (!op.HasError)
                {
                    grdMain.ItemsSource = domainContext.CalendarImportLogs;
                }
                this.IsEnabled = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }


}

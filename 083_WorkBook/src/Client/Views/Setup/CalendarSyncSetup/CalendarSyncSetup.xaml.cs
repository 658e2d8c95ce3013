/*
 * Lists calendar-sync records in a grid, loads them through a domain context and saves edits back
 * to the server. Loading refreshes the context's Resses collection and then re-evaluates each
 * record's status colour. Ending a cell edit commits it, clamps the time-zone offset, updates the
 * colour and submits pending changes. A button column opens one log viewer at a time, and a
 * settings dialog writes the same four sync settings onto every selected record before submitting.
 * PasswordConverter masks a string for display.
 */
using System;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Setup.CalendarSync;
using System.ComponentModel;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Views.Setup.CalendarSyncSetup
{
    public partial class CalendarSyncSetup
    {
        /// <summary>
        /// One context holds all loaded Ress entities and their pending changes, and the grid is
        /// bound directly to its Resses collection.
        /// </summary>
        private CalendarSyncDomainContext domainContext;

        public CalendarSyncSetup()
        {
            domainContext = new CalendarSyncDomainContext();
            NewLoadDataMethod = true;

            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            grdMain.ItemsSource = domainContext.Resses;
        }



        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so the view's busy state follows
            // loads and submits as they start and finish.
            IsBusy = domainContext.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Each refresh subscribes its own Completed handler on the new operation, so colours
            // are recomputed only once the data has arrived.
            domainContext.Refresh(domainContext.GetRessesQuery()).Completed += CalendarSyncSetup_Completed;
        }

        private void CalendarSyncSetup_Completed(object sender, EventArgs e)
        {
            // StatusColor is computed and no setter raises a change for it, so it is refreshed
            // explicitly after each load.
            domainContext.Resses.ForEach(x => x.UpdateStatusColor());
        }

        private bool logViewOpen = false;

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            // Allows one log viewer at a time; further clicks are ignored until the open viewer
            // raises Closed.
            if (logViewOpen)
                return;
            var ress = (sender as Button).DataContext as Ress;
            logViewOpen = true;
            CalendarSyncLogViewer viewer = new CalendarSyncLogViewer(ress.RessID);
            viewer.Show();
            viewer.Closed += (s3, e3) =>
            {
                logViewOpen = false;
            };
        }

        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits the edit so the typed value is on the entity before it is checked below.
            grdMain.CommitEdit();

            var ress = (e.Row as FrameworkElement).DataContext as Ress;
            if (ress != null)
            {
                // Clamps to the range -24..24 and keeps the sign: 30 becomes 24 and -30 becomes
                // -24. Null and values inside the range are left alone.
                if (ress.CalendarImportTimeZoneOffset != null && Math.Abs(ress.CalendarImportTimeZoneOffset.Value) > 24)
                {
                    ress.CalendarImportTimeZoneOffset = 24 * Math.Sign(ress.CalendarImportTimeZoneOffset.Value);
                }
                ress.UpdateStatusColor();
            }
            // While a load or submit is running nothing is sent; the change stays pending and goes
            // out with the next edit that ends when the context is idle.
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges();
            }
        }

        private async void ChangeSettings_Click(object sender, RoutedEventArgs e)
        {
            var childWindow = new ChangeSettings();
            // The dialog is pre-filled only when exactly one row is selected. Otherwise its values
            // start as null, and on OK those are what get written to every selected row.
            if (grdMain.SelectedItems.Count == 1)
            {
                var rec = grdMain.SelectedItem as Ress;
                childWindow.Action = rec.CalendarImportSyncAction;
                childWindow.Client = rec.CalendarImportType;
                childWindow.ServerVersion = rec.CalendarSyncServerVersion;
                childWindow.ServerUrl = rec.CalenderSyncServerURL;
            }
            var result = await childWindow.ShowAsync();
            // A null or false result (Cancel) leaves the selected rows untouched.
            if (result == true)
            {
                foreach (var selectedClient in grdMain.SelectedItems)
                {
                    var rec = selectedClient as Ress;
                    rec.CalendarImportSyncAction = childWindow.Action;
                    rec.CalendarImportType = childWindow.Client;
                    rec.CalendarSyncServerVersion = childWindow.ServerVersion;
                    rec.CalenderSyncServerURL = childWindow.ServerUrl;
                }
                domainContext.SubmitChanges();
            }
        }
    }

    public class PasswordConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns one asterisk per character, so "abc" gives "***"; a null or non-string value
            // gives an empty string.
            if (value is string)
            {
                var stringValue = (string)value;
                var length = stringValue.Length;
                var result = "";
                for (int i = 0; i < length; i++)
                {
                    result = result + "*";
                }
                return result;
            }

            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Masking cannot be reversed, so bindings that use this converter must be one-way.
            throw new NotSupportedException();
        }
    }
}

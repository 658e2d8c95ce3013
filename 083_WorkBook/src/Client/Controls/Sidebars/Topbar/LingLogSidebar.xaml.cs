/*
 * Sidebar that shows logged LINQ entries newest first, through a paged view over a domain context
 * taken from the control's resources. Entries are reloaded through a domain data source, either by
 * the Pull button or by a timer whose interval in seconds comes from a text box. A grid button
 * copies an entry's text to the clipboard after LingLogConverter turns it into runnable SQL.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using WorkBook.Client.Controls.MessageBoxControl; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;
using System.Windows.Threading;
using WorkBook.UI;
using ImageTools;
using System.Windows.Data;
// using Workbook.SharedResources.Helper; (namespace held by no part)
using WorkBook.Server.Services.LinqLogging;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class LingLogSidebar : BaseSidebar
    {
        public PagedCollectionView pcv
        {
            get { return this._pcv; }
            set
            {
                this._pcv = value;
                // Raises change notification so bindings to pcv pick up a replaced view.
                this.NotifyPropertyChanged("pcv");
            }
        }

        DispatcherTimer pullTimer;
        LinqLoggingDomainContext domainContext;
        PagedCollectionView _pcv;

        public LingLogSidebar()
        {
            this.InitializeComponent();
            int UserID = WorkBook.Client.MainPage.Instance.CurrentAccount.UserID;

            // The as-cast gives null if the resource is missing or has another type.
            domainContext = (this.Resources["domainContext"] as LinqLoggingDomainContext);
            // Wraps a query over LinqLogs ordered by TimeStamp, descending; it is re-read whenever
            // the view is refreshed.
            pcv = new PagedCollectionView(domainContext.LinqLogs.OrderByDescending((x) => x.TimeStamp));
            pullTimer = new DispatcherTimer();
            // The interval is read from the text box here, but the timer only runs while the
            // auto-pull box is checked.
            this.SetIntervalTime();
            pullTimer.Tick += new EventHandler(pullTimer_Tick);
        }

        public override void ReLoadData()
        {

        }

        private void SetIntervalTime()
        {
            int i;
            // Non-numeric text leaves i at 0, giving a zero interval; "30" gives 30 seconds.
            Int32.TryParse(TimerIntervalTextBox.Text, out i);
            TimeSpan ts = new TimeSpan(0, 0, i);
            pullTimer.Interval = ts;
        }

        void pullTimer_Tick(object sender, EventArgs e)
        {
            // Discards pending edits so the reload is not blocked by or mixed with unsaved
            // changes.
            GetLinqLogDDS.RejectChanges();
            GetLinqLogDDS.Load();
        }

        private void PullButton_Click(object sender, RoutedEventArgs e)
        {
            GetLinqLogDDS.RejectChanges();
            GetLinqLogDDS.Load();
        }

        private void AutoPullCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            pullTimer.Start();
        }

        private void AutoPullCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.pullTimer.Stop();
        }

        private void TimerIntervalTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab applies the new interval at once; leaving the box applies it as well.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.SetIntervalTime();
            }
        }

        private void TimerIntervalTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this.SetIntervalTime();
        }

        private void GetLinqLogDDS_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Rebuilds the view so newly loaded entries appear in timestamp order.
            this.pcv.Refresh();
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            // Clears any edit the click may have started before the row's entry is read.
            GetLinqLogDDS.RejectChanges();
            LinqLogGrid.CancelEdit();
            var linqLog = (sender as Button).DataContext as LinqLog;
            // Conversion errors are not caught here, so text without "--" makes this click throw.
            Clipboard.SetText(LingLogConverter.ConvertToSQL(linqLog.OrgText));
        }
    }
}

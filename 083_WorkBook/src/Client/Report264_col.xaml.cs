/*
 * Edits one numeric value of a finance report setup and saves it to the server without a save
 * button. The constructor mirrors the data source's IsBusy into the control's IsBusy through
 * BusyWatch and subscribes to the domain context's PropertyChanged. A key press in the text box
 * parses the typed number and writes it to the current RepSetupData, creating and adding one for
 * CurrentReport and CurrentRepSetupSpec when none is loaded. A context property change starts a
 * 500 ms timer if none is running. Each tick runs SaveData on the UI thread, which submits pending
 * changes and stops the timer once the context has none.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.FinanceReports;
using System.Threading;
using WorkBook.Client.Helper;
// using Infrastructure.Util; (namespace held by no part)
using System.ComponentModel;

namespace WorkBook.Client
{
    public partial class Report264_col : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The only timer driving the save loop; null means no loop is running, which
        /// DDS_PropertyChanged checks before starting one and SaveData restores when it stops.
        /// </summary>
        private Timer m_timer;

        public Report264_col()
        {
            InitializeComponent();

            //Binding to Busy status of DomainDataSource to UserControl
            BindingOperations.SetBinding(this, BusyWatchProperty, new System.Windows.Data.Binding
            {
                Source = repSetupDataDomainDataSource,
                Path = new PropertyPath("IsBusy"),
                Mode = System.Windows.Data.BindingMode.OneWay
            });

            //Listen to DomainContext changed event
            repSetupDataDomainDataSource.DomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DDS_PropertyChanged);
        }


        //current report setup spec
        public static readonly DependencyProperty CurrentReportProperty =
				DependencyProperty.Register("CurrentReport",
            typeof(WorkBook.Server.Services.Setup.FinanceReports.Reports),
            typeof(Report264_col),
            new PropertyMetadata(new WorkBook.Server.Services.Setup.FinanceReports.Reports())
        );

        public WorkBook.Server.Services.Setup.FinanceReports.Reports CurrentReport
        {
            get { return (WorkBook.Server.Services.Setup.FinanceReports.Reports)GetValue(CurrentReportProperty); }
            set { SetValue(CurrentReportProperty, value); }
        }

        //current reportsetup spec
        public static readonly DependencyProperty CurrentRepSetupSpecProperty =
            DependencyProperty.Register("CurrentRepSetupSpec",
            typeof(WorkBook.Server.Services.Setup.FinanceReports.RepSetupSpec),
            typeof(Report264_col),
            new PropertyMetadata(new WorkBook.Server.Services.Setup.FinanceReports.RepSetupSpec(),
                (s2, e2) =>
                {
                    Report264_col report264Col = s2 as Report264_col;
                    if (report264Col == null) return;
                    RepSetupSpec spec = e2.NewValue as RepSetupSpec;
                    if (spec == null) return;

                    // E.g. SpecNum 12 gives true and 13 gives false; a null new spec returns
                    // earlier and leaves IsGridActive as it was.
                    report264Col.IsGridActive = spec.SpecNum < 13;

                }
            ));

        public WorkBook.Server.Services.Setup.FinanceReports.RepSetupSpec CurrentRepSetupSpec
        {
            get { return (WorkBook.Server.Services.Setup.FinanceReports.RepSetupSpec)GetValue(CurrentRepSetupSpecProperty); }
            set { SetValue(CurrentRepSetupSpecProperty, value); }
        }


        public static readonly DependencyProperty IsGridActiveProperty =
           DependencyProperty.Register("IsGridActive", typeof(bool), typeof(Report264_col), new PropertyMetadata(true));

        public bool IsGridActive
        {
            get { return (bool)GetValue(IsGridActiveProperty); }
            set { SetValue(IsGridActiveProperty, value); }
        }

        public static readonly DependencyProperty BusyWatchProperty =
           DependencyProperty.Register("BusyWatch", typeof(bool), typeof(Report264_col),
               new PropertyMetadata(false, (sender, e) =>
               {
                   Report264_col control = sender as Report264_col;
                   if (control == null) return;
                   // Every change of the bound data source's IsBusy is copied into the control's
                   // IsBusy, so the flag SaveData sets is also overwritten from here.
                   control.IsBusy = (bool)e.NewValue;
               })); 

        public bool BusyWatch
        {
            get { return (bool)GetValue(BusyWatchProperty); }
            set { SetValue(BusyWatchProperty, value); }
        }


        protected override void OnLoadData(bool isReload)
        {
            // When CanLoad is false the request is dropped, not queued; isReload is not consulted,
            // so a reload behaves like a first load.
            if (repSetupDataDomainDataSource.CanLoad)
                repSetupDataDomainDataSource.Load();
        }


        //SubmitChanges
        private void DDS_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A running timer picks up this change on its next tick, so further property changes
            // while it runs start nothing.
            if (m_timer != null) return;

            // Timer callbacks run on a thread-pool thread, so SaveData is marshalled to the UI
            // thread through the dispatcher; the first tick comes 500 ms after the change, then
            // one every 500 ms, each using the context captured as sender.
            m_timer = new Timer(obj =>
                        base.Dispatcher.BeginInvoke((Action)(() =>
                                this.SaveData(sender as FinanceReportsDomainContext))), this, 500, 500);

        }
        private void SaveData(FinanceReportsDomainContext ctx)
        {
            // No pending changes ends the loop: busy is cleared and the timer disposed and nulled,
            // so the next context change can start a fresh one.
            if (!ctx.HasChanges)
            {
                this.IsBusy = false;
                if (m_timer != null)
                {
                    m_timer.Dispose();
                    m_timer = null;
                }
                return;
            }

            // While an earlier submit is still flagged busy, this tick does nothing and the timer
            // keeps waiting.
            if (this.IsBusy)
                return;

            this.IsBusy = true;
            
            // EndEdit closes any edit still open on each modified entity so its pending values go
            // into the submission.
            foreach (Entity entity in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((IEditableObject)entity).EndEdit();
            }
            ctx.SubmitChanges();

        }


        private void repSetupDataDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
        }

        /// <summary>
        /// RefreshCurrent makes a load overwrite cached entities with the server's values instead
        /// of keeping the local copies.
        /// </summary>
        private void repSetupDataDomainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            //round trip scenario
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            base.Dispatcher.BeginInvoke((Action)(() =>
            {
                RepSetupData item = this.repSetupDataDomainDataSource.DataView.CurrentItem as RepSetupData;
                int temp = 0;
                // Keys that leave the text box unparsable as an integer are ignored. The text is
                // read once the dispatcher has applied the pressed key.
                if (!int.TryParse(txt.Text.ToString(),out temp)) return;

                // With no current row, a new RepSetupData keyed by CurrentReport.RepSetupId and
                // CurrentRepSetupSpec.SpecNum is added to the context as a pending insert for
                // SaveData to submit.
                if (item == null)
                {
                    FinanceReportsDomainContext ctx = this.repSetupDataDomainDataSource.DomainContext as FinanceReportsDomainContext;
                    item = new RepSetupData();
                    item.RepSetupId = CurrentReport.RepSetupId;
                    item.SpecNum = CurrentRepSetupSpec.SpecNum;
                    ctx.RepSetupDatas.Add(item);
                }
                // E.g. typing 4 after 12 gives text 124 and stores 124; text that doesn't parse,
                // such as an empty box, leaves ValNum1 unchanged.
                item.ValNum1 = temp;
            }));
        }
    }
}

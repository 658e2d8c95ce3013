/*
 * Code-behind for a page that lists reports through the reportDS data source and sends pending
 * entity changes to the server as they happen. Each property change on the data source's domain
 * context queues a Submit call. Submit sends the changes and then calls itself again until nothing
 * remains, and it can reload the data at that point. Adding a report creates the entity, submits
 * it with a reload, and a one-shot LoadedData handler then opens the last grid row for editing.
 * Selecting a row passes the report to the Rep261, Rep264 or Rep308 editor according to its RepId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.FinanceReports;

namespace WorkBook.Client.Views.Setup.FinanceReports
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/FinanceReports/FinanceReports")]
    public partial class FinanceReports : Infrastructure.View.BasePageView
    {

        /// <summary>
        /// Backing field for RepSetupId; OnCopyReport_Click writes this field directly rather than
        /// going through the property.
        /// </summary>
        private int? repSetupId;
        public int? RepSetupId
        {
            get { return repSetupId; }
            set
            {
                repSetupId = value;
                NotifyPropertyChanged("RepSetupId");
            }
        }



        FinanceReportsDomainContext domainContext = new FinanceReportsDomainContext();

        public FinanceReports()
        {
            InitializeComponent();
            // Busy state is refreshed on every domain-context property change, and a Submit is
            // queued on the dispatcher; Submit returns at once when there are no changes or a
            // submit is already running.
            reportDS.DomainContext.PropertyChanged += (s2, e2) =>
            {
                IsBusy = (reportDS.DomainContext as DomainContext).IsBusy();
                Dispatcher.BeginInvoke(() =>
                {
                    Submit(s2 as DomainContext);
                });
            };

        }

        protected override void OnLoadData(bool isReload)
        {
            var dataLoad = reportDS;
            EventHandler< System.Windows.Controls.LoadedDataEventArgs> doneYes = null;
            // The handler detaches itself first, so repeated loads never stack handlers; after a
            // load without errors, any changes still pending are submitted.
            doneYes = (s2, e2) =>
            {
                dataLoad.LoadedData -= doneYes;
                if (!(s2 is OperationBase) || (s2 as OperationBase).CheckError(false))
                    return;

                Submit(dataLoad.DomainContext);

            };
            dataLoad.LoadedData += doneYes;
            dataLoad.Load();
        }




        /// <summary>
        /// Submits in a loop: with two modified entities, it ends their edits, submits, and on
        /// completion calls itself again; the second pass finds no changes, and if dataReload is
        /// true it reloads the data.
        /// </summary>
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Any entity whose state is not Unmodified counts as a pending change; with none,
            // there is nothing to send.
            if (ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault() == null)
            {
                if (dataReload)
                    OnLoadData(true);
                return;
            }
            // Prevents overlapping submits; the completion callback calls Submit again once IsBusy
            // has been cleared.
            if (IsBusy)
                return;

            IsBusy = true;

            // Ends edits still open on modified entities so their current values go into the
            // submit.
            foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
                (item as IEditableObject).EndEdit();

            ctx.SubmitChanges().Completed += (s2, e2) =>
            {
                IsBusy = false;
                // On error the local changes are rejected, so the next pass finds none and the
                // loop stops instead of resending the same failing set.
                if ((s2 as OperationBase).CheckError(false))
                    ctx.RejectChanges();

                // Calling again through the dispatcher runs it after this callback; dataReload is
                // passed on so the reload happens only once nothing is pending.
                Dispatcher.BeginInvoke(() =>
                {
                    Submit(ctx, dataReload);
                });

            };
        }



        private void reportDS_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent lets reloaded server values overwrite the entities already cached.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void OnAddReport_Click(object sender, RoutedEventArgs e)
        {
            FinanceReportsDomainContext fdomainContext = reportDS.DomainContext as FinanceReportsDomainContext;
            if (fdomainContext == null || IsBusy)
                return;

            Reports repNew = new Reports()
            {
                RepId = 264,
                CompId = MainPage.Instance.CurrentCompany.CompID,
                Title = string.Empty
            };
            fdomainContext.Reports.Add(repNew);
            // Once the reload triggered by Submit(…, true) finishes, the last Reports item in the
            // grid is taken as the new row and opened for editing in column 1.
            EventHandler<System.Windows.Controls.LoadedDataEventArgs> doneYes = null;
           doneYes = (s3, e3) =>
           {
               reportDS.LoadedData -= doneYes;
               Reports rep = reportsDataGrid.ItemsSource.OfType<Reports>().LastOrDefault();
               if (rep == null)
                   return;

               EnterEditMode(reportsDataGrid, rep, 1);
           };

           reportDS.LoadedData += doneYes;

            Submit(fdomainContext,true);
        }

        private void OnDelReport_Click(object sender, RoutedEventArgs e)
        {
            if (reportsDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                // The report is deleted only when the user answers Yes.
                msg.Closed += (s2, e2) =>
                    {
                        if (msg.MessageBoxResult != MessageBoxResult.Yes)
                            return;

                        FinanceReportsDomainContext fdomainContext = reportDS.DomainContext as FinanceReportsDomainContext;
                        if (fdomainContext == null)
                            return;


                        Reports repRow = (reportsDataGrid.SelectedItem as Reports);


                        reportsDataGrid.CancelEdit();
                        reportsDataGrid.RemoveRow(repRow);

                        // Removing the entity from the set marks it as deleted; it stays pending
                        // until a later Submit sends it.
                        fdomainContext.Reports.Remove(repRow);
                        reportsDataGrid.SelectedItem = null;


                    };
                msg.Show();

            }

        }

        /// <summary>
        /// Any exception is swallowed, for example when the column index is out of range, leaving
        /// the grid as it is.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            try
            {
                grid.Focus();
                grid.SelectedItem = item;
                grid.ScrollIntoView(item, grid.Columns[0]);
                grid.CurrentColumn = grid.Columns[column];
                grid.BeginEdit();

            }
            catch (Exception) { }
        }

        private void reportsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selItem = reportsDataGrid.SelectedItem;
            if (selItem == null)
                return;

            Reports rep = (Reports)selItem;
            if (rep == null)
                return;

            // RepId 261 receives only the id, 264 receives the report, setup id and company, and
            // 308 receives the report; any other RepId changes nothing.
            if (rep.RepId == 261)
            {
                Rep261.CurrentReportId = rep.RepId;
            }
            if (rep.RepId == 264)
            {
                Rep264.CurrentReport = rep;
                Rep264.CurrentRepSetupId = rep.RepSetupId;
                Rep264.CompId = rep.CompId;


            }

            if (rep.RepId == 308)
            {
                Rep308.CurrentReport = rep;

            }









        }


        private void OnCopyReport_Click(object sender, RoutedEventArgs e)
        {
            // Duplicates the current Rep264 setup on the server; on success the returned id is
            // stored and the page reloads, and on error nothing happens.
            domainContext.RepSetupDup(Rep264.CurrentRepSetupId).Completed += (ss, ee) =>
            {
                var res = ss as InvokeOperation<int?>;
                if (res != null && !res.HasError)
                {
                    repSetupId = res.Value;
                    LoadData();

                }
            };
        }

        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips when the Rep264 editor or its spec grid does not exist yet; otherwise
            // switching tabs clears that grid's selection.
            if (Rep264 == null)
                return;

            if (Rep264.repSetupSpecDataGrid == null)
                return;
            Rep264.repSetupSpecDataGrid.SelectedItem = null;
        }
    }





}

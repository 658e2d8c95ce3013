/*
 * A view for the communication log rows of the current account. Edits are saved automatically:
 * every property change on the domain context queues Submit. Submit sends pending changes, then
 * calls itself again until none remain, and IsBusy blocks overlapping submits. Adding a row
 * invokes a server operation and submits with a reload, then catches the next load to find the new
 * row by RowId and start editing it. Deleting asks for confirmation, removes the entity and
 * submits with a reload.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using Infrastructure.View;
using System.Collections;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/AccountsReceivable/Communication")]
    public partial class Communication : BaseUserControlView
    {
        /// <summary>
        /// Defaults to 0. It is the account id passed when a new communication row is added.
        /// </summary>
        public static readonly DependencyProperty CurrentAccIdProperty = DependencyProperty.Register("CurrentAccId",
                                                                                                              typeof (int),
                                                                                                              typeof (
                                                                                                                  Communication
                                                                                                                  ),
                                                                                                              new
                                                                                                                  PropertyMetadata
                                                                                                                  (0));

        public int CurrentAccId 
        {
            get { return (int)GetValue(CurrentAccIdProperty); }
            set { SetValue(CurrentAccIdProperty, value); }
        }

        public Communication()
        {
            InitializeComponent();
            // Any change on the domain context, such as its change state, queues a Submit on the
            // dispatcher. Submit returns at once when nothing is pending or a save is running.
            dts.DomainContext.PropertyChanged += (s2, e2) => Dispatcher.BeginInvoke(() => Submit(s2 as DomainContext));          
        }

        protected override void OnLoadData(bool isReload)
        {
            var datasource = dts;
            IsBusy = true;
            EventHandler<System.Windows.Controls.LoadedDataEventArgs> datasourceLoadedErrorHandler = null;
            // The handler removes itself, so it handles only one load. It is declared first so
            // that the lambda can refer to itself.
            datasourceLoadedErrorHandler = (s2, e2) =>
            {
                datasource.LoadedData -= datasourceLoadedErrorHandler;
                IsBusy = false;
                // Stops on an error or a non-operation sender. Otherwise it saves any changes made
                // while loading.
                if (!(s2 is OperationBase) || RIAHelper.CheckError(s2 as OperationBase))
                    return;

                Submit(datasource.DomainContext);
            };
            datasource.LoadedData += datasourceLoadedErrorHandler;
            datasource.Load();
        }

        void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Takes the first added, modified or deleted entity. Null means there is nothing to
            // save.
            var pendingChange = ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault();
            if (pendingChange == null)
            {
                // The reload runs only after pending changes have drained. For example,
                // Submit(ctx, true) with one new row saves it. On completion it calls Submit(ctx,
                // true) again, finds no changes and reloads.
                if (dataReload)
                {
                    this.OnLoadData(true);
                }
                return;
            }

            // Skipped changes are not lost, because the running submit's completion calls Submit
            // again.
            if (IsBusy)
                return;

            // EndEdit if necessary to accommodate complex objects
            IsBusy = true;
            // Commits edits still open on modified entities so that they are included in the
            // submit.
            foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((System.ComponentModel.IEditableObject)item).EndEdit();
            }

            ((OperationBase)ctx.SubmitChanges())
                .Completed += (s, e2) =>
                {
                    IsBusy = false;
                    // On an error every change is rejected, so the next Submit finds none and
                    // stops instead of retrying.
                    if (RIAHelper.CheckError(s as OperationBase))
                        ctx.RejectChanges();

                    // Runs again to save any changes made while this submit was running.
                    Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
                };
        }

        void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var ctx = dts.DomainContext as CreditorSetupDomainContext;
            if ( ctx == null)
            {
                return;
            }
            // The invoke's result value is read below as the new row's RowId.
            ctx.AddnewCommunictionrow(CurrentAccId).Completed += (s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase)) 
                    return;

                Submit(ctx,true);
                
                int rowId;
                // A result that does not parse as an int skips entering edit mode.
                if(!Int32.TryParse((s2 as InvokeOperation).Value.ToString(), out rowId))
                    return;              
                EventHandler<LoadedDataEventArgs> datasourceLoadedDataHandler = null;
                datasourceLoadedDataHandler = (s3, e3) =>
                {   dts.LoadedData -= datasourceLoadedDataHandler;
                    if (!(s3 is OperationBase) || RIAHelper.CheckError(s3 as OperationBase))
                        return;
                    // Returns if no loaded row has that RowId. SingleOrDefault throws if more than
                    // one does.
                    var item = ( dts.Data as IEnumerable).OfType<ArpActivityLog>().SingleOrDefault(p => p.RowId == rowId);
                    if (item == null)
                        return;

                    EnterEditMode(CommunicationLogTabGrid, item, 2);    
                };
                dts.LoadedData += datasourceLoadedDataHandler;
            };
        }

        void OnDelItem_Click(object sender, EventArgs e)
        {
            var ctx = dts.DomainContext as CreditorSetupDomainContext;
            Button btn = sender as Button;
            if (ctx == null || btn == null)
                return;

            // Takes the entity of the grid row that contains the clicked button.
            var row = (DataGridRow.GetRowContainingElement(sender as FrameworkElement)).DataContext as ArpActivityLog;
            var dlg = new WorkBookMessageInputBox("Delete confirmation",EnumMessageBasicSettingHelper.GetMessage(63550), MessageBoxButtons.OKCancel, MessageBoxType.Question);
            dlg.Closed += (s2, e2) =>
              {
                  if (dlg.MessageBoxResult == MessageBoxResult.OK)
                  {
                      // Cancel leaves the row alone. OK removes the entity, then saves and
                      // reloads.
                      ctx.ArpActivityLogs.Remove(row);
                      Submit(ctx, true);
                  }
              };
            dlg.Show();            
        }

        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            // Needs at least column + 1 columns in the grid. Focus, scrolling and selection come
            // before BeginEdit so that the edit opens on the chosen row and cell.
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }        
    }
}

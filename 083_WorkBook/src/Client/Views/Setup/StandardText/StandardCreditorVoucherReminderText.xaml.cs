/*
 * Edits standard texts of type 8 in the dgStdPhases grid, which is bound to the dts data source,
 * and saves each change as soon as the domain context reports it. StandardDescriptionUserControl
 * labels type 8 as reminder text. The constructor, the load handler and the add and delete
 * handlers all lead into Submit. Submit sends pending changes one batch at a time, guarded by
 * IsBusy, and queues itself again after each batch until none remain. When asked, it then reloads
 * through OnLoadData. After an add, the new row opens for editing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.StandardTexts;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Setup.StandardText
{
    [UriMappingAttribute("Setup/StandardText/StandardCreditorVoucherReminderText")]
    public partial class StandardCreditorVoucherReminderText : Infrastructure.View.BasePageView
    {
        public StandardCreditorVoucherReminderText()
        {
            InitializeComponent();

            // Any property change on the context, such as HasChanges or IsSubmitting, queues a
            // submit. Submit returns at once when nothing is pending or a submit is running, so
            // most of these calls do nothing.
            dts.DomainContext.PropertyChanged += (s2, e2) =>
            {
                Dispatcher.BeginInvoke(() =>
                {
                    Submit(s2 as DomainContext); //only update; no reload of data
                });
            };
        }

        protected override void OnLoadData(bool isReload)
        {
            var ds = dts;
            IsBusy = true;
            EventHandler<LoadedDataEventArgs> handler = null;
            // The handler removes itself on its first run, so each OnLoadData call reacts to
            // exactly one load. IsBusy stays true until then, which makes Submit skip while
            // loading.
            handler = (s2, e2) =>
            {
                ds.LoadedData -= handler;
                IsBusy = false;
                if (e2.HasError)
                {
                    return;
                }
                // Sends any changes made while the load was running.
                Submit(ds.DomainContext);
            };
            ds.LoadedData += handler;
            ds.Load();
        }

        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // The first entity in the change set whose state is not Unmodified. Null means there
            // is nothing to submit.
            var entity = ctx.EntityContainer.GetChanges().FirstOrDefault(p => p.EntityState != EntityState.Unmodified);
            if (entity == null)
            {
                // A requested reload happens only once no changes are pending, so it shows the
                // server state after all of them were sent.
                if (dataReload)
                {
                    OnLoadData(true);
                }
                return;
            }
            // A running submit calls Submit again when it completes, so the pending changes are
            // picked up then.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            // Finish any pending edit operations 
            foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((IEditableObject)item).EndEdit();
            }

            // Submit the changes 
            var result = ctx.SubmitChanges();
            EventHandler completed = null;
            // On failure the pending changes are discarded. The next Submit then finds none and,
            // with dataReload, reloads instead of sending them again.
            completed = (s2, e2) =>
            {
                var p = s2 as SubmitOperation;
                IsBusy = false;
                if (p.HasError)
                {
                    ctx.RejectChanges();
                }

                // Dispatch the submit of modified items if required
                Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
            };
            result.Completed += completed;
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var ctx = dts.DomainContext as StandardPhasesDomainContext;
            if (ctx == null)
            {
                return;
            }

            // Asks the server to create a text of type 8. The returned value is read as the new
            // row's ID once the data has reloaded.
            ctx.StandardTextAdd(8).Completed += (s2, e2) =>
            {
                var inv = s2 as InvokeOperation;

                EventHandler<LoadedDataEventArgs> handler = null;
                // Subscribed before Submit(ctx, true) so that it catches the reload Submit ends
                // with. It removes itself after one load.
                handler = (s3, e3) =>
                {
                    dts.LoadedData -= handler;

                    if (e3.HasError)
                    {
                        return;
                    }

                    var no = 0;
                    if (!int.TryParse(inv.Value.ToString(), out no))
                    {
                        return;
                    }

                    // For example, if the server returned 42, the row with ID 42 is selected and
                    // its column 1 enters edit mode. A non-numeric value or a missing row leaves
                    // the grid as it is.
                    var itm = dts.Data.OfType<wbStdDescription>().Where(p => p.ID == no).FirstOrDefault();
                    if (itm == null)
                    {
                        return;
                    }

                    EnterEditMode(dgStdPhases, itm, 1);
                };

                dts.LoadedData += handler;
                Submit(ctx, true);
            };
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            var ctx = dts.DomainContext as StandardPhasesDomainContext;
            if (ctx == null)
                return;

            var itm = dgStdPhases.SelectedItem as wbStdDescription;
            if (itm == null)
                return;

            // The row is deleted on the server, and the reload that Submit(ctx, true) ends with
            // removes it from the grid.
            ctx.StandardTextDelete(itm.ID).Completed += (s2, e2) =>
            {
                Submit(ctx, true);
            };
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent makes a reload overwrite cached entities with the server's values, so
            // rows changed by server-side add or delete operations show their new state.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// Focus, scroll position, selection and current column are set before BeginEdit, which
        /// edits the current cell of the selected row.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }
    }
}

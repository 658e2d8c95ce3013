/*
 * Edits standard texts of type 2, labelled job phases by StandardDescriptionUserControl, in the
 * dgStdPhases grid bound to dts, and saves each change as it happens. Context property changes,
 * finished loads and server-side add or delete operations all call Submit. Submit sends pending
 * changes one batch at a time under IsBusy and repeats after each batch until none remain, then
 * reloads if asked.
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
    [UriMappingAttribute("Setup/StandardText/StandardJobPhaseText")]
    public partial class StandardJobPhaseText : Infrastructure.View.BasePageView
    {
        public StandardJobPhaseText()
        {
            InitializeComponent();

            // Any context property change queues a submit without reload. Submit ignores the call
            // when nothing is pending or a submit is already running.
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
            // The handler removes itself after one load. IsBusy stays true until then, so Submit
            // skips while data is loading.
            handler = (s2, e2) =>
            {
                ds.LoadedData -= handler;
                IsBusy = false;

                if (e2.HasError)
                {
                    return;
                }
                Submit(ds.DomainContext);
            };
            ds.LoadedData += handler;
            ds.Load();
        }

        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Null here means no added, modified or removed entity is pending.
            var entity = ctx.EntityContainer.GetChanges().FirstOrDefault(p => p.EntityState != EntityState.Unmodified);
            if (entity == null)
            {
                if (dataReload)
                {
                    // The reload runs only after all pending changes are sent, so the grid shows
                    // their server result.
                    OnLoadData(true);
                }
                return;
            }
            if (IsBusy)
            {
                // The submit in flight calls Submit again when it finishes, so the skipped changes
                // are sent then.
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
            completed = (s2, e2) =>
            {

                IsBusy = false;
                // When CheckError reports an error, the changes are rejected. The following Submit
                // then finds none and stops, or reloads, instead of sending them again.
                if (RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    ctx.RejectChanges();
                }

                // Dispatch the submit of modified items if required
                Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
            };
            result.Completed += completed;
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent makes a reload overwrite cached entities with server values, so rows
            // added or deleted on the server are reflected.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var ctx = dts.DomainContext as StandardPhasesDomainContext;
            if (ctx == null)
            {
                return;
            }

            // Creates a type 2 text on the server. The reload that Submit(ctx, true) ends with
            // brings the new row into the grid.
            ctx.StandardTextAdd(2).Completed += (s2, e2) =>
            {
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

            // Deletes the selected row by ID on the server, then reloads through Submit so the
            // grid drops it.
            ctx.StandardTextDelete(itm.ID).Completed += (s2, e2) =>
            {
                Submit(ctx, true);
            };
        }

        /// <summary>
        /// The grid is focused and the item selected and given a current column before BeginEdit,
        /// which opens that cell for editing.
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

/*
 * Lets users maintain ticket service lines in an editable grid that has a domain context of its
 * own. The grid shows a view over the context's service lines, ordered by ServiceLineName. Adding
 * a row submits a new line, ending a cell edit submits that edit, and removing rows sends the
 * selected IDs to a server removal call. The add and remove paths then call OnLoadData. After that
 * reload, the grid selects and focuses the row held in focusRecord, which the add path sets to the
 * line it just saved. IsBusy follows the context's submit and load state and blocks overlapping
 * work.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Ticket;

namespace WorkBook.Client.Views.Setup.Ticket
{
    [UriMapping("Setup/Ticket/TicketServiceline")]
    public partial class TicketServiceLinePage
    {
        private readonly TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        /// <summary>
        /// Starts as a blank ServiceLine that is not in the grid. After a successful add it holds
        /// the saved line, and it keeps that value through later reloads, including those that
        /// follow a removal.
        /// </summary>
        private ServiceLine focusRecord = new ServiceLine();
        private PagedCollectionView filterPCV;

        public TicketServiceLinePage()
        {
            InitializeComponent();
            // The view is sorted by name, so a new line with the placeholder name can land
            // anywhere in the list. The focus step in OnLoadData is what brings it into view.
            filterPCV = new PagedCollectionView(domainContext.ServiceLines.OrderBy(x => x.ServiceLineName));

            TicketServiceLineDatagrid.ItemsSource = filterPCV;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            TicketServiceLineDatagrid.AddingNewRow += TicketServiceLineDatagrid_AddingNewRow;
            TicketServiceLineDatagrid.RemovingSelectedRows += TicketServiceLineDatagrid_RemovingSelectedRows;
        }

        private void TicketServiceLineDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (entities == null)
            {
                return;
            }
            IEnumerable<ServiceLine> TS = entities.Cast<ServiceLine>();
            if (TS == null)
            {
                return;
            }
            // Only ServiceLineId values are collected; the removal call works from these IDs.
            List<int> idlist = new List<int>();
            foreach (ServiceLine TSR in TS)
            {
                idlist.Add(TSR.ServiceLineId);
            }
            if (IsBusy)
            {
                return;
            }
            // Removal runs as a server invoke. On completion any pending changes are submitted,
            // and then the grid reloads.
            domainContext.TicketServiceLineRemoveMultiple(idlist).Completed
                 += (s3, e3) => domainContext.SubmitChanges().Completed
                 += (s2, e2) => OnLoadData(true);
        }

        private void TicketServiceLineDatagrid_AddingNewRow()
        {
            // Committing first writes any unfinished cell edit into its entity, so the submit
            // below saves it too.
            TicketServiceLineDatagrid.CommitEdit();
            if (IsBusy)
            {
                return;
            }
            var LS = new ServiceLine();
            LS.ServiceLineName = SharedResources.Language.Strings.IDS_NEWENTRY;
            domainContext.ServiceLines.Add(LS);

            if ((domainContext.HasChanges))
            {
                if (IsBusy)
                {
                    return;
                }
                domainContext.SubmitChanges().Completed
                     += (s2, e2) =>
                     {
                         // focusRecord is set only after the submit completes, so the reload that
                         // follows can select the saved row.
                         focusRecord = LS;
                         OnLoadData(true);
                     };
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (IsBusy)
            {
                return;
            }
            domainContext.Refresh(domainContext.GetServiceLinesQuery()).Completed += (s2, e2) =>
            {
                filterPCV.Refresh();
                // After the reload, the grid selects focusRecord and moves focus to it through
                // FocusOnNewRow, so the user can type the real name over the placeholder.
                TicketServiceLineDatagrid.SelectedItem = focusRecord;
                TicketServiceLineDatagrid.FocusOnNewRow(0, focusRecord, true);
            };
        }

        private void TicketServiceLineDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // Each finished cell edit is committed and submitted right away.
            TicketServiceLineDatagrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        private void OnAddContact_Click(object sender, RoutedEventArgs e)
        {
            TicketServiceLineDatagrid.AddNewRow();
        }

        private void OnDelContact_Click(object sender, RoutedEventArgs e)
        {
            TicketServiceLineDatagrid.RemoveSelectedRows();
        }
    }
}

/*
 * Lets users maintain ticket categories in an editable grid that has a domain context of its own.
 * The grid shows a view over the context's categories, ordered by SortIndex. Adding a row creates
 * and submits a new category, ending a cell edit submits that edit, and removing rows sends the
 * selected IDs to a server removal call. The add and remove paths end in OnLoadData, which reloads
 * categories and then refreshes the view. IsBusy follows the context's submit and load state, and
 * the handlers return early while it is set, so no second save or load starts over a running one.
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
    [UriMapping("Setup/Ticket/TicketCategory")]
    public partial class TicketCategoryPage
    {
        /// <summary>
        /// Each page builds its own context, so categories loaded and changed here live only in
        /// this instance.
        /// </summary>
        private readonly TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        private PagedCollectionView filterPCV;

        public TicketCategoryPage()
        {
            InitializeComponent();
            // The view wraps an ordered query over the entity set; OnLoadData calls
            // filterPCV.Refresh after each reload so the grid picks up categories added or removed
            // on the server.
            filterPCV = new PagedCollectionView(domainContext.TicketCategories.OrderBy(x => x.SortIndex));

            TicketCategoryWbDatagrid.ItemsSource = filterPCV;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            TicketCategoryWbDatagrid.AddingNewRow += TicketCategoryWbDatagrid_AddingNewRow;
            TicketCategoryWbDatagrid.RemovingSelectedRows += TicketCategoryWbDatagrid_RemovingSelectedRows;
        }

        private void TicketCategoryWbDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (entities == null)
            {
                return;
            }
            IEnumerable<TicketCategory> TC = entities.Cast<TicketCategory>();
            if (TC == null)
            {
                return;
            }
            // Only the TicketCategoryId of each selected row is sent; the removal call works from
            // these IDs, not from the entities themselves.
            List<int> idlist = new List<int>();
            foreach (TicketCategory TCI in TC)
            {
                idlist.Add(TCI.TicketCategoryId);
            }
            if (IsBusy)
                return;
            // The removal runs as a server invoke. When it completes, pending local changes are
            // submitted, and once that submit ends the grid reloads so the removed rows disappear.
            domainContext.TicketCategoryRemoveMultiple(idlist).Completed += (s3, e3) => {
                    domainContext.SubmitChanges().Completed += (s2, e2) =>
                        OnLoadData(true);
                    };
        }

        private void TicketCategoryWbDatagrid_AddingNewRow()
        {
            // Committing first writes any unfinished cell edit into its entity, so the submit
            // below saves it along with the new row.
            TicketCategoryWbDatagrid.CommitEdit();
            if (IsBusy)
            {
                return;
            }
            var learningType = new TicketCategory();
            learningType.CategoryName = SharedResources.Language.Strings.IDS_NEWENTRY;
            domainContext.TicketCategories.Add(learningType);
            // The Add above has just created a pending insert, so HasChanges is expected to be
            // true and the new category is submitted and then reloaded.
            if ((domainContext.HasChanges))
            {
                if (IsBusy)
                {
                    return;
                }
                domainContext.SubmitChanges().Completed += (s2, e2) => OnLoadData(true);
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This runs on every context property change, so IsBusy stays true from the start of a
            // submit or load until neither is running.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (IsBusy)
                return;
            domainContext.Refresh(domainContext.GetTicketCategoryQuery()).Completed += (s2, e2) =>
                {
                    filterPCV.Refresh();
                };
        }

        private void TicketCategoryWbDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // Each finished cell edit is committed and submitted right away, so edits are saved
            // one cell at a time.
            TicketCategoryWbDatagrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        private void OnAddContact_Click(object sender, RoutedEventArgs e)
        {
            TicketCategoryWbDatagrid.AddNewRow();
        }

        private void OnDelContact_Click(object sender, RoutedEventArgs e)
        {
            TicketCategoryWbDatagrid.RemoveSelectedRows();
        }
    }
}

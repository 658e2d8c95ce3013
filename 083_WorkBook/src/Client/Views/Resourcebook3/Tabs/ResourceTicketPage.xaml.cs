/*
 * Shows and edits the ticket domain entries of one resource in a data grid, backed by a domain
 * context that loads and submits them. Changing CurrentRessID reloads the entries. The grid's add,
 * remove and cell-edit events change the context's collection and then submit it. While the
 * context is loading or submitting, reload requests are put off by setting IsDirty. The context's
 * PropertyChanged handler runs the delayed reload once the context is idle and the page is active.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Selvovo;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class ResourceTicketPage
    {
        private ResourceTicketDomainContext domainContext = new ResourceTicketDomainContext();

        private int? currentRessID;
        public int? CurrentRessID
        {
            get { return currentRessID; }
            set
            {
                // r is taken before the assignment, so setting the same ID again only raises the
                // notification. For example, setting 5 while it is already 5 gives r false and no
                // reload.
                bool r = (currentRessID != value);
                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");
                if (CurrentRessID != null)
                {
                    if (r)
                        OnLoadData(LoadDataOperationArgs.Reload);
                }
            }
        }

        public ResourceTicketPage()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            ResourceTicketWbDatagrid.ItemsSource = domainContext.ResourceTicketDomains;
            ResourceTicketWbDatagrid.AddingNewRow += ResourceTicketWbDatagrid_AddingNewRow;
            ResourceTicketWbDatagrid.RemovingSelectedRows += ResourceTicketWbDatagrid_RemovingSelectedRows;

            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void ResourceTicketWbDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            ResourceTicketWbDatagrid.CommitEdit();
            // ToArray copies the matching items before any are removed from the collection.
            foreach (var item in entities.OfType<ResourceTicketDomain>().ToArray())
            {
                if (item != null)
                {
                    domainContext.ResourceTicketDomains.Remove(item);
                }
            }

            // When busy, the removals remain pending in the context until a later submit.
            if (!IsBusy) domainContext.SubmitChanges();
        }

        void ResourceTicketWbDatagrid_AddingNewRow()
        {
            // Without a resource there is no ResourceId for a new row, so nothing is added.
            if (CurrentRessID == null) return;
            ResourceTicketWbDatagrid.CommitEdit();
            var rtd = new ResourceTicketDomain();

            rtd.ResourceId = CurrentRessID.Value;
            rtd.Domain = Strings.IDS_NEWENTRY;
            domainContext.ResourceTicketDomains.Add(rtd);
            if (domainContext.HasChanges)
            {
                // When busy, the new entry stays in the collection unsubmitted and focus is not
                // moved.
                if (IsBusy) return;
                var wc = domainContext.SubmitChanges();
                // Focus moves to the new row only after the submit completes.
                wc.Completed += (s2, e2) => { ResourceTicketWbDatagrid.FocusOnNewRow(0, rtd, true); };

            }
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so IsBusy follows the context's loading
            // and submitting state.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
            if (!IsBusy && IsDirty && IsActive)
            {
                IsDirty = false;
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A busy or inactive page sets IsDirty, so the reload can run later from
            // domainContext_PropertyChanged.
            if (IsBusy)
            {
                IsDirty = true;
                return;
            }
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            // A null resource clears the collection without any server query.
            if (CurrentRessID == null)
            {
                domainContext.ResourceTicketDomains.Clear();
                return;
            }

            domainContext.Refresh( domainContext.GetResourceTicketDomainQuery(CurrentRessID.Value));
        }

        private void OnAdd_Click(object sender, RoutedEventArgs e)
        {
            ResourceTicketWbDatagrid.AddNewRow();
        }

        private void OnDel_Click(object sender, RoutedEventArgs e)
        {
            ResourceTicketWbDatagrid.RemoveSelectedRows();
        }

        private void ResourceTicketWbDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // While the context is busy, the edit is left pending and nothing is submitted.
            if (domainContext.IsBusy()) return;
            ResourceTicketWbDatagrid.CommitEdit();

            domainContext.SubmitChanges();
        }
    }
}

/*
 * Code-behind of a page that lists, adds and removes the ticket domains of one resource, shown in
 * a grid bound straight to a domain context collection. Grid add and remove events and ended cell
 * edits change that collection and submit it to the server when the context is idle; otherwise the
 * changes stay pending for a later submit. OnLoadData queries the domains for RessId, but while
 * the page is busy or inactive it only sets IsDirty. The context's PropertyChanged handler keeps
 * IsBusy current and runs the deferred reload once the context goes idle.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Selvovo;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Selvovo.Control
{
    public partial class ResourceTicketPage
    {
        private int ressId;
        public int RessId
        {
            get { return ressId; }
            // OnLoadData and new rows both read this id, so it must be set before data is loaded
            // or rows are added.
            set { ressId = value; NotifyPropertyChanged("RessId"); }
        }

        public ResourceTicketPage()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // Because the grid shows the context collection itself, adding or removing an entity
            // there shows up in the grid at once.
            ResourceTicketWbDatagrid.ItemsSource = domainContext.ResourceTicketDomains;
            ResourceTicketWbDatagrid.AddingNewRow += ResourceTicketWbDatagrid_AddingNewRow;
            ResourceTicketWbDatagrid.RemovingSelectedRows += ResourceTicketWbDatagrid_RemovingSelectedRows;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        /// <summary>
        /// Entfernen der ausgewählten Zeilen.
        /// </summary>
        private void ResourceTicketWbDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Pending cell edits are committed first so they are part of the same submit as the
            // removals.
            ResourceTicketWbDatagrid.CommitEdit();
            // The rows are copied into an array first, so removing entities does not change the
            // sequence being iterated.
            foreach (var rt in entities.OfType<ResourceTicketDomain>().ToArray())
            {
                if (rt != null)
                    domainContext.ResourceTicketDomains.Remove(rt);
            }
            // All removals go to the server in one submit; during a load or submit they stay
            // pending in the context for the next submit.
            if (domainContext.IsBusy()) return;
            domainContext.SubmitChanges();
        }

        private void ResourceTicketWbDatagrid_AddingNewRow()
        {
            ResourceTicketWbDatagrid.CommitEdit();
            // Neue domain erzeugen und zur DomainCollection hinzufügen
            var rtd = new ResourceTicketDomain();
            // Each new row belongs to the page's resource and starts with the localized
            // placeholder text as its domain.
            rtd.ResourceId = RessId;
            rtd.Domain = Strings.IDS_NEWENTRY;
            domainContext.ResourceTicketDomains.Add(rtd);

            if (domainContext.HasChanges)
            {
                if (IsBusy)
                    return;// Sobald die Subpage fertig geladen ist, kann der context objekt hinzugefügt werden
                var operation = domainContext.SubmitChanges();
                // The grid focuses the new row only after the submit has finished.
                operation.Completed += (s2, e2) =>
                    {
                        ResourceTicketWbDatagrid.FocusOnNewRow(0, rtd, true);
                    };
            }
        }
       
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This runs on every property change of the context, so IsBusy follows both loading
            // and submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
            // IsDirty is cleared before reloading; the refresh changes the context again and calls
            // this handler, and with IsDirty false the reload does not repeat.
            if (!IsBusy && IsDirty && IsActive)
            {
                IsDirty = false;
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }
        /// <summary>
        /// Laden der Daten
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A load that is busy or inactive is not dropped: IsDirty records it so it can run
            // later.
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
            domainContext.Refresh(domainContext.GetResourceTicketDomainQuery(RessId));
        }

        /// <summary>
        /// Hinzufügen einer neuen Zeile
        /// </summary>
        private void OnAdd_Click(object sender, RoutedEventArgs e)
        {
            ResourceTicketWbDatagrid.AddNewRow();
        }

        /// <summary>
        /// Löschen einer ausgewählten Zeile
        /// </summary>
        private void OnDel_Click(object sender, RoutedEventArgs e)
        {
            ResourceTicketWbDatagrid.RemoveSelectedRows();
        }

        private readonly ResourceTicketDomainContext domainContext = new ResourceTicketDomainContext();

        /// <summary>
        /// Every finished cell edit is submitted on its own; while the context is busy, the edit
        /// stays in the context and goes out with the next submit.
        /// </summary>
        private void ResourceTicketWbDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsBusy()) return;
            ResourceTicketWbDatagrid.CommitEdit();
            domainContext.SubmitChanges();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.Selvovo.Control
{
    /// <summary>
    /// The resource list of the resource book page (Selvovo): the resources of the type and status that the main
    /// menu's resource filter holds, in a grid. No file of the first commit declares it; written from the page, its only
    /// user (RessourcesGrid, RessourcesGridSelectionChanged, NewRessID, IsFilterChange, ReLoadResourceGrid,
    /// MoveCurrentToNext) and the reporting engine (CurrentResourceList), over the queries of the older list (Selvovo/Control/ResourceList): a reload selects the
    /// resource with the given id, else the first row, and the selected row becomes the page's CurrentResource.
    /// </summary>
    public partial class ResourceListNew : BaseUserControlView
    {
        private readonly RessourceListDomainContext dc = new RessourceListDomainContext();
        private readonly RessourceFilter filter = MainPage.Instance.Menu.ResourceFilter;

        public event EventHandler RessourcesGridSelectionChanged;

        /// <summary>The resource to select after the next load (0: none).</summary>
        public int NewRessID { get; set; }

        /// <summary>The ids of the loaded resources, in grid order, after each reload (the reports of the page read them).</summary>
        public List<int> CurrentResourceList { get; private set; }

        /// <summary>Set by the page when it switches the filter for a navigation; cleared when the grid has reloaded.</summary>
        public bool IsFilterChange { get; set; }

        public ResourceListNew()
        {
            InitializeComponent();
            RessourcesGrid.ItemsSource = dc.Ressources;
            dc.PropertyChanged += (s, e) => IsBusy = dc.IsLoading || dc.IsSubmitting;
            filter.FilterChanged += (s, e) => ReLoadResourceGrid();
        }

        protected override void OnLoadData(bool isReload)
        {
            ReLoadResourceGrid(NewRessID != 0 ? NewRessID : (int?)null);
        }

        /// <summary>
        /// Loads the resources of the filter's type and status again; then selects the resource with newRessId when it
        /// was loaded, else the first row.
        /// </summary>
        public void ReLoadResourceGrid(int? newRessId = null)
        {
            var current = filter.CurrentFilter;
            if (current == null || current.RessourceType == null || current.RessourceStatus == null)
                return;
            RessourcesGrid.CommitEdit();
            dc.Refresh(dc.GetRessourcesQuery(current.RessourceType, current.RessourceStatus, null, false)).Completed += (s2, e2) =>
            {
                if (RIAHelper.CheckError(s2 as OperationBase))
                    return;
                IsFilterChange = false;
                CurrentResourceList = dc.Ressources.Select(r => r.RessourceID).ToList();
                Ressource row = newRessId.HasValue ? dc.Ressources.FirstOrDefault(r => r.RessourceID == newRessId.Value) : null;
                if (row == null)
                    row = dc.Ressources.FirstOrDefault();
                RessourcesGrid.SelectedItem = row;
                if (row != null)
                    RessourcesGrid.ScrollIntoView(row);
            };
        }

        /// <summary>Moves the selection one row forward (true) or back (false); at either end it stays.</summary>
        public void MoveCurrentToNext(bool forward)
        {
            int index = RessourcesGrid.SelectedIndex + (forward ? 1 : -1);
            if (index < 0 || index >= RessourcesGrid.Items.Count)
                return;
            RessourcesGrid.SelectedIndex = index;
            RessourcesGrid.ScrollIntoView(RessourcesGrid.SelectedItem);
        }

        private void RessourcesGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selvovo = UIExtension.FindParent<Selvovo>(this);
            if (selvovo != null)
                selvovo.CurrentResource = RessourcesGrid.SelectedItem as Ressource;
            if (RessourcesGridSelectionChanged != null)
                RessourcesGridSelectionChanged(this, EventArgs.Empty);
        }
    }
}

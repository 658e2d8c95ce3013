/*
 * Edits employee price groups and their list rows in two grids that both draw on one
 * PriceListDomainContext. The group grid shows a filtered view that hides inactive groups while
 * HideInactive is true, and the autocomplete column of the list grid uses a second view that shows
 * only active groups. Each finished cell edit is submitted at once, and a failed submit rejects
 * all pending changes and reloads. New opens a dialog and reloads when it closes, while Del asks
 * for confirmation and then deactivates the group through a server call, reloading on success.
 */
#region

using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.Controls.WorkBookExport; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Resources; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Resources.NotificationMessages; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;

#endregion

namespace WorkBook.Client.Views.Setup.PriceLists {
    [UriMapping("Setup/PriceList/EmployeePriceGroup")]
    public partial class EmployeePriceGroup : BasePageView {
        private PriceListDomainContext domainContext;
        private PagedCollectionView PCVEmpPriceGroup;

        /// <summary>
        /// Starts as true, and every assignment to the property reloads the data, even when the
        /// value does not change.
        /// </summary>
        private bool hideInactive = true;
        public bool HideInactive {
            get { return hideInactive; }
            set {
                this.hideInactive = value;
                this.NotifyPropertyChanged("HideInactive");
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }


        public EmployeePriceGroup() {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new PriceListDomainContext();
            domainContext.PropertyChanged += EmployeePriceGroup_PropertyChanged;
            // Two views over the same entity set with different filters: an inactive group shows
            // in the grid when HideInactive is false, but it is never offered in the autocomplete.
            PCVEmpPriceGroup = new PagedCollectionView(domainContext.EmpPriceGroups);
            PCVEmpPriceGroup.Filter = FilterPriceGroup;

            EmpPriceGroupGrid.ItemsSource = PCVEmpPriceGroup;
            EmpPriceGroupListGrid.ItemsSource = domainContext.EmpPriceGroupLists;
            PagedCollectionView pcv = new PagedCollectionView(domainContext.EmpPriceGroups);
            pcv.Filter = FilterPriceGroupACB;
            ((WBAutoCompleteColumn)EmpPriceGroupListGrid["acbPriceGroup"]).ItemsSource = pcv;
        }

        private void EmployeePriceGroup_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // IsBusy follows the context, and both the reload and the edit handlers check it.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e) {
            // A reload requested while loading or submitting is dropped, not queued.
            if (this.IsBusy) return;
            // Open edits are cancelled before the sets are cleared, so the grids hold no edit on
            // entities that are about to disappear.
            this.EmpPriceGroupGrid.CancelEdit();
            this.EmpPriceGroupListGrid.CancelEdit();
            domainContext.EmpPriceGroups.Clear();
            domainContext.EmpPriceGroupLists.Clear();
            domainContext.Load(domainContext.GetEmpPriceGroupListQuery());
            domainContext.Load(domainContext.GetEmpPriceGroupQuery());
        }

        private bool FilterPriceGroup(object obj) {
            EmpPriceGroup prices = obj as EmpPriceGroup;
            if(prices == null) return false;
            // With HideInactive true, only active groups pass; with false, every EmpPriceGroup
            // passes.
            return !HideInactive || prices.IsActive;
        }

    private bool FilterPriceGroupACB(object obj)
    {
      EmpPriceGroup prices = obj as EmpPriceGroup;
      if (prices == null) return false;
      return prices.IsActive;
    }

        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            if (this.IsBusy) return;

            if (domainContext.HasChanges) {
                ((WBDataGrid)sender).CommitEdit();
                domainContext.SubmitChanges().Completed += (s2, e2) => {
                    SubmitOperation z = s2 as SubmitOperation;
                    // A failed or unrecognised operation throws away all pending changes and
                    // reloads, so the grids show what the server holds.
                    if (z == null || z.HasError) {
                        domainContext.RejectChanges();
                        this.OnLoadData(LoadDataOperationArgs.Reload);
                    }
                };
            }
        }

        private void New_Click(object sender, System.Windows.RoutedEventArgs e) {

            var ownerView = new NewEmpPriceGroupdlg();
            ownerView.Show();
            ownerView.Closed += (s2, e2) => {
                // This reloads whenever the dialog closes, whether it was confirmed or cancelled.
                this.LoadData(true);
            };
        }

        private void Del_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (EmpPriceGroupGrid.SelectedItem == null) return;
            EmpPriceGroup empPriceGroup = EmpPriceGroupGrid.SelectedItem as EmpPriceGroup;
            DeactivateEmpPriceGroup(empPriceGroup.PriceGroupId);
        }

        void EmployeePriceGroup_Completed(object sender, EventArgs e) {
            // Handles both submit and invoke operations and reloads only when there was no error.
            if (sender is SubmitOperation) {
                if ((sender as SubmitOperation).HasError == false) {
                    this.LoadData(true);
                }
            } else if (sender is InvokeOperation) {
                if ((sender as InvokeOperation).HasError == false) {
                    this.LoadData(true);
                }
            }

        }
        private void DeactivateEmpPriceGroup(int priceId) {
            Client.Controls.WorkBookMessageInputBox msgBox = new Client.Controls.WorkBookMessageInputBox("Info", "Deactivate?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            msgBox.LayoutRoot.RowDefinitions[0].Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
            msgBox.Show();
            msgBox.Closed += (s2, e2) => {
                // The server call is made only when the user confirms with OK.
                if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK) {
                    domainContext.DeactivateEmpPriceGroup(priceId).Completed += this.EmployeePriceGroup_Completed;
                }
            };
        }

    }
}

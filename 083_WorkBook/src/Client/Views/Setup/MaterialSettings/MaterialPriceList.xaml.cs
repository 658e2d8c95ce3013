/*
 * Code-behind for a view that edits material price lists: the lists (groups) are in
 * MatGrpDataGrid, and the material rows of the selected list are in dgPriceList. All loads and
 * submits go through one shared domain context, whose loading and submitting state drives IsBusy.
 * Selecting a group loads that group's rows and reloads the material catalog. When both results
 * are present, the catalog is split into materials that can be added and materials already on the
 * list, and the add and remove popups are fed from that split. List-level commands run as server
 * operations whose completion handlers reload the groups, using isAddNewMaterialList and
 * newMatGrpId to choose which group to reselect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;
using System.Linq;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Server.Views; (namespace held by no part)



namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class MaterialPriceList : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Its entity sets (wbMats, wbMatGrps, wbMatGrpDataViews, Currencies) back the grids and
        /// the currency combo boxes, and its PropertyChanged event keeps IsBusy current.
        /// </summary>
        private MaterialSettingDomainContext domainContext;

        /// <summary>
        /// Materials from the most recent finished catalog load; null until the first load
        /// completes.
        /// </summary>
        List<wbMat> listMatTypes;
        /// <summary>
        /// Both split lists are rebuilt by getListMatsForMaterialTypePopup and stay null until it
        /// has run once, which needs a finished catalog load and a finished group-row load.
        /// </summary>
        List<wbMat> listMatTypesForDelete;
        List<wbMat> listMatTypesForAdd;
        /// <summary>
        /// Rows of the currently selected group, replaced on each group-row load.
        /// </summary>
        List<wbMatGrpDataView> listMatGrpDataView;
        string newMaterialListMsg = null;
        /// <summary>
        /// A completion handler sets this pair before reloading groups; OnGetwbMatGrpCompleted
        /// reads it once to reselect the group with newMatGrpId and then clears the flag.
        /// </summary>
        bool isAddNewMaterialList = false;
        int newMatGrpId;
        /// <summary>
        /// Captured when a group is selected; 0 means no group has been selected yet, which the
        /// copy and delete commands check. They keep their last value if the selection later
        /// becomes empty.
        /// </summary>
        int selectedMatGrpId;
        string selectedMatGrpName;
 
        public MaterialPriceList()
        {
            InitializeComponent();
            domainContext = new MaterialSettingDomainContext();
            // Must follow InitializeComponent because it attaches to MatGrpDataGrid.
            RegisterEvents();

            GetMaterialType();
            GetMaterialListMessage();
            // Currencies must be loaded before the create-new button does anything and before the
            // price-list combo boxes have items.
            domainContext.Load(domainContext.GetCurrencyListQuery());          
        }

        protected override void OnLoadData(bool isReload)
        {
            // The group load selects a row, which raises SelectionChanged and loads that group's
            // rows and the catalog again.
            GetMaterialGrp();
            GetMaterialType();
        }

        #region Read Data From Server

        private void GetMaterialType()
        {
            // Clearing first makes the entity set hold only this query's result rather than
            // merging with earlier loads.
            domainContext.wbMats.Clear();
            domainContext.Load(domainContext.GetwbMatByMatTypeQuery(1)).Completed += OnGetwbMatByMatTypeCompleted;
        }

        private void OnGetwbMatByMatTypeCompleted(object sender, EventArgs e)
        {
            // On a reported failure the previous list stays in place.
            if (RIAHelper.CheckError(sender as OperationBase)) return;

            listMatTypes = (sender as LoadOperation<wbMat>).Entities.ToList();
            // Whichever of the catalog load and the group-row load finishes second performs the
            // split.
            if (listMatGrpDataView != null) getListMatsForMaterialTypePopup(listMatTypes, listMatGrpDataView);
        }

        private void GetMaterialListMessage()
        {
            newMaterialListMsg = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.NewMaterialList);
        }

        private void GetMaterialGrp()
        {
            domainContext.wbMatGrps.Clear();
            domainContext.Load(domainContext.GetwbMatGrpQuery()).Completed += OnGetwbMatGrpCompleted;
        }

        private void OnGetwbMatGrpCompleted(object sender, EventArgs e)
        {
            wbMatGrp wbMatGrp;

            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // Only groups with MatGrpID above 1 are shown.
            MatGrpDataGrid.ItemsSource = this.domainContext.wbMatGrps.Where(g => g.MatGrpID > 1);
            if (this.domainContext.wbMatGrps.Count > 0)
            {
                // Example: a duplicate returns id 7, so newMatGrpId is 7 and the row with id 7 is
                // selected. If no such row exists, the selection is left as it was, and the flag
                // is still cleared.
                if (isAddNewMaterialList)
                {
                    wbMatGrp = this.domainContext.wbMatGrps.Where(m => m.MatGrpID == newMatGrpId).SingleOrDefault();
                    if (wbMatGrp != null)
                    {
                        MatGrpDataGrid.SelectedItem = wbMatGrp;
                    }
                    isAddNewMaterialList = false;
                }
                else { MatGrpDataGrid.SelectedIndex = 0; }
                   
            }
        }

        /// <summary>
        /// Starts two independent loads, the catalog and the group rows, so their completion order
        /// is not fixed.
        /// </summary>
        private void GetMaterialGrpData(int matGrpId)
        {
            domainContext.wbMatGrpDataViews.Clear();
            GetMaterialType();
            domainContext.Load(domainContext.GetwbMatGrpDataByMatGrpIdQuery(matGrpId)).Completed += OnGetwbMatGrpDataCompleted;
        }

        private void OnGetwbMatGrpDataCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;

            listMatGrpDataView = (sender as LoadOperation<wbMatGrpDataView>).Entities.ToList();
            dgPriceList.ItemsSource = listMatGrpDataView;

            // This runs only after the group rows arrive. It reads listMatTypes, which
            // GetMaterialGrpData reloads at the same moment, so it may see the list from the
            // previous load; if no material load has finished yet, the split runs when it does.
            if (listMatTypes != null) getListMatsForMaterialTypePopup(listMatTypes, listMatGrpDataView);
        }

        #endregion

        #region RegisterEvents

        private void RegisterEvents()
        {
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            MatGrpDataGrid.SelectionChanged += new SelectionChangedEventHandler(MatGrpDataGrid_SelectionChanged);
        }
        #endregion

        #region Populate priceList
        private void GetMaterialGroupData()
        {
            // SelectedItem can be null when the grid has been cleared; in that case nothing is
            // loaded and the selected id and name stay unchanged.
            var wbMatGrup = MatGrpDataGrid.SelectedItem as wbMatGrp;

            if (wbMatGrup != null)
            {
                selectedMatGrpId = wbMatGrup.MatGrpID;
                selectedMatGrpName = wbMatGrup.MatGrpName;
                GetMaterialGrpData(wbMatGrup.MatGrpID);
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // SubmitChanged uses IsBusy to refuse to submit while any load or submit is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        #endregion

        #region Event Handler

        private void MatGrpDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetMaterialGroupData();
        }

        private void dgPriceList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first pushes the cell value into the entity, so that HasChanges reflects
            // the edit before UpdateMaterialGroupData runs.
            dgPriceList.CommitEdit();
            this.UpdateMaterialGroupData();
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            // Maps currency id to currency name for the dialog. If the currency set is empty, the
            // click does nothing.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            if (this.domainContext.Currencies.Count > 0)
            {
                foreach (Currency cur in this.domainContext.Currencies)
                {
                    dic.Add(cur.CurrencyID, cur.CurrencyName);
                }

                if (dic.Count > 0)
                {
                    NewListMaterials customInputBox = new NewListMaterials("Material list title:", "Currency:", dic);
                    customInputBox.Closed += new EventHandler(customInputBox_Closed);
                    customInputBox.Show();
                }
            }
        }

        private void customInputBox_Closed(object sender, EventArgs e)
        {
            NewListMaterials customInputBox = sender as NewListMaterials;
            // DialogResult is nullable; only a true result creates the list.
            if (customInputBox.DialogResult.GetValueOrDefault() && customInputBox.DialogResult.HasValue)
            {
                int key = customInputBox.KeyValue;
                var value = customInputBox.TextValue;
                // Next id is the largest existing id plus one, so for groups 1, 2 and 5 it is 6,
                // and for an empty set it is 1. This local shadows the field, so the field keeps
                // its earlier value, and OnGetwbMatGrpCompleted searches for that value after
                // OnAddNewCompleted.
                int newMatGrpId = (this.domainContext.wbMatGrps.Count > 0) ? this.domainContext.wbMatGrps.Max(x => x.MatGrpID) + 1 : 1;
                wbMatGrp wbMatgrp = new wbMatGrp { MatGrpID = newMatGrpId, CurrencyID = key, MatGrpName = value };
              
                this.MatGrpDataGrid.CommitEdit();
                this.domainContext.wbMatGrps.Add(wbMatgrp);
                // SubmitChanged may return without submitting (busy, no changes, validation
                // errors); in that case the new group stays in the context unsubmitted.
                this.SubmitChanged(OnAddNewCompleted);
            }
        }

        private void btnDup_Click(object sender, RoutedEventArgs e)
        {
            CopyMaterialList();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteMaterialList();
        }

        private void btnAddMaterial_Click(object sender, RoutedEventArgs e)
        {
            AddMaterialData();
        }

        private void btnRemoveMaterial_Click(object sender, RoutedEventArgs e)
        {
            DeleteMaterialData();
        }
        #endregion

        #region UpdateEntity
        private void UpdateMaterialGroupData()
        {
            // Skipped when nothing changed or a submit is already running. A selected price-list
            // row is also required, otherwise the changes stay pending.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
            {
                var wbMaterialGroupDataView = this.dgPriceList.SelectedItem as wbMatGrpDataView;
                if (wbMaterialGroupDataView != null)
                {
                    //Casting because of to the DA(decimal(19,10))
                    if (wbMaterialGroupDataView.HrsPerUnit != null)
                    {
                        // Example: 123456789.0123456789 prints as 20 characters and is rejected.
                        // RejectChanges discards every pending change in the context, not just
                        // this row.
                        if (wbMaterialGroupDataView.HrsPerUnit.Value.ToString().Length > 19)
                        {
                            this.domainContext.RejectChanges();
                            return;
                        }
                    }
                    this.domainContext.SubmitChanges().Completed += OnUpdateMaterialGroupDataCompleted;
                }
            }
        }

        private void OnUpdateMaterialGroupDataCompleted(object sender, EventArgs e)
        {
            // Failures are only reported; no data is reloaded.
            RIAHelper.CheckError(sender as OperationBase);
        }
        #endregion

        #region Rename, Add, Delete

        /// <summary>
        /// Each catalog material is matched to a row by both MatID and IndexNo. Example: with
        /// catalog A(3,1) and B(4,1) and rows containing only A, the add list is [B] and the delete
        /// list is [A]. Both lists are rebuilt from empty on every call.
        /// </summary>
        void getListMatsForMaterialTypePopup(List<wbMat> wbMatList, List<wbMatGrpDataView> wbMatListView)
        {
            wbMatGrpDataView wbMatItem;
            listMatTypesForAdd = new List<wbMat>();
            listMatTypesForDelete = new List<wbMat>();

            foreach (wbMat item in wbMatList)
            {
                wbMatItem = new wbMatGrpDataView();
                wbMatItem = wbMatListView.Where(matItem => matItem.MatID == item.MatID && matItem.IndexNo == item.IndexNo).FirstOrDefault();
                if (wbMatItem == null)
                {
                    listMatTypesForAdd.Add(item);
                }
                else
                {
                    listMatTypesForDelete.Add(item);
                }
            }
        }

        private void AddMaterialData()
        {
            // The popup is built from the list computed at the last split, so it reflects the most
            // recent completed pair of loads.
            var wbMaterialTypePopup = new MaterialTypePopup(this.listMatTypesForAdd);
            wbMaterialTypePopup.lstMat.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
            wbMaterialTypePopup.Title = WorkBook.SharedResources.Language.Strings.IDS_MATERIALPRICELIST_MATERIALSETUP;
            wbMaterialTypePopup.TitleTB.Text = WorkBook.SharedResources.Language.Strings.IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE;
            wbMaterialTypePopup.Show();
            wbMaterialTypePopup.Closed += new EventHandler(MatTypePopup_Closed);
        }

        private void DeleteMaterialData()
        {
            var wbMaterialTypePopup = new MaterialTypePopup(this.listMatTypesForDelete);
            wbMaterialTypePopup.Title = WorkBook.SharedResources.Language.Strings.IDS_MATERIALPRICELIST_MATERIALSETUP;
            wbMaterialTypePopup.TitleTB.Text = WorkBook.SharedResources.Language.Strings.IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_DELETE;
            wbMaterialTypePopup.lstMat.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
            wbMaterialTypePopup.Show();
            wbMaterialTypePopup.Closed += new EventHandler(MatTypeDeletePopup_Closed);
        }

        private void CopyMaterialList()
        {
            // 0 means no group has been selected since the view was created.
            if (selectedMatGrpId != 0)
            {
                this.MatSetupMatListDup(selectedMatGrpId);
            }
            else
            {
                WorkBookMessageInputBox dupBox = new WorkBookMessageInputBox("WorkBook",
                                                                    WorkBook.SharedResources.Language.Strings.IDS_PLEASESELECTANITEM,
                                                                                        MessageBoxButtons.OK,
                                                                                                MessageBoxType.None);
                dupBox.Show();
            }
        }

        private void DeleteMaterialList()
        {
            if (selectedMatGrpId != 0)
            {
                WorkBookMessageInputBox confirmDeleteBox = new WorkBookMessageInputBox("WorkBook",
                                                                                       WorkBook.SharedResources.Language.Strings.IDS_DELETESELECTEDITEM,
                                                                                       MessageBoxButtons.OKCancel,
                                                                                       MessageBoxType.Question);
                // The delete runs only from the Closed handler, and only when OK was pressed.
                confirmDeleteBox.Closed += new EventHandler(confirmDeleteBox_Closed);
                confirmDeleteBox.Show();
            }
            else
            {
                WorkBookMessageInputBox confirmDeleteNoSelectionBox = new WorkBookMessageInputBox("WorkBook",
                                                                                                  WorkBook.SharedResources.Language.Strings.IDS_PLEASESELECTANITEM,
                                                                                                  MessageBoxButtons.OK,
                                                                                                  MessageBoxType.None);
                confirmDeleteNoSelectionBox.Show();
            }
        }

        private void MaterialListAdd(string title)
        {
            domainContext.MaterialListAdd(title, null).Completed += OnMaterialListAddCompleted;
        }

        private void MatSetupMatListDup(int? matGrpID)
        {
            // Shares OnMaterialListAddCompleted, which reads the operation's int value as the id
            // of the group to reselect.
            domainContext.MatSetupMatListDup(matGrpID, null).Completed += OnMaterialListAddCompleted;
        }

        private void MaterialListDelete(int? matGrpID)
        {
            domainContext.MaterialListDelete(matGrpID).Completed += OnMaterialListDeleteCompleted;
        }

        private void MaterialListRename(int matGrpID, string newMaterialListTitle)
        {
            // On completion the renamed group, which is still selectedMatGrpId, is reselected
            // after the reload.
            domainContext.MaterialListRename(matGrpID, newMaterialListTitle).Completed += OnMaterialListRenameCompleted;
        }

        private void MaterialListAddMaterialItems(int matGrpID, string matTypeItems)
        {
            domainContext.MaterialListAddMaterialItems(matGrpID, matTypeItems).Completed += OnMaterialListAddMaterialItemsCompleted;
        }

        // EVENTS
        private void confirmDeleteBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmDeleteBox = sender as WorkBookMessageInputBox;
            if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
            {
                // Uses the selected id at the time the box closes, not at the time of the click.
                MaterialListDelete(selectedMatGrpId);
            } 
        }

        private void MatTypePopup_Closed(object sender, EventArgs e)
        {
            var wbMatTypePopup = sender as MaterialTypePopup;
            if (wbMatTypePopup.DialogResult.GetValueOrDefault() && wbMatTypePopup.DialogResult.HasValue)
            {
               // The popup's selected items are passed as a single string, exactly as the popup
               // returns them.
               MaterialListAddMaterialItems(selectedMatGrpId, wbMatTypePopup.SelectedMatTypeItems);
            }
        }

        private void MatTypeDeletePopup_Closed(object sender, EventArgs e)
        {
            var wbMatTypePopup = sender as MaterialTypePopup;
            if (wbMatTypePopup.DialogResult.GetValueOrDefault() && wbMatTypePopup.DialogResult.HasValue)
            {
                // Shares the add-items completion handler, so the rows and the split lists are
                // reloaded the same way.
                domainContext.MaterialListDeleteMaterialItems(selectedMatGrpId, wbMatTypePopup.SelectedMatTypeItems).Completed += OnMaterialListAddMaterialItemsCompleted;
            }
        }

        private void OnMaterialListAddCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            isAddNewMaterialList = true;
            // The operation's returned value becomes the group to select once the reload finishes.
            newMatGrpId = (int)(sender as InvokeOperation<int>).Value;
            GetMaterialGrp();
        }

        private void OnMaterialListDeleteCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            GetMaterialGrp();
        }

        private void OnMaterialListRenameCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            isAddNewMaterialList = true;
            newMatGrpId = selectedMatGrpId;
            GetMaterialGrp();
        }

        private void OnMaterialListAddMaterialItemsCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // Calls the base view's OnSubmitChanged with this view's path before reloading the
            // rows; the reload also rebuilds the popups' split lists.
            OnSubmitChanged(this, "MaterialSettings/MaterialPriceList");
            GetMaterialGrpData(selectedMatGrpId);
        }

        #endregion

       

       private void CurrencyListComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                cb.DisplayMemberPath = "IsoCode";
                // Each row's combo box lists all loaded currencies by IsoCode.
                cb.ItemsSource = this.domainContext.Currencies;
                cb.SelectedValuePath = "CurrencyID";
                // With no Source set, the binding resolves against the row's DataContext, so
                // picking a currency writes that row's CurrencyID.
                Binding binding = new Binding("CurrencyID") { Mode = BindingMode.TwoWay };
                cb.SetBinding(ComboBox.SelectedValueProperty, binding);
            }
        }

        private void MatGrpDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A group edit is submitted as soon as the cell edit ends; errors go to
            // RIAHelper.HandleError.
            this.SubmitChanged(RIAHelper.HandleError);
        }

        private void SubmitChanged(EventHandler e)
        {
            // Returns without submitting while busy, when nothing changed, or when any entity has
            // validation errors; the handler e is then never attached.
            if (this.IsBusy || !this.domainContext.HasChanges || RIAHelper.HasValidationError(this.domainContext)) return;
            // Flushes any open cell edit in the group grid so that it is included in the submit.
            this.MatGrpDataGrid.CommitEdit();
            this.domainContext.SubmitChanges().Completed += e;
        }

        private void OnAddNewCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase)) return;
            // The flag is set before the reload so that OnGetwbMatGrpCompleted tries to reselect
            // newMatGrpId instead of the first row.
            isAddNewMaterialList = true;
            this.LoadData();
        }
    }
}

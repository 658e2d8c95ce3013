/*
 * Shows an editable grid of materials loaded by type 1, with create, delete and merge commands.
 * Each write goes through the shared domain context and, if it completes without error, reloads
 * the grid via GetMaterial. isAddNew and newMatId carry the row to select across that reload,
 * which is either the newly created row or the merge target. Cell edits are committed and
 * submitted immediately. The act list loads separately and feeds each row's combo box when that
 * box loads. Property changes on the context drive the busy mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.MaterialSettings 
{
    public partial class StandardMaterialList : BaseUserControlView
    {
        #region Variables
        MaterialSettingDomainContext domainContext;
        /// <summary>
        /// Source for the act combo boxes. It stays null until GetAct completes, so a combo that
        /// loads earlier gets no items.
        /// </summary>
        List<Act> listAct;
        /// <summary>
        /// When set before a reload, OnGetwbMatByMatTypeCompleted selects the row with newMatId
        /// instead of the first row, then clears this flag so it is used only once.
        /// </summary>
        private bool isAddNew;
        private int newMatId;
        private string mergeConfirmMessage;
        /// <summary>
        /// Merge target id, kept because the merge completion handler runs after the popup has
        /// gone.
        /// </summary>
        private int replaceMatId;
        #endregion

        #region Constructors
        public StandardMaterialList()
        {
            InitializeComponent();
            domainContext = new MaterialSettingDomainContext();

            RegisterEvents();

            GetMergeConfirmMessage();
        }
        #endregion

        #region Methods
        protected override void OnLoadData(bool isReload)
        {
            GetMaterial();
            GetDataSourceForComboboxes();
        }

        private void GetMaterial()
        {
            // Clearing first keeps deleted or stale rows from mixing with the reloaded list.
            domainContext.wbMats.Clear();
            domainContext.Load(domainContext.GetwbMatByMatTypeQuery(1)).Completed += OnGetwbMatByMatTypeCompleted;
        }

        private void OnGetwbMatByMatTypeCompleted(object sender, EventArgs e)
        {
            // CheckError returns true on error, so this body runs only on success.
            if (!RIAHelper.CheckError(sender as OperationBase)) // have error => return
            {
                var wbMats = (sender as LoadOperation<wbMat>).Entities;
                dgStandard.ItemsSource = wbMats;
                // An empty result leaves the grid with no selection.
                if (wbMats != null && wbMats.Count() > 0)
                {                    
                    dgStandard.Focus();
                    if (isAddNew)
                    {
                        isAddNew = false;

                        // SingleOrDefault throws if more than one row shares the id.
                        var newMat = wbMats.Where(m => m.MatID == newMatId).SingleOrDefault();
                        if (newMat != null)
                        {
                            // it must be delayed execution
                            Dispatcher.BeginInvoke(() =>
                            {
                                this.dgStandard.SelectedItem = newMat;
                                // Element 4 is the fifth column; scrolling and the current column
                                // both target it.
                                this.dgStandard.ScrollIntoView(newMat, this.dgStandard.Columns.ElementAt(4));
                                this.dgStandard.CurrentColumn = this.dgStandard.Columns.ElementAt(4);
                            });
                        }
                    }
                    else
                    {
                        // Without a pending row, the first row is selected, including after a
                        // delete.
                        dgStandard.SelectedIndex = 0;
                    }
                    
                    dgStandard.UpdateLayout();
                }
            }
        }

        private void GetAct()
        {
            domainContext.Acts.Clear();
            domainContext.Load(domainContext.GetActQuery()).Completed += OnGetActCompleted;
        }

        private void OnGetActCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase)) // have error => return
            {
                // ToList takes a snapshot, so later changes to Acts do not reach the combos.
                listAct = domainContext.Acts.ToList();
            }
        }

        private void GetMergeConfirmMessage()
        {
            // The confirmation text is fetched once, by numeric id, through the helper.
            mergeConfirmMessage = EnumMessageBasicSettingHelper.GetMessage(62944);
        }

        private void MatSetupAddType(int? matTypeId, int? newMatId)
        {
            // The server returns the new material id, which OnMatSetupAddTypeCompleted reads.
            domainContext.MatSetupAddType(matTypeId, newMatId).Completed += OnMatSetupAddTypeCompleted;
        }

        private void MatSetupDel()
        {
            if (dgStandard.SelectedItem != null)
            {
                Client.Controls.WorkBookMessageInputBox msgBox = new Client.Controls.WorkBookMessageInputBox("WorkBook", "Delete this row", Client.Controls.MessageBoxButtons.OKCancel, Client.Controls.MessageBoxType.Question);
                msgBox.Show();
                // Deletion happens only after the user confirms, in confirmBox_Closed.
                msgBox.Closed += confirmBox_Closed;                
            }
            else
            {
                Client.Controls.WorkBookMessageInputBox msgBox = new Client.Controls.WorkBookMessageInputBox("WorkBook", "Please select an item", Client.Controls.MessageBoxButtons.OK, Client.Controls.MessageBoxType.Warning);
                msgBox.Show();
            }
        }

        private void confirmBox_Closed(object sender, EventArgs e)
        {
            var msgBox = sender as Client.Controls.WorkBookMessageInputBox;
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {                
                var selectedMat = dgStandard.SelectedItem as wbMat;
                // Uses the grid selection at the moment the box closes, not when it was opened.
                domainContext.MatSetupDel(selectedMat.MatID).Completed += OnMatSetupDelete;
            }
        }

        private void OnMatSetupDelete(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase)) // have error => return
            {
                GetMaterial();
            }
        }

        private void OnMatSetupAddTypeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase)) // have error => return
            {
                var invokeOperation = sender as InvokeOperation<int>;
                // The cast yields null for any other operation type, and then nothing is reloaded.
                if (invokeOperation != null)
                {
                    isAddNew = true;

                    // invokeOperation return matId
                    newMatId = invokeOperation.Value;
                    GetMaterial();
                }
            }
        }

        private void UpdateMaterial()
        {
            // Skips when nothing has changed or a submit is already running, so only one submit is
            // in flight at a time.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                var selectedMat = dgStandard.SelectedItem as wbMat;
                if (selectedMat != null)
                {
                    // Example: if HrsStartup's string form is 20 characters long, RejectChanges
                    // reverts every pending edit in the context, not just that field, and nothing
                    // is submitted.
                    if ((selectedMat.HrsPerUnit != null && selectedMat.HrsPerUnit.ToString().Length > 19)
                        || (selectedMat.HrsStartup != null && (selectedMat.HrsStartup.Value.ToString().Length > 19))) // won't update because of overmaxlength
                    {
                        domainContext.RejectChanges();
                        return;
                    }
                    domainContext.SubmitChanges().Completed += OnUpdateMaterialCompleted;
                }
            }
        }

        private void OnUpdateMaterialCompleted(object sender, EventArgs e)
        {
            // Only errors are reported; the grid is not reloaded after a save.
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void MergeMaterial()
        {
            if (dgStandard.SelectedItem != null)
            {
                Client.Controls.WorkBookMessageInputBox msgBox = new Client.Controls.WorkBookMessageInputBox("WorkBook", mergeConfirmMessage, Client.Controls.MessageBoxButtons.YesNo, Client.Controls.MessageBoxType.Question);
                msgBox.Show();
                msgBox.Closed += mergeConfirmBox_Closed;
            }
            else
            {
                Client.Controls.WorkBookMessageInputBox msgBox = new Client.Controls.WorkBookMessageInputBox("WorkBook", "Please select an item", Client.Controls.MessageBoxButtons.OK, Client.Controls.MessageBoxType.Warning);
                msgBox.Show();
            }
        }

        private void mergeConfirmBox_Closed(object sender, EventArgs e)
        {
            var msgBox = sender as Client.Controls.WorkBookMessageInputBox;
            // Only Yes proceeds to choosing a merge target.
            if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
            {                
                var selectedMat = dgStandard.SelectedItem as wbMat;
                // Candidates exclude the selected row, so when it is the only row no popup
                // appears.
                var lstMat = domainContext.wbMats.Where(m => m.MatID != selectedMat.MatID).ToList();
                if (lstMat.Count > 0)
                {
                    var materialTypePopup = new MaterialTypePopup(lstMat);
                    materialTypePopup.Show();
                    materialTypePopup.Closed += materialTypePopup_Closed;
                }
            }
        }

        private void materialTypePopup_Closed(object sender, EventArgs e)
        {
            var materialTypePopup = sender as MaterialTypePopup;
            // DialogResult is nullable, and null counts as cancel.
            if(materialTypePopup.DialogResult ?? false)
            {
                var selectedMat = dgStandard.SelectedItem as wbMat;
                if (selectedMat != null)
                {
                    replaceMatId = materialTypePopup.SelectedMatId;
                    domainContext.MatSetupTypeMerge(selectedMat.MatID, materialTypePopup.SelectedMatId).Completed += OnMatSetupTypeMergeCompleted;
                }
            }            
        }

        private void OnMatSetupTypeMergeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase)) // have error => return
            {
                // The add-new selection path is reused so that the merge target is selected after
                // the reload.
                isAddNew = true;
                newMatId = replaceMatId;
                GetMaterial();
            }
        }

        private void RegisterEvents()
        {
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        #region DataSource for Comboboxes
        private void GetDataSourceForComboboxes()
        {
            GetAct();
        }
        #endregion DataSource for Comboboxes

        #endregion

        #region Events and Event Handlers
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // busy mask
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void cmbAct_Loaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                comboBox.ItemsSource = listAct;
                // SelectedValuePath maps each act to its AID, and the two-way binding writes the
                // chosen AID back into the row.
                comboBox.SelectedValuePath = "AID";
                comboBox.SelectedValue = "AID"; 
                var binding = new Binding("AID");
                binding.Mode = BindingMode.TwoWay;

                comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);

                // The binding resolves against the grid's selected row, the one being edited.
                comboBox.DataContext = dgStandard.SelectedItem;
            }
        }

        private void dgStandard_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first puts the edited value into the entity, so HasChanges sees it in
            // UpdateMaterial.
            this.dgStandard.CommitEdit();
            UpdateMaterial();
        }

        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {
            // Adds a material of type 1 with no existing material id.
            MatSetupAddType(1, null);
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MatSetupDel();       
        }

        private void btnMerge_Click(object sender, RoutedEventArgs e)
        {
            MergeMaterial();
        }
        #endregion
    }
}

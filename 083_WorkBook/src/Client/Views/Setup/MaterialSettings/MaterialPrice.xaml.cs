/*
 * Manages material price lists in two linked grids: the upper one shows material groups (wbMatGrp)
 * and the lower one shows the price rows (wbMatGrpDataVw) of the selected group. Both grids are
 * bound to entity sets of one shared MaterialSettingDomainContext, so every load or refresh on
 * that context updates the grids in place. The buttons for creating, duplicating and deleting
 * groups, and for adding or removing materials, each open a dialog and then call a domain
 * operation. When that operation completes, most of them call OnLoadData(Refreshing), which
 * reloads the group list and the selected group's prices. Cell edits are written back with
 * SubmitChanges.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Infrastructure.Navigation; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

#endregion

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class MaterialPrice : BaseUserControlView
    {
        /// <summary>
        /// Single context shared by both grids and every button handler; the queries and operations
        /// below must all go through it so their results land in the entity sets the grids are
        /// bound to.
        /// </summary>
        private MaterialSettingDomainContext domainContext;

        public MaterialPrice()
        {

            this.NewLoadDataMethod = true;

            this.domainContext = new MaterialSettingDomainContext();
            // The grids exist only after InitializeComponent, so the ItemsSource assignments must
            // come after it; the context is created first so its entity sets are ready to bind.
            InitializeComponent();

            // Bound to the entity set itself rather than to a query result, so later Load and
            // Refresh calls show up without rebinding.
            this.DataGridMatGrp.ItemsSource = this.domainContext.wbMatGrps;
            this.DataGridPriceList.ItemsSource = this.domainContext.wbMatGrpDataVws;

        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
           
            switch (e)
            {
                 case LoadDataOperationArgs.Fetching:
                 // Only groups with an ID above 1 are fetched; for example, groups 1, 2 and 5
                 // would show 2 and 5.
                 this.domainContext.Load(this.domainContext.GetwbMatGrpQuery().Where(x => x.MatGrpID > 1));   
                break;
             
                case LoadDataOperationArgs.Refreshing:
                    // Uses the same filter as Fetching so that a refresh never brings back the
                    // groups the first load left out.
                    this.domainContext.Refresh(this.domainContext.GetwbMatGrpQuery().Where(x => x.MatGrpID > 1));
                    // Price rows are re-queried only for a selected group; with no selection the
                    // price grid keeps whatever it last held.
                    if (DataGridMatGrp.SelectedItem != null)
                        this.domainContext.Refresh(this.domainContext.GetwbMatGrpDataVwQuery(((wbMatGrp)DataGridMatGrp.SelectedItem).MatGrpID));

                    break;
                  
            }
        }


        private void btnCreateNew_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            NewMaterialListDlg NewDlg = new NewMaterialListDlg();

            // Show does not block, so the dialog's result is handled in Closed; only an OK result
            // (DialogResult true) adds a group.
            NewDlg.Closed += delegate(object ss, EventArgs ee)
            {
                if (NewDlg.DialogResult.HasValue && NewDlg.DialogResult.Value)
                {
                    var Operation = this.domainContext.MatGrpAdd(NewDlg.NewMatName, NewDlg.NewMatCurrency);
                    Operation.Completed += delegate(object sss, EventArgs eee)
                        {
                            // The refresh runs once MatGrpAdd completes, so the new group appears
                            // in the grid.
                            OnLoadData(LoadDataOperationArgs.Refreshing);
                        };
                }
            };
            NewDlg.Show();

        }

        private void btnDup_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // With no selection the button silently does nothing, unlike Delete and the material
            // buttons, which show a message.
            if (DataGridMatGrp.SelectedItem == null)
                return;

            if(((wbMatGrp)this.DataGridMatGrp.SelectedItem).MatGrpID != 0)
            {
                // The operation's Value is later matched against MatGrpID, so it is treated as the
                // ID of the newly created copy.
                var matCode = this.domainContext.MatSetupMatListDup(((wbMatGrp)this.DataGridMatGrp.SelectedItem).MatGrpID, null);
                matCode.Completed += delegate(object ss, EventArgs ee) 
                {
                    if (matCode.HasError)
                        return;
                    
                    // The group list is refreshed first so that the copy is present in wbMatGrps
                    // before the code looks it up.
                    this.domainContext.Refresh(this.domainContext.GetwbMatGrpQuery().Where(x => x.MatGrpID > 1)).Completed += delegate(object sss, EventArgs eee)
                        {
                            // Single throws if no loaded group, or more than one, has the returned
                            // ID.
                            wbMatGrp newMatGrp = this.domainContext.wbMatGrps.Single(x => x.MatGrpID == matCode.Value);
                            this.DataGridMatGrp.FocusOnNewRow(1, newMatGrp, false);
                        };
                };
            }
        }

        private void btnDelete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
             
            if (DataGridMatGrp.SelectedItem != null)
            {
                WorkBookMessageInputBox confirmDeleteBox;

                confirmDeleteBox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_DELETESELECTEDITEM, MessageBoxButtons.OKCancel, MessageBoxType.Question);

                // The selected group is read when the box closes, not when Delete was clicked, so
                // the group deleted is whichever row is selected at confirmation time.
                confirmDeleteBox.Closed += delegate(object ss, EventArgs ee)
                {
                    if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        this.domainContext.MaterialListDelete(((wbMatGrp)this.DataGridMatGrp.SelectedItem).MatGrpID).Completed += delegate(object sss, EventArgs eee)
                            {
                                OnLoadData(LoadDataOperationArgs.Refreshing);
                               
                            };
                    }
                };
                confirmDeleteBox.Show();
                
              
            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
                inputbox.Show();
               
            }
        }

        private void btnAddMaterial_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (DataGridMatGrp.SelectedItem != null)
            {
                // The group's available materials are requested first, and the popup is built only
                // after they arrive.
                this.domainContext.Refresh(this.domainContext.GetwbMatGrpAvailableMaterialQuery(((wbMatGrp)DataGridMatGrp.SelectedItem).MatGrpID, 1)).Completed += delegate(object ss, EventArgs ee)
                    {
                        List<wbMat> MatDataList = new List<wbMat>();
                        foreach (var item in this.domainContext.wbMatGrpAvailableMaterialResults)
                        {
                            MatDataList.Add(new wbMat
                            {
                                MatID = item.MatId.Value,
                                MatDescription = item.MatDescription,
                                IndexNo = item.IndexNo
                            });
                        }

                        MaterialTypePopup MatTypePopup = new MaterialTypePopup(MatDataList);
                        // Multiple selection makes the popup return SelectedMatTypeItems as a
                        // comma-separated ID list, which is what MaterialListAddMaterialItems
                        // receives.
                        MatTypePopup.lstMat.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
                        MatTypePopup.Title = Strings.IDS_MATERIALPRICELIST_MATERIALSETUP;
                        MatTypePopup.TitleTB.Text = Strings.IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE;

                        MatTypePopup.Closed += delegate(object sss, EventArgs eee)
                            {
                                MaterialTypePopup dlg = sss as MaterialTypePopup;
                                if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                                {
                                    // The group ID is read again from the current selection when
                                    // the popup closes.
                                    var roleCode = this.domainContext.MaterialListAddMaterialItems(((wbMatGrp)this.DataGridMatGrp.SelectedItem).MatGrpID, dlg.SelectedMatTypeItems);
                                    roleCode.Completed += delegate(object ssss, EventArgs eeee) 
                                    {
                                        OnLoadData(LoadDataOperationArgs.Refreshing);
                                    };

                                }


                            };

                        MatTypePopup.Show();

                    };



            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
                inputbox.Show();
                
            }
        }

        private void btnRemoveMaterial_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (DataGridMatGrp.SelectedItem != null)
            {
                List<wbMat> MatDataList = new List<wbMat>();
                // The choices come from the price rows already loaded for the selected group, with
                // no new query; IndexNo is not carried over here.
                foreach (var item in this.domainContext.wbMatGrpDataVws)
                {
                    MatDataList.Add(new wbMat
                    {
                        MatID = item.MatID,
                        MatDescription = item.MatDescription

                    });
                }

                MaterialTypePopup MatTypePopup = new MaterialTypePopup(MatDataList);
                MatTypePopup.lstMat.SelectionMode = System.Windows.Controls.SelectionMode.Multiple;
                MatTypePopup.Title = Strings.IDS_MATERIALPRICELIST_MATERIALSETUP;
                MatTypePopup.TitleTB.Text = Strings.IDS_MATERIALPRICELIST_MATERIALSETUP_CHOOSE_TO_REMOVE;

                MatTypePopup.Closed += delegate(object ss, EventArgs ee)
                {
                    MaterialTypePopup dlg = ss as MaterialTypePopup;
                    if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                    {
                        // Receives the same comma-separated ID string as the add operation, built
                        // by the popup.
                        var roleCode = this.domainContext.MaterialListDeleteMaterialItems(((wbMatGrp)this.DataGridMatGrp.SelectedItem).MatGrpID, dlg.SelectedMatTypeItems);
                        roleCode.Completed += delegate(object sss, EventArgs eee)
                            {
                                OnLoadData(LoadDataOperationArgs.Refreshing);
                               
                            };
                    }


                };
                MatTypePopup.Show();

            }
            else
            {
                WorkBookMessageInputBox inputbox = new WorkBookMessageInputBox("WorkBook", Strings.IDS_PLEASESELECTANITEM, MessageBoxButtons.OK, MessageBoxType.None);
                inputbox.Show();
                
            }
        }

        private void DataGridMatGrp_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            //Load Material List By ID
            if (DataGridMatGrp.SelectedItem != null)
                this.OnLoadData(LoadDataOperationArgs.Refreshing);

        }

        private void DataGridMatGrp_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            // HasChanges skips the submit when the edit changed nothing, and IsSubmitting prevents
            // a second submit from starting while one is still running.
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting)
            {
                // Commits the grid's pending edit before submitting.
                DataGridMatGrp.CommitEdit();
                this.domainContext.SubmitChanges().Completed += delegate(object ss, EventArgs ee) 
                    {                      
                        // Unlike the price grid, a group edit is followed by a full refresh so the
                        // grid shows the saved values.
                        this.OnLoadData(LoadDataOperationArgs.Refreshing);                
                    };
            }
        }

        private void DataGridPriceList_CellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges && !this.domainContext.IsSubmitting && !this.domainContext.IsSubmitting)
            {
                DataGridPriceList.CommitEdit();
                // Price edits are submitted without a follow-up refresh.
                this.domainContext.SubmitChanges();
            }
        }

    }


}

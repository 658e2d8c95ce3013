/*
 * Shows and edits one customer's projects in a grid, with create and delete done through dialogs
 * and hot keys. The customer id arrives through the CustId property. A change to it reloads the
 * grid when the view is active and only marks the view dirty otherwise. Grid edits are submitted
 * at once, except a changed ProjectFolder, which first goes through a server check and a
 * confirmation dialog. On OK, the folder is changed on a second domain context before reloading.
 * After a project is created, its id is kept so the reload can select the new row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
// using ContentControl = Infrastructure.View.ContentControl; (a type no part holds; the file does not use it)
// using DataGrid = System.Windows.Controls.DataGrid; (the project's DataGrid alias names the grid)
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using RowEditEndedEventArgs = System.Windows.Controls.DataGridRowEditEndedEventArgs;
// using Workbook.Silverlight.Controls; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Selvovo.ProjectSetup;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.Server.Services.StorageProvider;
// using WorkBook.Client.Controls.AppSettings; (namespace held by no part)

namespace WorkBook.Client.Views.Selvovo.ProjectSetup
{
    public partial class ProjectSetup : BaseUserControlView
    {
        #region Variables

        private ProjectSetupDomainContext domainContext;
        private StorageProviderDomainContext storageDomainContext;

        /// <summary>
        /// Customer whose projects are shown; it is set only through CustId, which also triggers
        /// the load.
        /// </summary>
        private int? custId = null;
        /// <summary>
        /// Id returned for the last created project; the reload selects that row and falls back to
        /// the first row when no project matches, as with the initial 0.
        /// </summary>
        private int newProjektId = 0;

        private bool resourceChanged = false;
        /// <summary>
        /// Set while a folder-rename check or dialog is pending, so further cell edits do not open
        /// a second one; every exit of that flow resets it.
        /// </summary>
        private bool hasRenameDialog = false;

        #endregion
            
        #region CTor

        public ProjectSetup()
        {
            InitializeComponent();

            domainContext = new ProjectSetupDomainContext();
            storageDomainContext = new StorageProviderDomainContext();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            // The create button is shown only for account types up to 2.
            btnCreateNewProject.SetVisibility(MainPage.Instance.CurrentAccount.UserAcountType <= 2);

            LoadEmpListBasicData();

            PressHotKeys += ProjectSetup_PressHotKeys;
        }

        #endregion

        #region Class Properties

        [Infrastructure.View.UriMapper.UriParameter("custId")]
        public int? CustId
        {
            get { return this.custId; }
            set
            {
                // Only a real change stores the id and triggers a reload; setting the same value
                // again does nothing.
                if (this.custId != value)
                {
                    this.custId = value;
                    
                    NotifyPropertyChanged("CustId");
                    OnLoadData(true);
                }
            }
        }

        public bool ResourceChanged
        {
            get { return this.resourceChanged; }
            set { this.resourceChanged = value; NotifyPropertyChanged("ResourceChanged"); }
        }

        #endregion

        #region Class Methods

        void MsgBox_Closed(object sender, EventArgs e)
        {
            Controls.WorkBookMessageInputBox senderBox = sender as Controls.WorkBookMessageInputBox;

            // Only a Yes answer deletes, and only while a row is still selected; the current
            // user's id is sent with the project id, and completion reloads the list.
            if (senderBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                var selectedItem = this.ListDataGrid.SelectedItem as RessProjekter;
                if (selectedItem != null)
                {
                    this.domainContext.DelProject(WebContext.Current.User.UserID, selectedItem.ProjectId).Completed += new EventHandler(DelProject_Completed);
                }
            }
        }

        public void UpdateCustomerID(int customerID)
        {
            this.CustId = customerID;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (this.CustId.HasValue)
            {
                // Without a customer nothing is loaded; an inactive view is only marked dirty
                // instead of loading now.
                if (this.IsActive)
                {
                    LoadRessProjekterData();
                }
                else
                {
                    this.IsDirty = true;
                }
            }
        }

        #endregion
        
        #region Event Methods

        private void BtnCreateNewProject_Click(object sender, RoutedEventArgs e)
        {
            CreateNewProject();
        }

        private void OnCreateProjectPopupClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox Box = sender as WorkBookMessageInputBox;
            if (Box.DialogResult == true)
            {
                // A title that is empty after trimming creates nothing.
                var hlpText = Box.InputTextBox.Text.Trim();

                var item = this.ListDataGrid.SelectedItem as RessProjekter;

                // When the selected row has a responsible employee and its customer has one too,
                // the customer's responsible employee is passed as owner; otherwise the current
                // user's id is used.
                if (hlpText != string.Empty && item != null && item.ResponsibleEmpId != null && item.Cust != null && item.Cust.RespEmpId != null)
                {
                    this.domainContext.CreateNewResProject(item.Cust.RespEmpId.Value, this.CustId.Value, hlpText).Completed += new EventHandler(CreateNewResProject_Completed);
                }
                else if (hlpText != string.Empty)
                {
                    this.domainContext.CreateNewResProject(WebContext.Current.User.UserID, this.CustId.Value, hlpText).Completed += new EventHandler(CreateNewResProject_Completed);
                }
            }
        }

        private void BtnDeleteProject_Click(object sender, RoutedEventArgs e)
        {
            DeleteSelectedProject();
        }

        private void ListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Runs only when the context holds edits and no operation is in progress, which also
            // blocks reentry while the folder check runs with IsBusy set.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.ListDataGrid.CommitEdit();

                // SingleOrDefault yields null when no project entity is modified, and the changes
                // are then submitted as they are.
                var newProject = domainContext.EntityContainer.GetChanges().ModifiedEntities.OfType<RessProjekter>().SingleOrDefault();
                if (newProject != null)
                {
                    RessProjekter oldProject = (RessProjekter)newProject.GetOriginal();
                    // Comparing with the original values separates a folder rename from other
                    // edits.
                    if (newProject.ProjectFolder != oldProject.ProjectFolder)
                    {
                        if (!hasRenameDialog)
                        {
                            hasRenameDialog = true;
                            IsBusy = true;

                            //Check if old project folder is used in StorageTargets (DMS-Modul)
                            var isUsedOp = domainContext.IsUsedInFolderPath(oldProject.ProjectId);
                            // Only HasError of the check decides the next step; on error the guard
                            // is reset and the edit is rolled back.
                            isUsedOp.Completed += (ss, ee) =>
                                {
                                    IsBusy = false;
                                    var _isUsedOp = (InvokeOperation<bool>)ss;
                                    if (!_isUsedOp.HasError)
                                    {
                                        var messageBox = new WorkBookMessageInputBox("WorkBook",
                                                                                    string.Format(Helper.EnumMessageBasicSettingHelper.GetMessage(64940), oldProject.ProjectFolder, newProject.ProjectFolder),
                                                                                    MessageBoxButtons.OKCancel,
                                                                                    MessageBoxType.Question);
                                        // The dialog shows the old and new folder names. OK
                                        // changes the folder on the storage context behind a
                                        // progress window, and success reloads the view. Failure
                                        // or Cancel rolls back the pending edit. On this path the
                                        // edit itself is not submitted through domainContext.
                                        messageBox.Closed += (sss, eee) =>
                                            {
                                                hasRenameDialog = false;
                                                if (messageBox.MessageBoxResult == MessageBoxResult.OK)
                                                {
                                                    //ProjectFolder for DMS-Module will be changed
                                                    var changeOperation = storageDomainContext.ChangeProjectFolder(oldProject.ProjectId, newProject.ProjectFolder);
                                                    changeOperation.Completed += (ssss, eeee) =>
                                                        {
                                                            if (!changeOperation.HasError)
                                                            {
                                                                base.LoadData();
                                                            }
                                                            else
                                                            {
                                                                domainContext.RejectChanges();
                                                            }
                                                        };

                                                    new OperationInProgressChildWindow(changeOperation).Show();
                                                }
                                                else
                                                {
                                                    domainContext.RejectChanges();
                                                }
                                            };
                                        messageBox.Show();
                                    }
                                    else
                                    {
                                        hasRenameDialog = false;
                                        domainContext.RejectChanges();
                                    }
                                };
                        }
                    }
                    else
                    {
                        // Edits that leave the folder unchanged are submitted at once.
                        domainContext.SubmitChanges().Completed += new EventHandler(OnSubmitChangesCompleted);
                    }
                }
                else
                {
                    domainContext.SubmitChanges().Completed += new EventHandler(OnSubmitChangesCompleted);
                }
            }
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            var submitOperation = (SubmitOperation)sender;

            // A failed submit reloads the data so the grid shows the server state again.
            if (submitOperation.HasError == true)
            {
                this.LoadData();
            }
        }

        private void ProjectSetup_PressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.CreateNewInList)
            {
                CreateNewProject();
            }
            else if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.DeleteInList)
            {
                DeleteSelectedProject();
            }

            // The event is marked handled for every hot key, not only the two acted on.
            e.Handled = true;
        }

        #endregion
        
        #region Methods

        private void LoadEmpListBasicData()
        {
            if (domainContext.EmpListBasics.Count != 0)
                domainContext.EmpListBasics.Clear();

            //This simple load will load all customers
            domainContext.Load(domainContext.GetCustsQuery());

            // Only the employee load has an error handler attached; the customer load above runs
            // without one.
            domainContext.Load(domainContext.GetEmpListBasicsQuery()).Completed += Helper.RIAHelper.HandleError;
        }

        private void LoadRessProjekterData()
        {
            // Pending edits are rejected before clearing, so they are not kept for entities that
            // are removed from the set.
            if (domainContext.HasChanges)
            {
                domainContext.RejectChanges();
            }

            this.domainContext.RessProjekters.Clear();
            // Re-queries the projects of the current customer; CustId must hold a value here.
            domainContext.Refresh(domainContext.GetRessProjekterByIdQuery(CustId.Value)).Completed += GetRessProjekterByIdQuery_Completed;
        }

        private void GetRessProjekterByIdQuery_Completed(object sender, EventArgs e)
        {
            //The Query is returning only the result after the end of query
            ListDataGrid.ItemsSource = domainContext.RessProjekters;

            //Selects a project
            var selItem = domainContext.RessProjekters.Where(x => x.ProjectId == newProjektId).FirstOrDefault();
            
            // Falls back to the first project when none has the remembered id, and leaves no
            // selection when the list is empty.
            if (selItem == null)
                selItem = domainContext.RessProjekters.FirstOrDefault();

            ListDataGrid.SelectedItem = selItem;
        }

        private void CreateNewResProject_Completed(object sender, EventArgs e)
        {
            // Proceeds when CheckError reports no error. Only a positive id is remembered: a
            // result of 57 makes the reload select project 57, while a null or 0 result skips the
            // reload.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false) == true)
            {
                if (((InvokeOperation<int?>)sender).Value is int && ((InvokeOperation<int?>)sender).Value > 0)
                {
                    newProjektId = ((InvokeOperation<int?>)sender).Value.Value;
                    LoadRessProjekterData();
                }
            }
        }        
        
        private void DelProject_Completed(object sender, EventArgs e)
        {
            // The list is reloaded whether or not the delete failed.
            Helper.RIAHelper.CheckError(sender as OperationBase, false);

            LoadRessProjekterData();
        }
        
        private void DomainContext_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // IsBusy follows the context's load and submit state on every property change, which
            // also overrides a value set by hand elsewhere.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void DeleteSelectedProject()
        {
            // Without a selected row, a plain message is shown instead of the confirmation.
            if (this.ListDataGrid.SelectedItem != null)
            {
                var msg = Helper.EnumMessageBasicSettingHelper.GetMessage(60577);
                var _msg = new WorkBookMessageInputBox("Workbook", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
                _msg.Closed += new EventHandler(MsgBox_Closed);
                _msg.Show();
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row to delete", "Delete a row", MessageBoxButtons.OK);
            }
        }

        private void CreateNewProject()
        {
            var msg = "Please provide a project title:";
            // The typed title is handled in OnCreateProjectPopupClosed, which creates the project
            // for the current customer.
            WorkBookMessageInputBox CreateProjekt = new WorkBookMessageInputBox(msg, false);
            CreateProjekt.Closed += new EventHandler(OnCreateProjectPopupClosed);
            CreateProjekt.Show();
        }
        #endregion
    }
}

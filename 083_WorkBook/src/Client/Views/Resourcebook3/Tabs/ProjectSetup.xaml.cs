using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Selvovo.ProjectSetup;

using Infrastructure.View;
using WorkBook.UI.Infrastructure.View.HotKeys;
using WorkBook.UI.Infrastructure.Model;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class ProjectSetup : BaseUserControlView
    {
        private ProjectSetupDomainContext domainContext;

        private int? custId = null;
        private int newProjektId;
        private bool resourceChanged;

        public ProjectSetup()
        {
            InitializeComponent();

            //Create DoaminContext
            domainContext = new ProjectSetupDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;

            // Account types 2 and below may create projects; the hotkey path does not check this.
            int userAcountType = MainPage.Instance.CurrentAccount.UserAcountType;
            bool enableEdit = userAcountType <= 2;

            this.btnCreateNewProject.SetVisibility(enableEdit);
            this.LoadEmpListBasicData();

            // Shift+F2 creates and Shift+F3 deletes. Every hotkey is marked handled, even ones not
            // matched here.
            PressHotKeys += ProjectSetup_PressHotKeys;
        }

        [Infrastructure.View.UriMapper.UriParameter("custId")]
        public int? CustId
        {
            get { return custId; }
            set
            {
                // Reloads only on a real change, so setting the same customer again does no work.
                if (custId != value)
                {
                    custId = value;
                    this.NotifyPropertyChanged("CustId");
                    this.OnLoadData(true);
                }
            }
        }

        public bool ResourceChanged
        {
            get { return this.resourceChanged; }
            set
            {
                this.resourceChanged = value;
                this.NotifyPropertyChanged("ResourceChanged");
            }
        }

        public void UpdateCustomerID(int customerID)
        {
            this.CustId = customerID;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Nothing loads until a customer is set. While inactive the view is only marked dirty.
            if (CustId != null)
            {
                if (IsActive) { LoadRessProjekterData(); }
                else { this.IsDirty = true; }
            }
        }

        private void BtnCreateNewProject_Click(object sender, RoutedEventArgs e)
        {
            this.CreateNewProject();
        }

        private void OnCreateProjectPopupClosed(object sender, EventArgs e)
        {
            // The customer may have been cleared while the prompt was open.
            if (CustId == null) return;

            var inputMsgBox = sender as WorkBookMessageInputBox;
            if (inputMsgBox.DialogResult == true)
            {
                var strInput = inputMsgBox.InputTextBox.Text.Trim();
                // Blank or whitespace titles are dropped without a message.
                if (strInput != String.Empty)
                {
                    this.domainContext.CreateNewResProject(WebContext.Current.User.UserID, CustId.Value, strInput).Completed += CreateNewResProject_Completed;
                }
            }
        }

        private void BtnDeleteProject_Click(object sender, RoutedEventArgs e)
        {
            this.DeleteSelectedProject();
        }

        private void MsgBox_Closed(object sender, EventArgs e)
        {
            var msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == MessageBoxResult.Yes)
            {
                // Deletes whatever row is selected when the confirmation closes, which may differ
                // from the row selected when it opened.
                var projekt = this.ListDataGrid.SelectedItem as RessProjekter;
                if (projekt != null)
                {
                    this.domainContext.DelProject(WebContext.Current.User.UserID, projekt.ProjectId)
                        .Completed += DelProject_Completed;
                }
            }
        }

        private void ListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // CommitEdit runs only after the HasChanges check, so a value still in the editor is
            // submitted only if the context already held other changes.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                this.ListDataGrid.CommitEdit();

                this.domainContext.SubmitChanges().Completed += OnSubmitChangesCompleted;
            }
        }

        private void OnSubmitChangesCompleted(object sender, EventArgs e)
        {
            // After a failed save, reloads from the server so the grid stops showing values that
            // were not stored.
            if ((sender as SubmitOperation).HasError)
            {
                this.LoadData();
            }
        }

        private void ProjectSetup_PressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.ShiftF2)
            {
                this.CreateNewProject();
            }
            else if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.ShiftF3)
            {
                this.DeleteSelectedProject();
            }

            e.Handled = true;
        }

        private void LoadEmpListBasicData()
        {
            // Cleared first so a reload does not mix old and new rows.
            if (domainContext.EmpListBasics.Count != 0) domainContext.EmpListBasics.Clear();

            domainContext.Load<EmpListBasic>(domainContext.GetEmpListBasicsQuery()).Completed += RIAHelper.HandleError;
        }

        /// <summary>
        /// Load project data bazed on <see cref="custId"/>
        /// </summary>
        private void LoadRessProjekterData()
        {
            // Unsaved grid edits are thrown away before each reload.
            if (domainContext.HasChanges) domainContext.RejectChanges();

            domainContext.RessProjekters.Clear();

            this.domainContext.Refresh(domainContext.GetRessProjekterByIdQuery(CustId.Value))
                .Completed += GetRessProjekterByIdQuery_Completed;
        }

        private void GetRessProjekterByIdQuery_Completed(object sender, EventArgs e)
        {
            this.ListDataGrid.ItemsSource = this.domainContext.RessProjekters;
            // Prefers the project just created and falls back to the first row. The result is
            // computed but not assigned to anything.
            var projekt = this.domainContext.RessProjekters.Where(x => x.ProjectId == this.newProjektId).FirstOrDefault();
            if (projekt == null) projekt = this.domainContext.RessProjekters.FirstOrDefault();
        }

        private void CreateNewResProject_Completed(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError(false))
            {
                var val = (sender as InvokeOperation<int?>).Value;
                // Only a positive id counts as created; null or zero causes no reload.
                if (val.HasValue && val > 0)
                {
                    this.newProjektId = val.Value;
                    this.LoadRessProjekterData();
                }
            }
        }

        private void DelProject_Completed(object sender, EventArgs e)
        {
            var op = sender as OperationBase;
            // The list is reloaded even after a failed delete, so it matches the server.
            op.CheckError(false);
            this.LoadRessProjekterData();
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting; cell edits are not saved while this is set.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void DeleteSelectedProject()
        {
            if (this.ListDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Workbook",
                    EnumMessageBasicSettingHelper.GetMessage(60577), MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.Closed += MsgBox_Closed;
                msgBox.Show();

            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a row to delete", "Delete a row", MessageBoxButtons.OK);
            }
        }

        private void CreateNewProject()
        {
            WorkBookMessageInputBox inputMsgBox = new WorkBookMessageInputBox("Please provide a project title:", false, null);
            inputMsgBox.Closed += OnCreateProjectPopupClosed;
            inputMsgBox.Show();
        }
    }
}

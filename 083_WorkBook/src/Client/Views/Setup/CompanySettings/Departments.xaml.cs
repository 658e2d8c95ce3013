using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.CompanySettings;
using WorkBook.Server.Services.Setup.CompanySettings.Department;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    /// <summary>
    ///  Department presentation class.
    /// </summary>
    [UriMapping("Setup/CompanySettings/Department")]
    public partial class Departments : BasePageView
    {
        private int compId;
        private int newAfdId;
        private bool entityChanged;

        /// <summary>
        /// Domain context instance.
        /// </summary>
        private DepartmentDomainContext domainContext;

        /// <summary>
        /// Loader instance.
        /// </summary>
        private BatchLoader loader;

        #region Construct
        /// <summary>
        /// Initializes a new instance of the <see cref="Departments" /> class.
        /// </summary>
        public Departments()
        {
            InitializeComponent();

            // Initializes domain context instance.
            this.domainContext = new DepartmentDomainContext();
            this.ResponsibleCombobox.ItemsSource = this.domainContext.Emps;
            this.DepartmentListBox.ItemsSource = this.domainContext.RessSelAfds;
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;
            this.domainContext.RessSelAfds.EntityAdded += RessSelAfds_EntityAdded;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs on every load and reload, so both entity sets are emptied before refetching for the
        /// current company.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Get current Company ID.
            // Title, User profile, Current Company, ... will be updated when OnLoadData was called.
            this.compId = MainPage.Instance.CurrentCompany.CompID;

            // Clear entity set.
            this.domainContext.RessSelAfds.Clear();
            this.domainContext.Emps.Clear();

            // A fresh loader per call runs the responsible list and departments as one batch, so
            // OnBatchLoaderDone sees both sets filled.
            this.loader = new BatchLoader(this.domainContext);

            // Get responsible list.
            this.loader.Add(this.domainContext.GetResponsibleQuery(this.compId));

            // Get departments
            this.loader.Add(this.domainContext.GetDepartmentQuery(this.compId));

            // Execute
            this.loader.Execute(this.OnBatchLoaderDone);
        }

        /// <summary>
        /// After a create or merge, the department with newAfdId is reselected; otherwise the first
        /// department, or none when the list is empty.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.entityChanged)
            {
                // Select entity.
                var selectedAfd = this.domainContext.RessSelAfds.Where(p => p.AfdID == this.newAfdId).FirstOrDefault();
                if (selectedAfd != null)
                {
                    this.DepartmentListBox.SelectedItem = selectedAfd;
                }

                // Cleared here so a later plain reload falls back to selecting the first item.
                this.entityChanged = false;
            }
            else
            {
                this.DepartmentListBox.SelectedItem = this.domainContext.RessSelAfds.FirstOrDefault();
            }
        }

        /// <summary>
        /// Every department loaded or added gets the edit handler, so each property change can
        /// trigger a save.
        /// </summary>
        private void RessSelAfds_EntityAdded(object sender, EntityCollectionChangedEventArgs<RessSelAfd> e)
        {
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += Entity_PropertyChanged;
            }
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only data properties count; RIA bookkeeping properties such as validation or change
            // state are ignored.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                // When name is empty
                if (e.PropertyName.Equals("AfdNavn") && this.NameTextBox.Text.Trim().Equals(string.Empty))
                {
                    // A blank name is not saved; RejectChanges undoes every pending change in the
                    // context, not just the name.
                    this.domainContext.RejectChanges();
                }
                else
                {
                    this.UpdateRessSel();
                }
            }
        }

        /// <summary>
        /// Submits domain context is edited
        /// </summary>
        private void UpdateRessSel()
        {
            // Skipped while loading or submitting so a second submit cannot start during one in
            // flight.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

        /// <summary>
        /// Shows/Hides IsBusy display when the domain context is loading/submitting.
        /// </summary>
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raised for any context property change; busy covers both loading and submitting.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        /// <summary>
        /// Handles the SelectionChanged event of the DepartmentListBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void DepartmentListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.NewBindingCombobox();            
        }

        /// <summary>
        /// Handles the SelectionChanged event of the ResponsibleCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void ResponsibleCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.NewBindingCombobox();
        }

        /// <summary>
        /// Handle new binding combobox.
        /// </summary>
        private void NewBindingCombobox()
        {
            // The binding is rebuilt on every selection change so the responsible combobox always
            // edits AfdAnsvarRessID of the department now selected.
            Binding myBinding = new Binding("AfdAnsvarRessID");
            myBinding.Mode = BindingMode.TwoWay;
            myBinding.Source = this.DepartmentListBox.SelectedItem;
            this.ResponsibleCombobox.SetBinding(Selector.SelectedValueProperty, myBinding);
        }

        /// <summary>
        /// Creates a new Department.
        /// </summary>
        private void NewDepartmentButton_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox inputBoxNewVoucher = null;
            inputBoxNewVoucher = new WorkBookMessageInputBox("Department", false, null);
            inputBoxNewVoucher.Title = "Create";
            inputBoxNewVoucher.Closed += this.InputBoxCreateNewVoucher_Closed;
            inputBoxNewVoucher.Show();
        }

        /// <summary>
        /// Handles the Closed event of the InputBoxCreateNewVoucher control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void InputBoxCreateNewVoucher_Closed(object sender, EventArgs e)
        {
            var inputBoxWindow = sender as WorkBookMessageInputBox;
            // Cancel or a name that is only whitespace creates nothing.
            if (inputBoxWindow.DialogResult == true && !inputBoxWindow.Result.Trim().Equals(string.Empty))
            {
                this.domainContext.CompDepCreate(this.compId, inputBoxWindow.Result, null).Completed += this.OnCreateNewDepartments_Completed;
            }
        }

        /// <summary>
        /// Called when create new Departments completed.
        /// </summary>
        private void OnCreateNewDepartments_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.entityChanged = true;

                // The server returns the new department id, which OnBatchLoaderDone uses to select
                // it after reload.
                this.newAfdId = (sender as InvokeOperation<int>).Value;
                this.LoadData();
            }
        }

        /// <summary>
        /// Deletes selected Department.
        /// </summary>
        private void DeleteDepartmentButton_Click(object sender, RoutedEventArgs e)
        {
            // Assumes a selected item whenever the list is not empty.
            if (this.domainContext.RessSelAfds.Count > 0)
            {
                var selectedAfd = (this.DepartmentListBox.SelectedItem as RessSelAfd);
                this.domainContext.CompDepDelete(this.compId, selectedAfd.AfdID, false).Completed += this.OnDeleteDepartments_Completed;
            }
        }

        /// <summary>
        /// Called when delete departments completed.
        /// </summary>
        private void OnDeleteDepartments_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // A false result means the server did not delete, so the list is left as is.
                var result = (sender as InvokeOperation<bool>).Value;
                if (result)
                {
                    this.LoadData();
                }
            }
        }

        /// <summary>
        /// Merges selected Department to other one.
        /// </summary>
        private void MergeDepartmentButton_Click(object sender, RoutedEventArgs e)
        {
            // Merging needs at least two departments: the source and one target.
            if (this.domainContext.RessSelAfds.Count > 1)
            {
                WorkBookMessageInputBox confirmDelInputBox = new WorkBookMessageInputBox("Workbook", EnumMessageBasicSettingHelper.GetMessage(62231), MessageBoxButtons.OKCancel, MessageBoxType.Question);
                confirmDelInputBox.Closed += this.DeleteConfirmMessageBox_Closed;
                confirmDelInputBox.Show();
            }
        }

        /// <summary>
        /// Handles the Closed event of the DeleteConfirmMessageBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DeleteConfirmMessageBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wbMessageBoxWindow = sender as WorkBookMessageInputBox;
            if (wbMessageBoxWindow.MessageBoxResult == MessageBoxResult.OK)
            {
                MergeDepartmentPopup popup;
                RessSelAfd newRess = this.DepartmentListBox.SelectedItem as RessSelAfd;
                // The selected department is left out so it cannot be merged into itself.
                popup = new MergeDepartmentPopup(this.domainContext.RessSelAfds.Where(item => item.AfdID != newRess.AfdID).ToList());
                popup.Closed += MergePopup_Closed;

                popup.Show();
            }
        }

        /// <summary>
        /// Handles the Closed event of the MergePopup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void MergePopup_Closed(object sender, EventArgs e)
        {
            var popup = sender as MergeDepartmentPopup;
            if (popup.DialogResult == true)
            {
                var selectedAfd = (this.DepartmentListBox.SelectedItem as RessSelAfd);
                // The merge target is remembered so it becomes the selection after the reload.
                this.newAfdId = popup.SelectedAfdId;
                this.domainContext.CompDepMerge(this.compId, selectedAfd.AfdID, popup.SelectedAfdId).Completed += this.OnMergeDepartments_Completed;
            }
        }

        /// <summary>
        /// Called when department merged.
        /// </summary>
        private void OnMergeDepartments_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.entityChanged = true;
                this.LoadData();
            }
        }
        #endregion
    }
}

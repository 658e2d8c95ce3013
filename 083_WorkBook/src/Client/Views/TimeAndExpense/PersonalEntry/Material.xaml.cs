/*
 * Runs a page where material registrations for the employee chosen in the left menu are listed in
 * a grid, added by job, duplicated, deleted, approved and saved to a domain service. One
 * MaterialDomainContext holds both the material lookup (wbMatGrpDataViews) and the registrations.
 * Materials load first, and their completion starts the registration load, so the material combo
 * boxes and converter have data. A change in the menu's resource selector updates the employee id
 * and reloads only while this page is the frame's content. After adds and duplicates the page
 * reloads and the isFocus flag selects the newest row, while IsBusy, mirroring the context's
 * loading and submitting, makes most loads and submits skip.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Time;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ComponentModel;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [LoadData("MaterialSettings/MaterialPriceList")]
    [UriMapping("TimeAndMaterial/PersonalEntry/Materials")]
    public partial class Material : BasePageView
    {
        private int uid;
        
        /// <summary>
        /// Employee whose registrations are shown. It is zero until read from
        /// TimeMaterialSubMenu.EmpID, and is passed to the registration query, the approve
        /// operations and the add-job sidebar.
        /// </summary>
        private int empId;
        
        /// <summary>
        /// Dialog texts looked up once by message id. Index 0 confirms a delete and index 1
        /// confirms approving a single row.
        /// </summary>
        private string[] messages;
        
        /// <summary>
        /// Set just before a new or duplicated row is submitted. The next successful registration
        /// load selects the row with the largest RegId and clears it.
        /// </summary>
        private bool isFocus;
        
        /// <summary>
        /// Shell page whose left menu supplies the employee id and raises the selection change this
        /// page reloads on.
        /// </summary>
        private MainPage parent = MainPage.Instance;

        /// <summary>
        /// Passed to LoadData as its reload flag. OnLoadData clears it the first time it runs with
        /// isReload false, so later calls that pass it take the non-reload branch.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Single context shared by every load, submit and invoke on this page. Its entity sets
        /// feed the grid and the material lookup, and its PropertyChanged drives IsBusy.
        /// </summary>
        private MaterialDomainContext domainContext = new MaterialDomainContext();
        
        public Material()
        {
            InitializeComponent();
            uid = WebContext.Current.User.UserID;
            
            messages = new string[3];
            messages[0] = EnumMessageBasicSettingHelper.GetMessage(61187);
            messages[1] = EnumMessageBasicSettingHelper.GetMessage(60996);
            messages[2] = EnumMessageBasicSettingHelper.GetMessage(63413);
            
            this.Loaded += Material_Loaded;
            
            // Loading and submitting are mirrored into IsBusy, which the load and submit helpers
            // check before starting.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            
            // The page stays subscribed to the menu; OnLeftMenuChanged checks the frame content,
            // so changes made while another page is shown do not reload this one.
            parent.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += OnLeftMenuChanged;
        }
        
        protected override void OnLoadData(bool isReload)
        {
            // On reload both loads are requested. GetMaterialRegistrations is skipped if the
            // materials load has already made the page busy, and GetMaterialCompleted requests the
            // registrations once the materials arrive in either case.
            if (isReload)
            {
                GetMaterials();
                GetMaterialRegistrations();
            }
            else
            {
                // Only the materials are requested here; their completion handler loads the
                // registrations. The first-load flag is then cleared.
                GetMaterials();
                this.isFirstLoad = false;
            }
        }
        
        #region Function
        
        /// <summary>
        /// Check the current view is Materials view
        /// </summary>
        /// <returns>True or false</returns>
        private bool NavigationToMaterials()
        {
            return (this == MainPage.Instance.Frame.Content);
        }
        
        #endregion
        
        #region Events
        
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-evaluated on every property change of the context, so IsBusy drops back to false
            // once neither a load nor a submit is running.
            this.IsBusy = (this.domainContext.IsLoading || this.domainContext.IsSubmitting);
        }
        
        private void OnLeftMenuChanged()
        {
            // The id is stored even when the page is not shown, so it is current the next time the
            // page loads.
            empId = parent.Menu.TimeMaterialSubMenu.EmpID;
            if (parent.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null &&
                NavigationToMaterials())
            {
                LoadData(this.isFirstLoad);
            }
        }
        
        private void Material_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                Binding bindMatCost = new Binding("MaterialId")
                {
                    Converter = new MaterialConverter(),
                    ConverterParameter = domainContext.wbMatGrpDataViews.ToList(),
                    Mode = BindingMode.TwoWay
                };
                textBlock.SetBinding(TextBlock.TextProperty, bindMatCost);
            }

            // Zero means the employee is not known yet. The id is taken from the menu the first
            // time a material cell loads and updated when the menu selection changes.
            if (empId == 0)
            {
                empId = parent.Menu.TimeMaterialSubMenu.EmpID;
            }
        }

        /// <summary>
        /// Select the text of the TextBox when it is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        private void OnDeleteCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            // The dialog's Closed handler removes the row selected when the dialog closes, not one
            // captured here.
            if (MaterialDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", messages[0], MessageBoxButtons.OKCancel, MessageBoxType.Question);
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageBox.Closed += new EventHandler(MsgBoxDeleteTextMessage_Closed);
                messageBox.Show();
            }
        }
        
        private void MsgBoxDeleteTextMessage_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dismissMessageBox = sender as WorkBookMessageInputBox;
            if (dismissMessageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var entity = MaterialDataGrid.SelectedItem as MaterialRegistration;
                // Rows with validation errors are left in place. A removal is sent at once unless
                // the page is busy, in which case it waits in the change set for the next submit.
                if (entity != null && !entity.HasValidationErrors)
                {
                    domainContext.MaterialRegistrations.Remove(entity);
                    if (!this.IsBusy && domainContext.HasChanges)
                    {
                        RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                    }
                }
            }
        }
        
        private void OnMatRegDuplicateClick(object sender, RoutedEventArgs e)
        {
            if (MaterialDataGrid.SelectedItem != null)
            {
                var entityIn = MaterialDataGrid.SelectedItem as MaterialRegistration;

                // The copy keeps job, customer, date, material, description and quantity, but it
                // starts unapproved with Focus true and no copied RegId.
                MaterialRegistration entityOut = new MaterialRegistration()
                {
                    Customer = entityIn.Customer,
                    JobId = entityIn.JobId,
                    JobName = entityIn.JobName,
                    Date = entityIn.Date,
                    MaterialId = entityIn.MaterialId,
                    Description = entityIn.Description,
                    Quantity = entityIn.Quantity,
                    Approved = false,
                    Focus = true,
                    CustId = entityIn.CustId
                };
                
                domainContext.MaterialRegistrations.Add(entityOut);
                // If busy, the copy stays added but unsaved until a later submit. Otherwise it is
                // saved, and OnSubmitAndReloadData reloads so the row with the largest RegId is
                // selected.
                if (!this.IsBusy)
                {
                    isFocus = true;
                    domainContext.SubmitChanges().Completed += OnSubmitAndReloadData;
                }
            }
        }
        
        private void OnAddJobClick(object sender, RoutedEventArgs e)
        {
            ShowAddJobSidebar(null);
        }

        private void OnAddJobTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Enter with non-blank text: a number is taken as a job id and added directly, and any
            // other text opens the add-job sidebar with that text as search term.
            if (e.Key == Key.Enter && AddJobTextBox.Text.Trim().Length > 0)
            {
                if (GUI.IsNumber(AddJobTextBox.Text.Trim()))
                {
                    int jobId = 0;
                    // If GUI.IsNumber accepts text that an int cannot hold, such as 9999999999,
                    // TryParse fails and nothing is added.
                    if (int.TryParse(AddJobTextBox.Text.Trim(), out jobId))
                    {
                        JobMatRegAdd(jobId);
                    }
                }
                else
                {
                    ShowAddJobSidebar(AddJobTextBox.Text.Trim());
                }
            }
        }
        
        private void OnApproveAllClick(object sender, RoutedEventArgs e)
        {
            // Skipped while the context loads or submits, or when it holds no registrations. One
            // server call covers all rows of empId.
            if (!this.domainContext.IsLoading &&
                !this.domainContext.IsSubmitting &&
                   this.domainContext.MaterialRegistrations.Count != 0)
            {
                domainContext.JobMatRegAdd2JobMatExpMulti(this.empId).Completed += JobMatRegAdd2JobMatExpMultiCompleted;
            }
        }

        private void JobMatRegAdd2JobMatExpMultiCompleted(object sender, EventArgs e)
        {
            // The registrations are reloaded even when CheckError reports a failure, so the grid
            // shows what the server holds.
            RIAHelper.CheckError(sender as OperationBase, "", "", false);
            GetMaterialRegistrations();
        }
        #endregion
        
        #region Customer Column
        
        private void OnCustomerGridLoaded(object sender, RoutedEventArgs e)
        {
            Grid grid = sender as Grid;
            if (grid != null)
            {
                if (grid.Children.Count > 0)
                {
                    // The removal is deferred through the dispatcher, so it runs after the Add
                    // below. With one old child the grid goes from [old] to [old, new] and then to
                    // [new]; an empty grid just gets the new control.
                    this.Dispatcher.BeginInvoke(() => grid.Children.RemoveAt(0));
                }
                
                grid.Children.Add(new CustomerNavigation("Customer", "CustId"));
            }
        }
        
        #endregion
        
        #region Material Column
        
        /// <summary>
        /// Load Material name in Material Column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaterialComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            ComboBox comboMaterial = sender as ComboBox;
            if (comboMaterial != null)
            {
                var matRegis = MaterialDataGrid.SelectedItem as MaterialRegistration;
                comboMaterial.DataContext = MaterialDataGrid.SelectedItem;
                // Rows with a material group see only materials of that group, and rows without
                // one see every material. The row is taken from the grid's selected item.
                comboMaterial.ItemsSource = domainContext.wbMatGrpDataViews.Where(m => (m.MatGrpID == matRegis.MatGrpId) || (!matRegis.MatGrpId.HasValue));
                comboMaterial.DisplayMemberPath = "MatDescription";
                comboMaterial.SelectedValuePath = "MatID";
                comboMaterial.SelectedValue = "MaterialId";
                // The two-way binding keeps the combo's selected MatID and the row's MaterialId in
                // step.
                Binding annotationMat = new Binding("MaterialId") { Mode = BindingMode.TwoWay };
                comboMaterial.SetBinding(ComboBox.SelectedValueProperty, annotationMat);
            }
        }
        
        private void OnMaterialComboBoxSelectChange(object sender, SelectionChangedEventArgs e)
        {
            if (MaterialDataGrid.SelectedItem != null)
            {
                var entity = MaterialDataGrid.SelectedItem as MaterialRegistration;
                if (e.AddedItems.Count > 0)
                {
                    // A change with nothing removed is the first selection made by the binding; it
                    // is written only when the row has no material yet, so loading does not
                    // overwrite an existing MaterialId. Picking another item, where RemovedItems
                    // is not empty, writes its MatID.
                    if (e.RemovedItems.Count > 0 || entity.MaterialId == null)
                    {
                        wbMatGrpDataView mat = e.AddedItems[0] as wbMatGrpDataView;
                        entity.MaterialId = mat.MatID;
                    }
                }
            }
        }
        
        #endregion
        
        #region JobId Column
        
        private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
        {
            AddNavigationControl(sender, "NavigateJobId");
        }

        /// <summary>
        /// Adds the navigation control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="name">The name.</param>
        private void AddNavigationControl(object sender, string name)
        {
            Grid panel = sender as Grid;
            if (panel != null)
            {
                // Add the navigation control to column.
                JobNavigation ctlNavigation = panel.FindVisualChildByName<JobNavigation>(name);
                // The control is created once per cell grid and found by name afterwards, so a
                // cell that loads again gets no second navigation control.
                if (ctlNavigation == null)
                {
                    Binding bindingJobId = new Binding();
                    bindingJobId.Path = new PropertyPath("JobId");
                    // The binding has no source, so it reads JobId from the row data context the
                    // control inherits; OneWay because the control only shows the id.
                    bindingJobId.Mode = BindingMode.OneWay;
                    
                    ctlNavigation = new JobNavigation();
                    ctlNavigation.txtJobId.SetBinding(TextBlock.TextProperty, bindingJobId);
                    ctlNavigation.Name = name;
                    panel.Children.Add(ctlNavigation);
                }
            }
        }
        #endregion
        
        #region Load data
        
        /// <summary>
        /// Gets the material registration.
        /// </summary>
        private void GetMaterialRegistrations()
        {
            if (!this.IsBusy)
            {
                // Clearing first keeps rows of a previously selected employee out of the grid,
                // since the query is filtered by empId.
                domainContext.MaterialRegistrations.Clear();
                domainContext.Load(domainContext.GetMaterialRegistrationsQuery(this.empId)).Completed += GetMaterialRegistrationsCompleted;
            }
        }
        
        /// <summary>
        /// Get Material Registration From server is Complete.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event Argument</param>
        private void GetMaterialRegistrationsCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                var matregis = (sender as LoadOperation<MaterialRegistration>).Entities;
                // The first loaded row is selected before ItemsSource is set. When isFocus is set,
                // this is replaced below by the row with the largest RegId.
                if (matregis.Count() > 0)
                {
                    MaterialDataGrid.SelectedItem = matregis.First();
                }
                MaterialDataGrid.ItemsSource = domainContext.MaterialRegistrations;
                if (isFocus)
                {
                    // Example: with RegIds 10, 12 and 15 loaded the maximum is 15, so row 15 is
                    // selected and isFocus is reset.
                    var entity = domainContext.MaterialRegistrations.Where(x => x.RegId == domainContext.MaterialRegistrations.Max(a => a.RegId)).FirstOrDefault();
                    MaterialDataGrid.SelectedItem = entity;
                    isFocus = false;
                }
            }
        }

        /// <summary>
        /// Get Materials from wbMatGrpDataViews
        /// </summary>
        private void GetMaterials()
        {
            if (!this.IsBusy)
            {
                // Clearing before the load keeps old and new lookup entries from mixing. On
                // success GetMaterialCompleted chains the registration load, so materials are
                // present before rows arrive.
                domainContext.wbMatGrpDataViews.Clear();
                domainContext.Load(domainContext.GetWbMatGrpDataByMatGrpIdQuery()).Completed += GetMaterialCompleted;
            }
        }
        
        /// <summary>
        /// Load Material are completed.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void GetMaterialCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                GetMaterialRegistrations();
            }
        }
        #endregion
        
        #region Operation

        private void JobMatRegDuplicate(int matRegID)
        {
        }

        /// <summary>
        /// Occurs when a duplicated material registration is saved.
        /// Selects the duplicated line in the grid.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void JobMatRegDuplicateCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                var entity = domainContext.MaterialRegistrations.Where(c => c.Focus).FirstOrDefault();
                if (entity != null)
                {
                    MaterialDataGrid.Dispatcher.BeginInvoke(() =>
                    {
                        MaterialDataGrid.SelectedItem = entity;
                        MaterialDataGrid.UpdateLayout();
                        MaterialDataGrid.ScrollIntoView(MaterialDataGrid.SelectedItem, MaterialDataGrid.Columns[0]);
                        entity.Focus = false;
                    });
                }
            }
        }
        
        /// <summary>
        /// Call stored procedure JobMatRegAdd2JobMatExp
        /// If this is successful, item is moved to Details grid.
        /// </summary>
        /// <param name="matRegId"></param>
        private void JobMatRegAdd2JobMatExp(int matRegId)
        {
            // Sends one registration id with the current empId. On success the completion handler
            // reloads the page, and on failure it resets Approved.
            domainContext.JobMatRegAdd2JobMatExp(matRegId, empId).Completed += JobMatRegAdd2JobMatExpCompleted;
        }

        /// <summary>
        /// Occurs when JobMatRegAdd2JobMatExp Completed.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void JobMatRegAdd2JobMatExpCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                // Pending grid edits are committed before the reload replaces the rows.
                MaterialDataGrid.CommitEdit();
                LoadData(this.isFirstLoad);
            }
            else
            {
                // Reset approved
                var entity = MaterialDataGrid.SelectedItem as MaterialRegistration;
                // Approved is cleared on the grid's selected row so it no longer shows as approved
                // after the server reported an error.
                entity.Approved = false;
                MaterialDataGrid.Focus();
            }
        }

        /// <summary>
        /// Check permission to approve material registration.
        /// </summary>
        /// <param name="jobID"></param>
        /// <param name="dateSelect"></param>
        private void AllowMatRegJob(int jobID, DateTime dateSelect)
        {
            domainContext.AllowMatRegJob(jobID, dateSelect.ToString(System.Globalization.CultureInfo.InvariantCulture)).Completed += AllowMatRegJobCompleted;
        }

        /// <summary>
        /// Permission to approve material registration is complete.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllowMatRegJobCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                bool result = (sender as InvokeOperation<bool>).Value;
                if (result)
                {
                    var entity = MaterialDataGrid.SelectedItem as MaterialRegistration;
                    if (entity != null)
                    {
                        SubmitChangeToDomainService();
                    }
                }
                else
                {
                    if (messages != null)
                    {
                        WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("Info", messages[2], MessageBoxButtons.OKCancel, MessageBoxType.Question);
                        messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                        messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                        messageBox.Closed += new EventHandler(MsgBoxTextMessageTwo_Closed);
                        messageBox.Show();
                    }
                }
            }
        }
        
        private void MsgBoxTextMessageTwo_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dismissMessageBox = sender as WorkBookMessageInputBox;
            if (dismissMessageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var disMsg = MaterialDataGrid.SelectedItem as MaterialRegistration;
                var originalDisMsg = disMsg.GetOriginal() as MaterialRegistration;
                if (originalDisMsg != null)
                {
                    disMsg.Date = originalDisMsg.Date;
                }
            }
        }
        
        private void SubmitChangeToDomainService()
        {    
            // Nothing is sent while a load or submit runs or when there are no changes. Such edits
            // stay in the context until a later call finds it idle.
            if (!this.IsBusy && domainContext.HasChanges)
            {
                // CommitEdit moves the edited cell's value into the entity before the change set
                // is submitted.
                MaterialDataGrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        
        
        /// <summary>
        /// Ask for confirmation and call stored procedure
        /// JobMatRegAdd2JobMatExp 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnApproved_Click(object sender, RoutedEventArgs e)
        {
            Button btnApproved = sender as Button;
            if (btnApproved != null)
            {
                var entity = btnApproved.DataContext as MaterialRegistration;
                if (entity != null)
                {
                    // Approval needs both a quantity and a material; otherwise an error box is
                    // shown and nothing is sent.
                    if (entity.Quantity != null && entity.MaterialId != null)
                    {
                        WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("Info", messages[1], MessageBoxButtons.OKCancel, MessageBoxType.Question);
                        messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                        // The row from the button's DataContext travels in Tag, so the Closed
                        // handler approves the row whose button was clicked, whatever is selected
                        // by then.
                        messageBox.Tag = entity;
                        messageBox.Closed += new EventHandler(MsgBoxTextMessage_Closed);
                        messageBox.Show();
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show("Material or quantity is blank.", "Error", MessageBoxButtons.OK);
                    }         
                }
                
            }
        }
        
        private void MsgBoxTextMessage_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox dismissMessageBox = sender as WorkBookMessageInputBox;
            if (dismissMessageBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var eneity = dismissMessageBox.Tag as MaterialRegistration;
                if (eneity != null)
                {
                    JobMatRegAdd2JobMatExp(eneity.RegId);
                }
            }
        }
        
        #endregion

        private void MaterialDataGrid_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            
        }

        private void MaterialDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Each finished cell edit is saved at once, subject to the busy and no-changes checks
            // in SubmitChangeToDomainService.
            SubmitChangeToDomainService();
        }

        private void ShowAddJobSidebar(string searchText)
        {
            var sidebar =
                SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(AddJobSidebar) }, LayoutRoot) as
                    AddJobSidebar;

            // A sidebar that is new or hidden is set up again with mode, empId and search text.
            // One already open keeps its state and is only placed.
            if (sidebar.HasActived == false || sidebar.Visibility == Visibility.Collapsed)
            {
                sidebar.InitializeSidebar("Materials entry/Add job",
                                          JobSelector.AddJobSidebarMode.AddJob,
                                          empId,
                                          searchText);

                // The selection handler is attached only while HasActived is false, so a sidebar
                // activated before is not subscribed a second time.
                if (sidebar.HasActived == false)
                {
                    sidebar.jobSelector.SelectJob += this.JobMatRegAdd;
                }
            }
            
            SidebarContainer.PlaceSidebar(sidebar, 0, 4, true);
        }

        private void JobMatRegAdd(int jobId)
        {
            // The sidebar event may fire while another page is displayed; rows are added only
            // while this page is the frame's content.
            if (MainPage.Instance.Frame.Content == this)
            {
                var entity = new MaterialRegistration();
                entity.JobId = jobId;
                entity.Approved = false;
                // Unspecified kind keeps today's date free of a local or UTC marker, so no
                // time-zone offset is attached when it is sent.
                entity.Date = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                domainContext.MaterialRegistrations.Add(entity);
                // As with duplicates, a busy page leaves the new row unsaved in the context until
                // a later submit.
                if (!this.IsBusy)
                {
                    isFocus = true;
                    domainContext.SubmitChanges().Completed += OnSubmitAndReloadData;
                }
            }
            
        }

        private void OnSubmitAndReloadData(object sender, EventArgs e)
        {
            // The page reloads only after a successful save; the reload's registration load then
            // uses isFocus to select the row with the largest RegId.
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                this.LoadData();
            }
        }
    }
}

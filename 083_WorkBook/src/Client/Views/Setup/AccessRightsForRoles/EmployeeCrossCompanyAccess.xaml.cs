/*
 * Grid editor for per-employee, per-company access flags held as EmpComp entities. A
 * PagedCollectionView over the context's EmpComps feeds the grid. It is filtered by the grid's own
 * search plus optional EmpId and CompId choices, and setting either property re-runs the filter.
 * Flags change through three paths: editing a cell, clicking an image used as a header checkbox,
 * and three menu actions that run a server procedure and then reload. Cell and header changes are
 * submitted at once unless the context is busy, and IsBusy mirrors the context's loading and
 * submitting state. OnLoadDataRemote lets a hosting page start the load.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Roles;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using C1.Silverlight.Data; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;
// using WorkBook.Server.Helper; (namespace held by no part)
using Infrastructure.View.UriMapper;
using System.Windows.Interactivity;
// using WorkBook.UI.Controls.CustomControls.Interactivity; (namespace held by no part)
// using WorkBook.Client.Helper.AgentInternalCommunication; (namespace held by no part)
using System.Windows.Media.Imaging;
using System.IO;



namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    public partial class EmployeeCrossCompanyAccess : BaseUserControlView
    {

        private int? empId;
        /// <summary>
        /// Setting it refreshes the view once the view is ready, so the grid shows only this
        /// employee's rows; null shows every employee.
        /// </summary>
        public int? EmpId
        {
            get { return empId; }
            set
            {
                empId = value;
                this.NotifyPropertyChanged("EmpId");
                pcv.DoWhenReadyReadOnly(() => pcv.Refresh());
            }
        }

        private int? compId;
        /// <summary>
        /// Works like EmpId but filters by company. The two filters combine, so setting both leaves
        /// only rows for that employee and company pair.
        /// </summary>
        public int? CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                this.NotifyPropertyChanged("CompId");
                pcv.DoWhenReadyReadOnly(() => pcv.Refresh());
            }
        }

        /// <summary>
        /// Shared by the pickers, the grid view and every submit in this control.
        /// </summary>
        private RoleDomainContext domainContext = new RoleDomainContext();
        private PagedCollectionView pcv;
        public EmployeeCrossCompanyAccess()
        {
            InitializeComponent();
            // Lets DomainContext_PropertyChanged keep IsBusy in line with the context's load and
            // submit state.
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
            this.EmployeeACB.ItemsSource = this.domainContext.EmpActives;
            this.CompanyACB.ItemsSource = this.domainContext.CompAlls;

            // The view wraps the live EmpComps set and applies CrossCompanyFilter to every row it
            // shows.
            pcv = new PagedCollectionView(this.domainContext.EmpComps);
            pcv.Filter += new Predicate<object>(CrossCompanyFilter);
            this.EmpCompGrid.ItemsSource = pcv;

        }

        /// <summary>
        /// A row passes only if the grid's search accepts it and it matches EmpId and CompId
        /// wherever those are set. For example, EmpId 7 with CompId null keeps every company row of
        /// employee 7 that the search also accepts.
        /// </summary>
        private bool CrossCompanyFilter(Object item)
        {
            if (!this.EmpCompGrid.SearchFilter(item))
            {
                return false;
            }
            EmpComp empcomp = (EmpComp)item;
            if (this.EmpId != null && empcomp.EmpId != this.EmpId)
            {
                return false;
            }
            if (this.CompId != null && empcomp.CompId != this.CompId)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Clears EmpComps first so a reload starts from an empty grid, then starts three
        /// independent asynchronous loads; no order among them is enforced.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.domainContext.EmpComps.Clear();
            this.domainContext.Load(this.domainContext.GetEmpCompQuery());
            this.domainContext.Refresh(this.domainContext.GetEmpActiveQuery());
            this.domainContext.Refresh(this.domainContext.GetCompAllQuery());
        }
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy is true while any load
            // or submit is running.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// The three menu handlers differ only in the value passed to setCrossCompanyAccessMultiSP
        /// (1, 2 or 3). Each reloads EmpComps once the server call completes, so the grid picks up
        /// the flags the server wrote.
        /// </summary>
        private void AllowEmployeesAccessToJobInOwnCompany_Clicked(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            domainContext.setCrossCompanyAccessMultiSP(1).Completed += (s2, e2) => this.domainContext.Refresh(this.domainContext.GetEmpCompQuery());
        }
        private void AllowEmployeesAccessToJobInAllCompanies_Clicked(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            domainContext.setCrossCompanyAccessMultiSP(2).Completed += (s2, e2) => this.domainContext.Refresh(this.domainContext.GetEmpCompQuery());
        }
        private void DenyEmployeesAccessToJobInOtherCompanies_Clicked(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            domainContext.setCrossCompanyAccessMultiSP(3).Completed += (s2, e2) => this.domainContext.Refresh(this.domainContext.GetEmpCompQuery());
        }


        /// <summary>
        /// Handles clicks on an Image that acts as a column-header checkbox, with its Tag string
        /// holding the state. A Tag of "false" turns into checked; any other Tag, including "true",
        /// turns into unchecked.
        /// </summary>
        private void HeaderCheckbox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == null) { return; }

            bool isChecked = false;

            Image imgControl = (Image)sender;
            if (imgControl.Tag.ToString() == "false")
            {
                isChecked = true;
            }
            else
            {
                isChecked = false;
            }
            string imageSource = string.Empty;

            // Tag and picture are switched together, so the next click reads the new state and
            // flips it back.
            if (isChecked)
            {
                imgControl.Tag = "true";
                imageSource = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
            }
            else
            {
                imgControl.Tag = "false";
                imageSource = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
            }
            BitmapImage bg = new BitmapImage();
            Stream sr = Application.GetResourceStream(new Uri(imageSource, UriKind.RelativeOrAbsolute)).Stream;
            bg.SetSource(sr);
            imgControl.Source = bg;


            // Rows come from the grid's ItemsSource, which is the filtered view, so an all-rows
            // update reaches only the rows currently passing the filter.
            var wbDatagridItemsSource = this.EmpCompGrid.ItemsSource; ;
            if (wbDatagridItemsSource == null) { return; }

            List<EmpComp> allWbDatagridItems = wbDatagridItemsSource.Cast<EmpComp>().ToList();
            if (allWbDatagridItems == null) { return; }

            var selectedItem = this.EmpCompGrid.SelectedItem;
            // With no selected row, the user is asked whether to apply the flag to every listed
            // row. The message box does not block: execution goes on, the EmpComp check below
            // returns, and only a Yes answer runs doSelection.
            if (selectedItem == null)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64585), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageBox.OnMessageBoxClosed += (s2) =>
                        {
                            if (s2 == MessageBoxResult.Yes)
                            {
                                doSelection(imgControl, allWbDatagridItems,isChecked);
                            }
                        };
                messageBox.Show();
            }

            var empComp = selectedItem as EmpComp;
            if (empComp == null) { return; }

            // Several selected rows trigger a confirmation before the flag is applied to all of
            // them; a single selected row is changed at once without a prompt.
            var selectedRows = EmpCompGrid.SelectedItems.Cast<EmpComp>();
            List<EmpComp> listEmpComps = new List<EmpComp>();
            if (selectedRows.Count() > 1)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64586), MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageBox.OnMessageBoxClosed += (s2) =>
                {
                    if (s2 == MessageBoxResult.Yes)
                    {
                        listEmpComps = selectedRows.ToList<EmpComp>();

                        doSelection(imgControl, listEmpComps, isChecked);
                    }
                };
                messageBox.Show();
            }
            else
            {
                listEmpComps.Add(empComp);
                doSelection(imgControl, listEmpComps, isChecked);
            }

        }
          /// <summary>
          /// Any selection change resets the all-flags header image to unchecked with Tag "false",
          /// so the header never keeps a checked look from the previous selection.
          /// </summary>
          public void EmpCompGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Image img = (Image)EmpCompGrid.FindVisualChildByName("AllowAllCheckboxImage");
            if (img != null)
            {
                img.Tag = "false";
                string imageSource = string.Empty;
                imageSource = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";

                BitmapImage bg = new BitmapImage();
                Stream sr = Application.GetResourceStream(new Uri(imageSource, UriKind.RelativeOrAbsolute)).Stream;
                bg.SetSource(sr);
                img.Source = bg;
            }

        }


        /// <summary>
        /// Sets, on each item, the flag that matches the clicked image's name; the all-flags image
        /// sets AllowAll and all seventeen specific flags to the same value. An unmatched name
        /// changes nothing. While busy it returns at once, so the click changes only the header
        /// image and no row.
        /// </summary>
        public void doSelection( Image  imgControl,List<EmpComp> items, bool isChecked)
        {
            if (this.IsBusy) { return; }

            foreach(EmpComp item in items)
            {
                switch (imgControl.Name)
                {
                    case "AllowLoginCheckbox":
                        item.AllowLogin = isChecked;
                        break;
                    case "AllowTimeHeaderCheckbox":
                        item.AllowTime = isChecked;
                        break;
                    case "AllowMileageHeaderCheckbox":
                        item.AllowMileage = isChecked;
                        break;
                    case "AllowMaterialHeaderCheckbox":
                        item.AllowMaterial = isChecked;
                        break;
                    case "AllowExpenseHeaderCheckbox":
                        item.AllowExpense = isChecked;
                        break;
                    case "AllowSubsistenceHeaderCheckbox":
                        item.AllowSubsistence = isChecked;
                        break;
                    case "AllowVouchRegHeaderCheckbox":
                        item.AllowVouchReg = isChecked;
                        break;
                    case "AllowJobAccessHeaderCheckbox":
                        item.AllowJobAccess = isChecked;
                        break;
                    case "AllowJobCreateHeaderCheckbox":
                        item.AllowJobCreate = isChecked;
                        break;
                    case "AllowJobStatus0HeaderCheckbox":
                        item.AllowJobStatus0 = isChecked;
                        break;
                    case "AllowJobStatus1HeaderCheckbox":
                        item.AllowJobStatus1 = isChecked;
                        break;
                    case "AllowJobStatus2HeaderCheckbox":
                        item.AllowJobStatus2 = isChecked;
                        break;
                    case "AllowJobStatus3HeaderCheckbox":
                        item.AllowJobStatus3 = isChecked;
                        break;
                    case "AllowJobStatus4HeaderCheckbox":
                        item.AllowJobStatus4 = isChecked;
                        break;
                    case "AllowJobStatus5HeaderCheckbox":
                        item.AllowJobStatus5 = isChecked;
                        break;
                    case "AllowEmpSetupHeaderCheckbox":
                        item.AllowEmpSetup = isChecked;
                        break;
                    case "AllowFinanceHeaderCheckbox":
                        item.AllowFinance = isChecked;
                        break;
                    case "AllowAllCheckboxImage":
                        item.AllowAll = isChecked;
                        bool isObjChecked = isChecked;
                        item.AllowLogin = isObjChecked;
                        item.AllowTime = isObjChecked;
                        item.AllowMileage = isObjChecked;
                        item.AllowMaterial = isObjChecked;
                        item.AllowExpense = isObjChecked;
                        item.AllowSubsistence = isObjChecked;
                        item.AllowVouchReg = isObjChecked;
                        item.AllowJobAccess = isObjChecked;
                        item.AllowJobCreate = isObjChecked;
                        item.AllowJobStatus0 = isObjChecked;
                        item.AllowJobStatus1 = isObjChecked;
                        item.AllowJobStatus2 = isObjChecked;
                        item.AllowJobStatus3 = isObjChecked;
                        item.AllowJobStatus4 = isObjChecked;
                        item.AllowJobStatus5 = isObjChecked;
                        item.AllowEmpSetup = isObjChecked;
                        item.AllowFinance = isObjChecked;
                        break;
                    default:
                        break;
                }

            }
           
            // Commits any open cell edit before submitting so the entities hold the grid's values.
            // If the context becomes busy, the submit is skipped and the changes stay pending in
            // the context until a later submit.
            if (domainContext != null && domainContext.HasChanges)
                {

                    this.EmpCompGrid.CommitEdit();
                        if (!this.IsBusy)
                        {
                            RIAHelper.SubmitChangesAndHandleErrors(domainContext); 
                        }
                }
 
        }

        /// <summary>
        /// When the AllowAll column is edited, its value is copied to every specific flag of that
        /// row so the row stays consistent. For example, unticking AllowAll clears all seventeen
        /// flags.
        /// </summary>
        private void EmpCompGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.Column == EmpCompGrid["AllowAllCheckbox"])
            {
                EmpComp empComp = ((FrameworkElement)e.Row).DataContext as EmpComp;
                if (empComp != null)
                {

                    bool isObjChecked = empComp.AllowAll;
                    empComp.AllowLogin = isObjChecked;
                    empComp.AllowTime = isObjChecked;
                    empComp.AllowMileage = isObjChecked;
                    empComp.AllowMaterial = isObjChecked;
                    empComp.AllowExpense = isObjChecked;
                    empComp.AllowSubsistence = isObjChecked;
                    empComp.AllowVouchReg = isObjChecked;
                    empComp.AllowJobAccess = isObjChecked;
                    empComp.AllowJobCreate = isObjChecked;
                    empComp.AllowJobStatus0 = isObjChecked;
                    empComp.AllowJobStatus1 = isObjChecked;
                    empComp.AllowJobStatus2 = isObjChecked;
                    empComp.AllowJobStatus3 = isObjChecked;
                    empComp.AllowJobStatus4 = isObjChecked;
                    empComp.AllowJobStatus5 = isObjChecked;
                    empComp.AllowEmpSetup = isObjChecked;
                    empComp.AllowFinance = isObjChecked;
                }

            }
            // Runs after an edit in any column, so each finished cell edit is submitted on its own
            // unless the context is busy.
            if (domainContext != null && domainContext.HasChanges)
            {

                this.EmpCompGrid.CommitEdit();
                if (!this.IsBusy)
                {
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                }
            }
        }


        /// <summary>
        /// Opens the context menu attached to the clicked button on a normal left click.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            ContextMenuService.GetContextMenu(b).IsOpen = true;
        }
        /// <summary>
        /// Called by the hosting page in place of its own load; it always runs a full reload.
        /// </summary>
        public void OnLoadDataRemote()
        {
            this.OnLoadData(true);
        }
    }
}

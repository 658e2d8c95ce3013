/*
 * Shows one user's mileage entries in an editable grid and sends edits, additions, deletions,
 * copies and approvals back to the server. Data comes through three domain contexts: mileage rows,
 * jobs, rates and locations; creditor accounts; and settings. Most server actions end in
 * MileageEntry_Completed, which calls ApproveMilageEntry to submit pending changes and refresh the
 * mileage query for currentUserId and CurrentEnumVal. After that refresh, the newest row can get
 * focus and the tax-code column's visibility is recalculated. CurrentEnumVal filters the list, so
 * changing it forces a reload and re-toggles columns. BeginningEdit decides which cells may be
 * edited and sets the companyId and salestaxMethodId filter fields just before the drop-down lists
 * are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.MileageSettings;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.UI.Controls.CustomControls;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry.Controls;
using WorkBook.Server.Services.Authentication;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Views.Setup.BasicSetting;
using DriveLocation = WorkBook.Server.Services.TimeAndExpense.Mileage.DriveLocation;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    [Infrastructure.View.UriMapper.UriMapping("TimeAndMaterial/PersonalEntry/MileageEntry")]
    public partial class MileageEntry : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// When true, OnLoadData loads the logged-in account's user ID instead of the employee
        /// chosen in the left menu.
        /// </summary>
        public bool InConversationCenter = false;
        /// <summary>
        /// The user whose mileage is loaded. OnLoadData sets it on each load, and the queries, the
        /// add dialog's job list and the multi-delete use it.
        /// </summary>
        public int CurrentUserId
        {
            get
            {
                return currentUserId;
            }

            set
            {
                if (currentUserId != value)
                {
                    currentUserId = value;
                    NotifyPropertyChanged("CurrentUserId");
                }
            }
        }
        private int currentUserId;
        /// <summary>
        /// Id of a copied record to select after the next batch load. 0 means none, and
        /// OnBatchLoaderDone resets it to 0 after use.
        /// </summary>
        private int newJobMileageId;
        /// <summary>
        /// Holds the grid rows, the job list, mileage rates and drive locations. Its loading and
        /// submitting state drives IsBusy.
        /// </summary>
        private MileageDomainContext domainContext = new MileageDomainContext();
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();
        private MileageSettingDomainContext settingDomainContext = new MileageSettingDomainContext();
        /// <summary>
        /// Set in BeginningEdit for the mileage-type column. FilterMileageType keeps only rates
        /// whose CompId equals it.
        /// </summary>
        private int? companyId;
        /// <summary>
        /// Backing field of the SalesTaxMethodId property. The tax-code filter does not read it; it
        /// reads salestaxMethodId below.
        /// </summary>
        private int? salesTaxMethodId;
        /// <summary>
        /// Captured from the edited row in BeginningEdit and compared by FilterTaxCode.
        /// </summary>
        private int? salestaxMethodId = null;
        public int? SalesTaxMethodId
        {
            get
            {
                return salesTaxMethodId;
            }

            set
            {
                // The tax column shows only for a non-null value below 3. For example, 2 shows it,
                // while 3 or null hides it. ShowTaxCode applies the same test to the loaded rows.
                if (value < 3 && value != null)
                {
                    MileageDataGrid["TaxIdColumn"].Visibility = Visibility.Visible;
                }
                else
                {
                    MileageDataGrid["TaxIdColumn"].Visibility = Visibility.Collapsed;
                }
                salesTaxMethodId = value;
                NotifyPropertyChanged("SalesTaxMethodId");
            }
        }
        /// <summary>
        /// The selected row, updated on each selection change. BeginningEdit reads
        /// AllowEditDistance from it.
        /// </summary>
        private JobMileageList currentJobRes;
        /// <summary>
        /// Set when the add dialog is confirmed. After the next refresh, the last row gets focus
        /// and the flag is cleared.
        /// </summary>
        private bool FocusOnNewRecord = false;
        /// <summary>
        /// Starts as the first EnumVal of enum list 703, or null when that list is empty.
        /// </summary>
        private int? currentEnumVal =
            EnumMessageBasicSettingHelper.GetEnumDescr(703).Select(x => x.EnumVal).FirstOrDefault();
        public int? CurrentEnumVal
        {
            get { return currentEnumVal; }
            set
            {
                // Only a different value triggers work: first a forced reload, then the column
                // visibility for the new value in ColVoucherNumber.
                if (currentEnumVal != value)
                {
                    currentEnumVal = value;
                    OnLoadData(LoadDataOperationArgs.ForceReload);
                    NotifyPropertyChanged("CurrentEnumVal");
                    ColVoucherNumber();
                }
            }
        }
        public MileageEntry()
        {

            NewLoadDataMethod = true;
            InitializeComponent();

            // The grid is bound directly to the context's entity set, so loads, Clear and
            // RejectChanges show up in the grid without rebinding.
            MileageDataGrid.ItemsSource = domainContext.JobMileageLists;
            // The handler reloads now if this page is shown, or marks it dirty so it loads on its
            // next display.
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(OnLeftMenuChanged);
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Uses the same enum list 703 that supplies CurrentEnumVal's initial value.
            JobDriveRegWBAcb.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(703);

            MileageDataGrid.AllowAdd = true;
            MileageDataGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(MileageDataGrid_AddingNewRow);

            ((WBDomainDataSource)(this.Resources["jobsDataSource"])).PCV.Filter = FilterJobACB;

            ((WBDomainDataSource)(this.Resources["salesTaxCodesDataSource"])).PCV.Filter = FilterTaxCode;
            // The rates are wrapped in a view so FilterMileageType can narrow them to the edited
            // row's company. BeginningEdit refreshes the view.
            PagedCollectionView rateColl = new PagedCollectionView(domainContext.MileageRates);
            rateColl.Filter = FilterMileageType;
            ((WBAutoCompleteColumn)MileageDataGrid["MileagetypeACB"]).ItemsSource = rateColl;

            // Asks the server asynchronously. The company column stays as declared until the
            // answer arrives, then shows only if the result is true.
            var oprTest = domainContext.MultipleComps();
            oprTest.Completed += (s, e) =>
            {
                var op = s as InvokeOperation<bool>;
                if (op.Value)
                {
                    MileageDataGrid["compColumn"].Visibility = Visibility.Visible;
                }
                else
                {
                    MileageDataGrid["compColumn"].Visibility = Visibility.Collapsed;
                }
            };

            // The car registration column shows only when basic setting 783 renders as the string
            // "1".
            MileageDataGrid["carRegNoColumn"].Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(783).ToString() == "1" ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnLeftMenuChanged()
        {
            if (MainPage.Instance.Menu.TimeMaterialSubMenu.ResourceSelector.SelectedItem != null)
            {
                if (this == MainPage.Instance.Frame.Content)
                {
                    LoadData(); //如果页面已经展示了,该方法会重新load数据
                }
                else
                {
                    IsDirty = true; //否则,下次展示这个页面的时候会自动load数据
                }
            }
        }

        void MileageDataGrid_AddingNewRow()
        {
            AddNewMileage();
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while any submit or load runs. ApproveMilageEntry and
            // SubmitChangeToDomainService skip their work while this is true.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        private bool FilterJobACB(object item)
        {
            // Hides jobs flagged hideThisJob from the job drop-down.
            return !(item as JobListForMileage).hideThisJob;
        }

        private bool FilterTaxCode(object item)
        {
            WorkBook.Server.Services.TimeAndExpense.Mileage.SalesTaxCode salestaxcode = item as WorkBook.Server.Services.TimeAndExpense.Mileage.SalesTaxCode;
            if (salestaxcode != null)
            {
                // Keeps a code only if its method id equals the one captured from the row when
                // editing the tax cell began. Items that are not sales tax codes are excluded.
                if ((salestaxcode.SalesTaxMethodId == this.salestaxMethodId))
                {
                    return true;
                }
            }

            return false;
        }

        private bool FilterMileageType(object item)
        {
            WorkBook.Server.Services.TimeAndExpense.Mileage.MileageRate mileagerate = item as WorkBook.Server.Services.TimeAndExpense.Mileage.MileageRate;
            if (mileagerate != null)
            {
                // Keeps a rate only if its CompId matches the company of the row being edited.
                if (mileagerate.CompId == this.companyId)
                {
                    return true;
                }
            }

            return false;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // While the page is inactive, the load is postponed by marking the page dirty.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (this.InConversationCenter)
            {
                this.CurrentUserId = MainPage.Instance.CurrentAccount.UserID;
            }
            else
            {
                this.CurrentUserId = MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID;

            }
            // Cleared before reloading so the grid does not keep the previous user's rows while
            // the batch runs.
            domainContext.JobMileageLists.Clear();

            BatchLoader batch = new BatchLoader(domainContext);
            // A null filter falls back to 10. Both queries run as one batch, and OnBatchLoaderDone
            // runs when they finish.
            batch.Add(domainContext.GetMileageQuery(CurrentUserId, CurrentEnumVal ?? 10), null, true);
            batch.Add(domainContext.GetJobListForMileageEntryFuncQuery(CurrentUserId), null, true);
            batch.Execute(OnBatchLoaderDone);

            // Creditor accounts are reloaded in full, and CreditorACB_Loading filters them in
            // memory per row.
            jobBookDomainContext.EmpArpAccountViews.Clear();
            jobBookDomainContext.Load(jobBookDomainContext.GetEmpArpAccountViewsQuery());

            settingDomainContext.Load(settingDomainContext.GetSalesTaxCodeQuery());
            domainContext.Load(domainContext.GetMileageRatesQuery());
            // The settings rates are refreshed only for the current company.
            settingDomainContext.Refresh(settingDomainContext.GetMileageRateQuery(MainPage.Instance.CurrentCompany.CompID));
        }

        void UpdateConversationList()
        {
            // Approves conversation 147 only when the grid's source is a PagedCollectionView that
            // holds no items.
            var dataSource = MileageDataGrid.ItemsSource as PagedCollectionView;
            if (dataSource == null) return;
            if (dataSource.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(147);
            }
        }


        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.CurrentEnumVal != null)
            {
                UpdateConversationList();
            }

            // Selects a record created by CopyRecordButton_Click. BeginInvoke defers this until
            // the grid has rebuilt its rows from the new load.
            if (newJobMileageId != 0)
            {
                var tmp = domainContext.JobMileageLists.Where(x => x.JobMileageId == newJobMileageId).FirstOrDefault();

                //select the new item
                Dispatcher.BeginInvoke(new Action(() =>
                    {
                        MileageDataGrid.SelectedItem = tmp;
                        MileageDataGrid.ScrollIntoView(tmp, false);
                    }
                    ));

                // Reset so later reloads do not select the copy again.
                newJobMileageId = 0;
            }
            ShowTaxCode();
        }


        private void ShowTaxCode()
        {
            bool tesTaxCode = false;
            // Visible when any loaded row has a non-null method id below 3. For example, rows with
            // ids 1 and 5 show the column, while rows with only null or 5 hide it.
            if (domainContext.JobMileageLists.Where(x => x.SalesTaxMethodID < 3 && x.SalesTaxMethodID != null).Any())
            {
                tesTaxCode = true;
            }
            if (tesTaxCode)
            {
                MileageDataGrid["TaxIdColumn"].Visibility = Visibility.Visible;
            }
            else
            {
                MileageDataGrid["TaxIdColumn"].Visibility = Visibility.Collapsed;
            }
        }

        private void New_Click(object sender, RoutedEventArgs e)
        {
            // Opens the add dialog, then switches the filter to 10. The switch forces a reload
            // only if the filter was different.
            AddNewMileage();

            this.CurrentEnumVal = 10;

        }

        private void AddNewMileage(string searchText = null)
        {
            // searchText pre-fills the dialog's job box, so text typed into AddJobTextBox carries
            // over.
            PersonalEntryNew newEntry = new PersonalEntryNew(searchText);
            newEntry.ItemsSource = domainContext.JobListForMileages;
            newEntry.wbAcbJobs.Text = searchText;
            newEntry.Title = Strings.IDS_MILEAGE_ADDNEWDIALOGTITLE;
            newEntry.Closed += new EventHandler(newEntry_Closed);
            LoadOperation<JobListForMileage> result = domainContext.Load(domainContext.GetJobListForMileageEntryFuncQuery(currentUserId));
            // The dialog opens only after the job list has reloaded for currentUserId, so its
            // choices are current.
            result.Completed += (s2, e2) => { newEntry.Show(); };
        }

        private void newEntry_Closed(object sender, EventArgs e)
        {
            PersonalEntryNew pe = sender as PersonalEntryNew;
            if (pe != null)
            {
                // Only a confirmed dialog adds a row. It uses the selected job and the employee
                // chosen in the menu.
                if (pe.DialogResult.HasValue && pe.DialogResult.Value)
                {
                    this.AddJobTextBox.Text = "";
                    // Makes the refresh after the add focus the newest row.
                    FocusOnNewRecord = true;
                    InvokeOperation op = domainContext.JobMileageAdd(((JobListForMileage)pe.wbAcbJobs.SelectedItem).JobId, MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID);
                    op.Completed += new EventHandler(MileageEntry_Completed);
                }
            }
        }

        private void MileageEntry_Completed(object sender, EventArgs e)
        {
            // Re-enables the page, which the approve buttons disabled. Success submits and
            // refreshes; an error discards every pending local change in the context.
            this.IsEnabled = true;
            if (!((InvokeOperation)sender).HasError)
            {
                ApproveMilageEntry();
            }
            else
            {
                domainContext.RejectChanges();
            }
        }

        private void OnDeleteCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            JobMileageList milageEntry = MileageDataGrid.SelectedItem as JobMileageList;


            if (milageEntry != null)
            {
                // A single selection deletes through the shared completion path using the current
                // employee's RessID. Several selected rows are deleted in one call for
                // CurrentUserId, followed by a full reload.
                if (MileageDataGrid.SelectedItems.Count == 1)
                {
                    InvokeOperation OP = domainContext.JobMileageDelete(milageEntry.JobMileageId, MainPage.Instance.CurrentEmployee.RessID);
                    OP.Completed += new EventHandler(MileageEntry_Completed);
                }
                else if (MileageDataGrid.SelectedItems.Count > 1)
                {
                    List<int> ItemIds = new List<int>();

                    foreach (JobMileageList item in MileageDataGrid.SelectedItems)
                    {
                        ItemIds.Add(item.JobMileageId);
                    }

                    var OP = domainContext.MultiMileageDelete(this.CurrentUserId, ItemIds);
                    OP.Completed += (s2, e2) =>
                    {
                        this.LoadData();
                    };
                }
            }
        }

        private void OnChangeJobButtonClicked(object sender, RoutedEventArgs e)
        {
            PersonalEntryNew changeMileage = new PersonalEntryNew(null);
            changeMileage.Title = "Change job for selected mileage";
            changeMileage.Closed += new System.EventHandler(changeMileage_Closed);
            changeMileage.ItemsSource = domainContext.JobListForMileages;

            // The job chooser opens only after the job list for the menu's employee has loaded.
            LoadOperation<JobListForMileage> result = domainContext.Load(domainContext.GetJobListForMileageEntryFuncQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID));
            result.Completed += (s2, e2) => { changeMileage.Show(); };
        }


        void changeMileage_Closed(object sender, EventArgs e)
        {
        }

        private void OnButtonAddLocationClicked(object sender, RoutedEventArgs e)
        {

            OpenAddNewLocationWindow();
        }

        private void OnAddJobTextBoxKeyUp(object sender, KeyEventArgs e)
        {
            // Enter first switches the filter to 10. Numeric text is checked with JobExist: an
            // existing job is added directly. Otherwise, and for non-numeric text, the add dialog
            // opens with the text as its search. For example, "1234" naming an existing job is
            // added at once, while "abc" opens the dialog searching "abc".
            if (e.Key == Key.Enter)
            {
                this.CurrentEnumVal = 10;
                int jobId = 0;
                if (Int32.TryParse(AddJobTextBox.Text, out jobId))
                {
                    var OpExist = jobBookDomainContext.JobExist(jobId);
                    OpExist.Completed += (s2, e2) =>
                    {
                        var op = s2 as InvokeOperation<bool>;

                        if (op != null && op.Value)
                        {
                            //Job exists to proceed;

                            InvokeOperation ins = domainContext.JobMileageAdd(jobId, MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID);

                            ins.Completed += new EventHandler(MileageEntry_Completed);
                            // Cleared only on the direct path. On the dialog path, newEntry_Closed
                            // clears it after confirmation.
                            AddJobTextBox.Text = string.Empty;
                        }
                        else
                        {
                            AddNewMileage(AddJobTextBox.Text);
                        }
                    };
                }
                else
                {
                    AddNewMileage(AddJobTextBox.Text);
                }
            }
        }

        private void wbAcb_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox launchType = sender as WBAutoCompleteComboBox;
            if (launchType != null)
            {
                // Only these two named combo boxes are filled, from enum lists 123 and 636 sorted
                // by SortIndex. Any other name is left untouched.
                switch (launchType.Name)
                {
                    case "wbAcbEmployeePaymentSettlementType":
                        {
                            launchType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(123).OrderBy(x => x.SortIndex);
                        }
                        break;
                    case "wbAcbDistanceUnit":
                        {
                            launchType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(636).OrderBy(x => x.SortIndex);
                        }
                        break;
                }
            }
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox)
            {
                if ((sender as CheckBox).DataContext is JobMileageList)
                {
                    JobMileageList checkedJobList = (sender as CheckBox).DataContext as JobMileageList;
                    if (checkedJobList != null)
                    {
                        // Writes the check state to the row and submits at once, with a refresh.
                        checkedJobList.OneWay = (sender as CheckBox).IsChecked.Value;

                        SubmitChangeToDomainService();
                    }
                }
            }
        }

        private void SubmitChangeToDomainService()
        {
            // While busy, nothing is submitted and the edits stay pending in the context until a
            // later submit.
            if (!IsBusy)
            {
                // The refresh below needs a filter value for the mileage query.
                if (CurrentEnumVal == null)
                    throw new System.InvalidOperationException("The CurrentEnumVal is not set");

                // Commits the open cell edit so its value is part of the submitted changes.
                this.MileageDataGrid.CommitEdit();
                SubmitOperation op = domainContext.SubmitChanges();
                // DoWhenReady postpones the refresh until the context is idle, so it does not
                // overlap other loads.
                op.Completed += (ss, ee) => domainContext.DoWhenReady(() =>
                {

                    // Ensure the ItemList has been updated to contain the new job row
                    // before attempting to FromNewRow.

                    OperationBase so = domainContext.Refresh(domainContext.GetMileageQuery(currentUserId, CurrentEnumVal.Value));

                    so.Completed += (s, e2) =>
                         {
                             // The newest row is assumed to be last in the refreshed set, and it
                             // gets focus only when an add requested it.
                             var jobMileageList = domainContext.JobMileageLists.LastOrDefault();
                             if (jobMileageList != null && FocusOnNewRecord == true)
                             {
                                 MileageDataGrid.FocusOnNewRow(0, jobMileageList, true);
                                 FocusOnNewRecord = false;
                             }
                             ShowTaxCode();
                         };

                });
            }
        }

        /// <summary>
        /// Runs after server-side operations: it submits pending changes and refreshes like
        /// SubmitChangeToDomainService. Unlike that method, it also updates the conversation state.
        /// </summary>
        private void ApproveMilageEntry()
        {
            if (!IsBusy)
            {
                // Discards any cell edit in progress rather than committing it, unlike
                // SubmitChangeToDomainService.
                MileageDataGrid.CancelEdit();
                SubmitOperation op = domainContext.SubmitChanges();
                op.Completed += (ss, ee) => domainContext.DoWhenReady(() =>
                {
                    OperationBase so = domainContext.Refresh(domainContext.GetMileageQuery(currentUserId, CurrentEnumVal.Value));

                    so.Completed += (s, eh) =>
                        {
                            var jobMileageList = domainContext.JobMileageLists.LastOrDefault();
                            if (jobMileageList != null && FocusOnNewRecord == true)
                            {
                                MileageDataGrid.FocusOnNewRow(0, jobMileageList, true);
                                FocusOnNewRecord = false;
                            }
                            UpdateConversationList();
                            ShowTaxCode();
                        };
                    // Ensure the ItemList has been updated to contain the new job row
                    // before attempting to FromNewRow.


                });
            }
        }

        private void WBAutoCompleteComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox autoCombx = sender as WBAutoCompleteComboBox;

            if (autoCombx != null)
            {
                // The location drop-downs share the context's DriveLocations, so locations loaded
                // into the context appear in every row.
                autoCombx.ItemsSource = domainContext.DriveLocations;
            }
        }

        private void JobWbAcb_Loaded(object sender, RoutedEventArgs e)
        {
            WBAutoCompleteComboBox autoCombx = sender as WBAutoCompleteComboBox;

            if (autoCombx != null)
            {
                autoCombx.ItemsSource = domainContext.JobListForMileages;
            }
        }

        private void OpenAddNewLocationWindow()
        {
            // The empty location and the shared context are handed to the child window, which
            // reports back through OnAddLocationComplete.
            DriveLocation location = new DriveLocation();

            AddLocationChildWindow newLocationWindow = new AddLocationChildWindow(location, domainContext);
            newLocationWindow.OnAddLocationComplete += new AddLocationChildWindow.AddLocationComplete(AddLocationWindowComplete_OnAddLocation);
            newLocationWindow.Show();
        }

        private void AddLocationWindowComplete_OnAddLocation(object sender, DriveLocation location)
        {
            AddLocationChildWindow newLocationWindow = sender as AddLocationChildWindow;
            // After a confirmed dialog, the page's drive data source reloads so the new location
            // can be picked.
            if (newLocationWindow.DialogResult.Value)
            {
                (this.Resources["driveDataSource"] as WBDomainDataSource).Load();
            }
        }

        private void MileageDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // If a row whose approval status is not 10 is selected, every pending change in the
            // context is rolled back instead of saved.
            if (MileageDataGrid.SelectedItem != null && ((JobMileageList)MileageDataGrid.SelectedItem).ApprovalStatus != 10)
            {
                domainContext.RejectChanges();
            }
            else if (!IsBusy && domainContext.HasChanges)
            {
                // A job change copies that job's company onto the row, then commits and submits
                // without a refresh. Other columns submit through SubmitChangeToDomainService,
                // which refreshes afterwards.
                if (e.Column == MileageDataGrid["jobWBA"])
                {
                    var selectedRow = (e.Row).DataContext as JobMileageList;
                    var jobListForMileage = domainContext.JobListForMileages.Where(x => x.JobId == selectedRow.JobID).FirstOrDefault();
                    if (jobListForMileage != null)
                    {
                        var compID = jobListForMileage.CompId;
                        // A company id of 0 or less leaves the row's existing company in place.
                        if (compID > 0)
                        {
                            selectedRow.CompID = compID;
                        }
                    }
                    MileageDataGrid.CommitEdit();//不能少这个
                    domainContext.SubmitChanges();
                }
                else
                {
                    MileageDataGrid.CommitEdit();
                    SubmitChangeToDomainService();
                }
            }
        }

        private void MileageDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            currentJobRes = MileageDataGrid.SelectedItem as JobMileageList;
            // Changing the job needs a selected row and a grid that is not read-only.
            btnChangeJob.IsEnabled = currentJobRes != null && MileageDataGrid.IsReadOnly == false ? true : false;
        }

        private void MileageDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            #region [For One Way and Two Way]
            if (e.Column is WBDecimalColumn)
            {
                if ((e.Column as WBDecimalColumn).ColumnName == "DistanceOneWayColumn" || (e.Column as WBDecimalColumn).ColumnName == "DistanceTotalColumn")
                {
                    // The one-way and total distance cells are editable only when the row allows
                    // distance editing.
                    e.Cancel = !currentJobRes.AllowEditDistance;
                }
            }

            if (e.Column == MileageDataGrid["StartLocationColumn"] || e.Column == MileageDataGrid["EndLocationColumn"])
            {
                // Location cells are editable only while DistanceCalculationStatus is 0. The early
                // return skips the approval-status check and list refreshes below for these
                // columns.
                e.Cancel = ((JobMileageList)MileageDataGrid.SelectedItem).DistanceCalculationStatus == 0 ? false : true;
                return;
            }

            if (e.Column == MileageDataGrid["TaxIdColumn"])
            {
                var selectedRow = (e.Row).DataContext as JobMileageList;
                if (selectedRow != null)
                {
                    // The method id is captured before refreshing the wrapped view, so
                    // FilterTaxCode lists only codes for this row's method.
                    salestaxMethodId = selectedRow.SalesTaxMethodID;
                }
                else
                {
                    salestaxMethodId = null;

                }
                (((WBAutoCompleteColumn)MileageDataGrid["TaxIdColumn"]).ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
            }

            if (e.Column == MileageDataGrid["MileagetypeACB"])
            {
                var selectedRow = (e.Row).DataContext as JobMileageList;
                if (selectedRow != null)
                {
                    // The company is captured before the refresh, so FilterMileageType lists only
                    // rates for this row's company.
                    companyId = selectedRow.CompID;
                }
                else
                {
                    companyId = null;
                }
                (((WBAutoCompleteColumn)MileageDataGrid["MileagetypeACB"]).ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
            }
            #endregion


            if (MileageDataGrid.SelectedItem != null)
            {
                // Runs after the column checks and keeps any earlier cancel decision: only rows
                // with approval status 10 can be edited.
                e.Cancel = e.Cancel || ((JobMileageList)MileageDataGrid.SelectedItem).ApprovalStatus != 10;
            }

            if (e.Column == MileageDataGrid["jobWBA"])
            {
                (((WBAutoCompleteColumn)MileageDataGrid["jobWBA"]).ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
            }
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            // Ignored while loading or submitting. Otherwise the page stays disabled until
            // MileageEntry_Completed re-enables it, and a sender that is not a usable button
            // re-enables it at once.
            if (domainContext.IsLoading || domainContext.IsSubmitting) return;
            IsEnabled = false;
            if (sender is Button)
            {
                JobMileageList jobMileageList = (sender as Button).DataContext as JobMileageList;
                if (jobMileageList != null)
                {
                    InvokeOperation op = domainContext.JobMileageApprove(MainPage.Instance.CurrentEmployee.RessID, new List<Int32> { jobMileageList.JobMileageId });
                    op.Completed += new EventHandler(MileageEntry_Completed);
                }
                else IsEnabled = true;
            }
            else IsEnabled = true;
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            // The page stays disabled until approveSelected_Closed re-enables it on cancel, or
            // ApproveSelectedDone does after approval.
            IsEnabled = false;
            WorkBookMessageInputBox wincfm = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, Strings.IDS_APPROVEALL, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            wincfm.Closed += new System.EventHandler(approveSelected_Closed);
            wincfm.Show();
        }

        private void approveSelected_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wincfm = sender as WorkBookMessageInputBox;
            if (wincfm.MessageBoxResult == MessageBoxResult.OK)
            {
                // All selected ids are approved in one server call, run through a batch loader so
                // ApproveSelectedDone gets the outcome.
                BatchLoader loader = new BatchLoader(domainContext);
                List<Int32> jobids = new List<Int32>();

                foreach (JobMileageList list in MileageDataGrid.SelectedItems)
                {
                    jobids.Add(list.JobMileageId);
                }
                loader.Add(domainContext.JobMileageApprove(MainPage.Instance.CurrentEmployee.RessID, jobids), null, true);
                loader.Execute(ApproveSelectedDone);
            }
            else IsEnabled = true;
        }

        private void ApproveSelectedDone(Object sender, BatchLoaderCompletedEventArgs e)
        {
            IsEnabled = true;
            // Reloads when the sender is not an OperationBase, or when CheckError(false) returns
            // false for it.
            if (!(sender is OperationBase) || !(sender as OperationBase).CheckError(false))
            {
                OnLoadData(LoadDataOperationArgs.ForceReload);
            }
        }

        private void WBCheckBoxColumn_ChangeCurrentCellValue(object sender, EventArgs e)
        {
            // Toggles OneWay and commits the cell only. Saving is left to the cell-edit-ended
            // path, and nothing happens while the context is busy.
            if (domainContext.IsLoading || domainContext.IsSubmitting) return;
            JobMileageList jobMileageList = (sender as Button).DataContext as JobMileageList;
            jobMileageList.OneWay = !jobMileageList.OneWay;
            MileageDataGrid.CommitEdit();
        }

        private void OnApproved_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                // Same approval as WBButtonColumn_ButtonClicked, but the page is not disabled and
                // the busy state is not checked.
                JobMileageList jobMileageList = (sender as Button).DataContext as JobMileageList;
                if (jobMileageList != null)
                {
                    InvokeOperation op = domainContext.JobMileageApprove(MainPage.Instance.CurrentEmployee.RessID, new List<Int32> { jobMileageList.JobMileageId });
                    op.Completed += new EventHandler(MileageEntry_Completed);
                }
            }
        }


        private void ColVoucherNumber()
        {
            // Toggles grid columns by position: column 2 shows only for filter 40 and column 18
            // only for filter 20. Reordering the grid's columns changes which columns these lines
            // affect.
            if (this.CurrentEnumVal.Value == 40)
            {
                MileageDataGrid.Columns[2].Visibility = Visibility.Visible;
            }
            else
            {
                MileageDataGrid.Columns[2].Visibility = Visibility.Collapsed;
            }

            if (this.CurrentEnumVal.Value == 20)
            {
                MileageDataGrid.Columns[18].Visibility = Visibility.Visible;
            }
            else
            {
                MileageDataGrid.Columns[18].Visibility = Visibility.Collapsed;
            }
        }

        private void CreditorACB_Loading(object sender, EventArgs e)
        {
            int? selectedCompId = 0;
            int selectedEmpId = 0;
            WBAutoCompleteColumn comboBox = (WBAutoCompleteColumn)sender;
            JobMileageList selectedRow = MileageDataGrid.SelectedItem as JobMileageList;

            if (selectedRow != null)
            {
                selectedCompId = selectedRow.CompID;
                selectedEmpId = selectedRow.EmployeeId;
            }

            // Exits without setting a list when the row's company is 0 or its employee is 0. A
            // null company does not exit here.
            if ((selectedCompId == 0 && selectedCompId != null) || selectedEmpId == 0)
            {
                return;
            }
            // Keeps unblocked, mileage-enabled accounts of the row's employee and company, with
            // one account per ArpAccNo. For example, two matching views with the same ArpAccNo
            // yield only the first.
            comboBox.ItemsSource = jobBookDomainContext.EmpArpAccountViews
                .Where(y => y.EmpId == selectedEmpId && y.CompID == selectedCompId && y.IsBlocked == false && y.UseMileage == true)
                .GroupBy(x => x.ArpAccNo)
                .Select(g => g.First());
        }

        private void CopyRecordButton_Click(object sender, RoutedEventArgs e)
        {
            JobMileageList jobMileage = MileageDataGrid.SelectedItem as JobMileageList;
            if (jobMileage != null)
            {
                // Duplicates the record on the server. The completion handler reloads the list and
                // selects the copy.
                domainContext.JobMatExpDuplicate(jobMileage.JobMileageId).Completed += new EventHandler(CopyMileageRecord_Completed);
            }
        }

        private void CopyMileageRecord_Completed(object sender, EventArgs e)
        {
            if (!(sender as OperationBase).CheckError(false))
            {
                var op = sender as InvokeOperation<int?>;
                if (op.Value != 0)
                {
                    // The reload completes asynchronously, so newJobMileageId is already set by
                    // the time OnBatchLoaderDone reads it.
                    OnLoadData(LoadDataOperationArgs.ForceReload);

                    newJobMileageId = op.Value.GetValueOrDefault();
                }
            }
        }

        private void GoogleSuggestion_Click(object sender, RoutedEventArgs e)
        {
            var selectedJobMileage = MileageDataGrid.SelectedItem;
            if (selectedJobMileage == null)
            {
                return;
            }
            var selectedJobMileageList = (JobMileageList)selectedJobMileage;
            if (selectedJobMileageList == null)
            {
                return;
            }
            var startLocationID = selectedJobMileageList.StartLocationId;
            var endLocationID = selectedJobMileageList.EndLocationId;

            decimal? distanceOneWayForWB;

            // The dialog works in kilometres, so miles are divided by 0.621371. For example, 10
            // miles gives 16.0934..., which the next step rounds to 16.09.
            switch (selectedJobMileageList.DistanceUnitType)//0=Km, 1=Miles
            {
                case 0:
                    distanceOneWayForWB = selectedJobMileageList.DistanceOneWay; //距离（km）
                    break;
                default:
                    distanceOneWayForWB = selectedJobMileageList.DistanceOneWay.GetValueOrDefault() / 0.621371m;
                    break;
            }

            decimal? distanceForWB1 = null;
            if (distanceOneWayForWB != null)
            {
                // Rounded to two decimals by formatting with N2 and parsing the string back.
                distanceForWB1 = Convert.ToDecimal(distanceOneWayForWB.Value.ToString("N2"));
            }
            long? drivingDurationInSeconds = null;

            // A suggestion needs both a start and an end location.
            if (startLocationID == null || endLocationID == null)
            {
                return;
            }

            var mileagesSugWindow = new MileageShowSuggestionFromGoogleDlg(
                startLocationID.GetValueOrDefault(),//起点地址ID
                endLocationID.GetValueOrDefault(),//终点地址ID
                distanceForWB1,//WB中显示的从起点到终点的距离（km or miles）
                drivingDurationInSeconds//WB中显示的行驶时长
            );

            mileagesSugWindow.Closed += (s2, e2) =>
            {
                // A missing or 0 suggestion (lookup failed or not finished) keeps the entered
                // distance.
                if (mileagesSugWindow.DialogResult.GetValueOrDefault() && mileagesSugWindow.GoogleDistance != 0)
                {
                    // The suggestion comes in kilometres and is converted back for mile rows. For
                    // example, 16.09 km becomes 16.09 × 0.621371 ≈ 9.998 miles.
                    switch (selectedJobMileageList.DistanceUnitType)
                    {
                        case 0:
                            selectedJobMileageList.DistanceOneWay = (decimal)mileagesSugWindow.GoogleDistance;
                            break;
                        default:
                            selectedJobMileageList.DistanceOneWay = mileagesSugWindow.GoogleDistance * 0.621371m;
                            break;
                    }
                    long durationInSeconds = 0;
                    Int64.TryParse(mileagesSugWindow.DurationInSeconds, out durationInSeconds);

                    // The new distance is saved, then a forced reload shows the values the server
                    // stored.
                    SubmitOperation op = domainContext.SubmitChanges();
                    op.Completed += (s3, e3) =>
                    {
                        OnLoadData(LoadDataOperationArgs.ForceReload);
                    };
                }
            };
            mileagesSugWindow.Show();
        }
    }
}

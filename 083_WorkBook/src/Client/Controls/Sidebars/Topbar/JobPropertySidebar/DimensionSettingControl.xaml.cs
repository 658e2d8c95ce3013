/*
 * Shows and edits the classification fields of one job: seven fixed lists (division, country,
 * region, platform, quality level, customer group, customer segment) plus up to ten named
 * dimension lists whose labels and items come from DimResult rows. A load fills all lists in one
 * batch through the shared domain context dc. It then gives each combobox a two-way SelectedValue
 * binding to a job property, and finally loads the job chosen by CurrentJobId and makes it the
 * DataContext. Selections write back into that job entity; whenever dc is neither loading nor
 * submitting and holds changes, they are submitted at once, and a failed submit is rolled back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;
using WorkBook.UI.Controls.CustomControls;
using System.Linq;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Status;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class DimensionSettingControl : global::Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The single domain context for this control: its entity sets feed the comboboxes, its
        /// Jobs set holds the edited job, and its change tracking drives the automatic save.
        /// </summary>
        private WorkBook.Server.Services.JobBook.Status.DimensionsDomainContext dc = new WorkBook.Server.Services.JobBook.Status.DimensionsDomainContext();
        /// <summary>
        /// Points the seven fixed comboboxes at dc's entity sets once. Later loads clear and refill
        /// these same sets, so ItemsSource never has to be set again. It also hooks dc's property
        /// changes, which keep IsBusy current and trigger saving.
        /// </summary>
        public DimensionSettingControl()
        {
            InitializeComponent();

            this.DivisionComboBox.ItemsSource = dc.Divisions as EntitySet<Division>;
            this.CountryComboBox.ItemsSource = dc.Countries as EntitySet<Country>;
            this.RegionComboBox.ItemsSource = dc.Regions as EntitySet<Region>;
            this.PlatformComboBox.ItemsSource = dc.Platforms as EntitySet<Platform>;
            this.QualityLevelComboBox.ItemsSource = dc.QualityLevels as EntitySet<QualityLevel>;
            this.CustGrpComboBox.ItemsSource = dc.CustGrps as EntitySet<CustGrp>;
            this.CustSegmentComboBox.ItemsSource = dc.CustSegments as EntitySet<CustSegment>;

            dc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }

        private int? currentJobId = null;
        /// <summary>
        /// The job whose fields are shown. A new value reloads at once only while the control is
        /// visible and active; otherwise it is just stored, and the next job load in
        /// BindDataContext uses it. Setting the same value again does nothing.
        /// </summary>
        public int? CurrentJobId
        {
            get
            {
                return currentJobId;
            }
            set 
            {
                if (currentJobId != value)
                {
                    currentJobId = value;
                    if ((Visibility == Visibility.Visible) && IsActive)
                        LoadData();
                }
            }
        }

        /// <summary>
        /// Queues one query per list in a single BatchLoader and runs it with
        /// OnBatchLoaderCompleted as the completion handler. Each entity set is cleared before its
        /// query is queued, so the list holds only what this load returns and no rows left from an
        /// earlier load. Only the DimResult query has its own callback, which builds the dimension
        /// lists.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // load all static combobox first
            BatchLoader dimDataLoader = new BatchLoader(dc);
            
            dc.Divisions.Clear();
            dimDataLoader.Add(dc.GetDivisionListQuery());
            
            dc.Countries.Clear();
            dimDataLoader.Add(dc.GetCountryListQuery());
            
            dc.Regions.Clear();
            dimDataLoader.Add(dc.GetRegionListQuery());

            dc.Platforms.Clear();
            dimDataLoader.Add(dc.GetPlatformListQuery());

            dc.QualityLevels.Clear();
            dimDataLoader.Add(dc.GetQualityLevelListQuery());

            dc.CustGrps.Clear();
            dimDataLoader.Add(dc.GetCustGrpListQuery());

            dc.CustSegments.Clear();
            dimDataLoader.Add(dc.GetCustSegmentListQuery());

            dc.DimResults.Clear();
            dimDataLoader.Add(dc.GetDimResultListQuery(), OnGetDimResultListQuery_Completed);
            
            dimDataLoader.Execute(OnBatchLoaderCompleted);
        }

        /// <summary>
        /// Builds the ten dimension comboboxes from the DimResult rows, grouped by DimNum: the
        /// group's first row supplies the label's DimName, and each row becomes one Ref item. For
        /// example, two rows with DimNum 3 give Dimension3TextBlock the first row's DimName and
        /// Dimension3ComboBox two items, and both are made visible. A DimNum with no rows leaves
        /// its controls as they were, and rows numbered outside 1 to 10 are never shown. Nothing
        /// happens on a load error or an empty result.
        /// </summary>
        private void OnGetDimResultListQuery_Completed(object sender, EventArgs e)
        {
            // The only dimension numbers handled; each matches a case in the switch below.
            int[] arrDimNum = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            LoadOperation<DimResult> operation = sender as LoadOperation<DimResult>;
            if (!RIAHelper.CheckError(operation, string.Empty, string.Empty)) 
            { 
                if (dc.DimResults.Count > 0)
                {
                    IQueryable<DimResult> iqDRSingle;
                    List<Ref> listRefUI;
                    DimResult dimFirst;    
                    
                    foreach (int num in arrDimNum)
                    {
                        // Filters the already loaded set in memory; Count, the foreach and
                        // FirstOrDefault each run the filter again.
                        iqDRSingle = dc.DimResults.Where(x => x.DimNum == (num)).AsQueryable();
                        if (iqDRSingle.Count() > 0)
                        {
                            listRefUI = new List<Ref>();
                            foreach (DimResult dim in iqDRSingle)
                            {
                                listRefUI.Add(new Ref() { RefId = dim.RefId, RefName = dim.RefName });
                            }
                            dimFirst = iqDRSingle.FirstOrDefault();  
                            // Each case writes to its own named pair of controls. Adding a
                            // dimension needs a new number above, a new case here, new Dimension
                            // TextBlock and ComboBox controls, and matching entries in
                            // OnBatchLoaderCompleted and ComboBox_SelectionChanged.
                            switch (num)
                            {
                                case 1:
                                    Dimension1TextBlock.Text = dimFirst.DimName;
                                    Dimension1TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)    
                                    {
                                        Dimension1ComboBox.ItemsSource = listRefUI;
                                        Dimension1ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension1ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 2:
                                    Dimension2TextBlock.Text = dimFirst.DimName;
                                    Dimension2TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension2ComboBox.ItemsSource = listRefUI;
                                        Dimension2ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension2ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 3:
                                    Dimension3TextBlock.Text = dimFirst.DimName;
                                    Dimension3TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension3ComboBox.ItemsSource = listRefUI;
                                        Dimension3ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension3ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 4:
                                    Dimension4TextBlock.Text = dimFirst.DimName;
                                    Dimension4TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension4ComboBox.ItemsSource = listRefUI;
                                        Dimension4ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension4ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 5:
                                    Dimension5TextBlock.Text = dimFirst.DimName;
                                    Dimension5TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension5ComboBox.ItemsSource = listRefUI;
                                        Dimension5ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension5ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 6:
                                    Dimension6TextBlock.Text = dimFirst.DimName;
                                    Dimension6TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension6ComboBox.ItemsSource = listRefUI;
                                        Dimension6ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension6ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 7:
                                    Dimension7TextBlock.Text = dimFirst.DimName;
                                    Dimension7TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension7ComboBox.ItemsSource = listRefUI;
                                        Dimension7ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension7ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 8:
                                    Dimension8TextBlock.Text = dimFirst.DimName;
                                    Dimension8TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension8ComboBox.ItemsSource = listRefUI;
                                        Dimension8ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension8ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 9:
                                    Dimension9TextBlock.Text = dimFirst.DimName;
                                    Dimension9TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension9ComboBox.ItemsSource = listRefUI;
                                        Dimension9ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension9ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                                case 10:
                                    Dimension10TextBlock.Text = dimFirst.DimName;
                                    Dimension10TextBlock.Visibility = Visibility.Visible;
                                    if (listRefUI.Count > 0)
                                    {
                                        Dimension10ComboBox.ItemsSource = listRefUI;
                                        Dimension10ComboBox.IsEnabled = (listRefUI.Count > 0);
                                        Dimension10ComboBox.Visibility = Visibility.Visible;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs on every dc property change, and IsBusy mirrors whether dc is loading or
        /// submitting. Once dc is idle, any pending change is submitted straight away, such as a
        /// combobox selection written into the job through its two-way binding. The submit sets
        /// IsSubmitting, so later notifications find dc busy and do not start a second submit while
        /// one is running.
        /// </summary>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = dc.IsLoading || dc.IsSubmitting;
            if (!IsBusy)
            {
                if (dc.HasChanges)
                    dc.SubmitChanges(OnSubmitChangesCompleted, null);
            }
        }

        private void OnSubmitChangesCompleted(SubmitOperation operation)
        {
            // A rejected save is dropped so the same changes are not sent again on every later
            // property change; the error itself still goes to the application's error report.
            if (operation.HasError)
                dc.RejectChanges();
        }

        /// <summary>
        /// The job load whose result is wanted, or null when there is no job to show;
        /// OnGetJobQueryCompleted drops completions from any other operation.
        /// </summary>
        private LoadOperation jobLoadOperation = null;

        /// <summary>
        /// If the batch had no errors, gives every combobox a fresh two-way SelectedValue binding
        /// to its job property and then loads the job. The property names must match both
        /// ComboBox_SelectionChanged and the job entity's properties; a wrong name shows up only at
        /// run time, as a binding that never updates. On an error, nothing is rebound and the job
        /// is not loaded.
        /// </summary>
        private void OnBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty))
            {
                ReBinding(DivisionComboBox, "DivisionId");
                ReBinding(CountryComboBox, "CountryId");
                ReBinding(RegionComboBox, "RegionId");
                ReBinding(PlatformComboBox, "PlatformId");
                ReBinding(QualityLevelComboBox, "QualityLevelId");
                ReBinding(CustGrpComboBox, "CustGrpId");
                ReBinding(CustSegmentComboBox, "CustSegmentId");

                ReBinding(Dimension1ComboBox, "Dim1");
                ReBinding(Dimension2ComboBox, "Dim2");
                ReBinding(Dimension3ComboBox, "Dim3");
                ReBinding(Dimension4ComboBox, "Dim4");
                ReBinding(Dimension5ComboBox, "Dim5");
                ReBinding(Dimension6ComboBox, "Dim6");
                ReBinding(Dimension7ComboBox, "Dim7");
                ReBinding(Dimension8ComboBox, "Dim8");
                ReBinding(Dimension9ComboBox, "Dim9");
                ReBinding(Dimension10ComboBox, "Dim10");
                BindDataContext();
            }
        }

        /// <summary>
        /// Loads the job for currentJobId into the cleared Jobs set. With no job id, it instead
        /// clears the DataContext so the bound comboboxes are detached from any job.
        /// </summary>
        private void BindDataContext()
        {
            if (this.currentJobId != null)      // Null check to prevent null job query
            {
                dc.Jobs.Clear();
                // Only the latest job load is used by the callback; earlier loads are ignored.
                jobLoadOperation = dc.Load(dc.GetJobQuery((int)currentJobId));
                jobLoadOperation.Completed += new EventHandler(OnGetJobQueryCompleted);
            }
            else
            {
                jobLoadOperation = null;
                this.DataContext = null;
            }
        }

        /// <summary>
        /// Shows the job only if this is still the newest load. The first returned entity becomes
        /// the DataContext, which is null if the query returned none.
        /// </summary>
        private void OnGetJobQueryCompleted(object sender, EventArgs e)
        {
            if (sender != jobLoadOperation)
                return;
            this.DataContext = jobLoadOperation.Entities.FirstOrDefault();
        }

        /// <summary>
        /// Shared SelectionChanged handler: maps the sender's control name to the job property it
        /// edits and reapplies that binding. The table repeats the one in OnBatchLoaderCompleted. A
        /// control whose name is not listed leaves bindingField empty and is skipped.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            string bindingField = string.Empty;
            switch (cb.Name)
            {
                case "DivisionComboBox":
                    bindingField = "DivisionId";
                    break;
                case "CountryComboBox":
                    bindingField = "CountryId";
                    break;
                case "RegionComboBox":
                    bindingField = "RegionId";
                    break;
                case "PlatformComboBox":
                    bindingField = "PlatformId";
                    break;
                case "QualityLevelComboBox":
                    bindingField = "QualityLevelId";
                    break;
                case "CustGrpComboBox":
                    bindingField = "CustGrpId";
                    break;
                case "CustSegmentComboBox":
                    bindingField = "CustSegmentId";
                    break;

                case "Dimension1ComboBox":
                    bindingField = "Dim1";
                    break;
                case "Dimension2ComboBox":
                    bindingField = "Dim2";
                    break;
                case "Dimension3ComboBox":
                    bindingField = "Dim3";
                    break;
                case "Dimension4ComboBox":
                    bindingField = "Dim4";
                    break;
                case "Dimension5ComboBox":
                    bindingField = "Dim5";
                    break;
                case "Dimension6ComboBox":
                    bindingField = "Dim6";
                    break;
                case "Dimension7ComboBox":
                    bindingField = "Dim7";
                    break;
                case "Dimension8ComboBox":
                    bindingField = "Dim8";
                    break;
                case "Dimension9ComboBox":
                    bindingField = "Dim9";
                    break;
                case "Dimension10ComboBox":
                    bindingField = "Dim10";
                    break;
            }
            
            if (!string.IsNullOrEmpty(bindingField))
            {
                ReBinding(cb, bindingField);
            }
        }

        /// <summary>
        /// TwoWay makes a selection write its SelectedValue into the bound job property. That edit
        /// gives dc pending changes, which OnDomainContextPropertyChanged then submits. SetBinding
        /// replaces any earlier binding on the property, so repeated calls leave only one binding.
        /// </summary>
        private void ReBinding(ComboBox cb, string bindingField)
        {
            Binding myBinding = new Binding(bindingField);
            myBinding.Mode = BindingMode.TwoWay;
            cb.SetBinding(Selector.SelectedValueProperty, myBinding);
        }

        /// <summary>
        /// Same two-way binding as the ComboBox overload, applied to the SelectedValue property of
        /// CustomAutoCompleteBox.
        /// </summary>
        private void ReBinding(CustomAutoCompleteBox cb, string bindingField)
        {
            Binding myBinding = new Binding(bindingField);
            myBinding.Mode = BindingMode.TwoWay;
            cb.SetBinding(CustomAutoCompleteBox.SelectedValueProperty, myBinding);
        }

        private void OnComboBoxSelectionChange(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}

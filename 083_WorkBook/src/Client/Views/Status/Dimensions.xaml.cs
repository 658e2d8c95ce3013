/*
 * Edits a job's dimensions. One batched server load fills seven fixed lookup combo boxes and up to
 * ten named dimension combo boxes. The current job is then loaded and set as DataContext, so each
 * combo box's SelectedValue is two-way bound to a property of that job. The lookup collections are
 * bound as ItemsSource once in the constructor and refilled in place on each load. Whenever the
 * shared domain context is idle and holds changes, those changes are submitted straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.Status;

namespace WorkBook.Client.Views.Status
{
    public partial class Dimensions : BaseUserControlView
    {
        /// <summary>
        /// The single domain context behind every load, the job binding and the automatic submit.
        /// The combo boxes keep referencing its collections, so those collections are cleared and
        /// refilled rather than replaced.
        /// </summary>
        readonly DimensionsDomainContext dc = new DimensionsDomainContext();
        /// <summary>
        /// Backing field for CurrentJobId. BindDataContext reads it directly, so an id set while
        /// the view is hidden is used by the next load.
        /// </summary>
        int? currentJobId;

        public Dimensions()
        {
            InitializeComponent();

            DivisionComboBox.ItemsSource = dc.Divisions;
            CountryComboBox.ItemsSource = dc.Countries;
            RegionComboBox.ItemsSource = dc.Regions;
            PlatformComboBox.ItemsSource = dc.Platforms;
            QualityLevelComboBox.ItemsSource = dc.QualityLevels;
            CustGrpComboBox.ItemsSource = dc.CustGrps;
            CustSegmentComboBox.ItemsSource = dc.CustSegments;

            // Subscribed once here so that IsBusy and the automatic submit follow the context for
            // the whole life of the view.
            dc.PropertyChanged += OnDomainContextPropertyChanged;
        }

        public int? CurrentJobId
        {
            get { return currentJobId; }
            set
            {

                // Setting the same id again does nothing. A new id triggers a reload only while
                // the view is visible and active; otherwise it waits for the next load.
                if (currentJobId != value)
                {
                    currentJobId = value;

                    if (Visibility == Visibility.Visible && IsActive)
                        LoadData();
                }
            }
        }

        /// <summary>
        /// Queues every lookup query and the dimension query into one batch. Each collection is
        /// emptied just before its query is added, so its combo box shows only this load's results
        /// and no leftovers from an earlier job. The job itself is not part of the batch; it is
        /// fetched after the batch completes.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            var loader = new BatchLoader(dc);

            // clear entities
            dc.Divisions.Clear();
            loader.Add(dc.GetDivisionListQuery());

            dc.Countries.Clear();
            loader.Add(dc.GetCountryListQuery());

            dc.Regions.Clear();
            loader.Add(dc.GetRegionListQuery());

            dc.Platforms.Clear();
            loader.Add(dc.GetPlatformListQuery());

            dc.QualityLevels.Clear();
            loader.Add(dc.GetQualityLevelListQuery());

            dc.CustGrps.Clear();
            loader.Add(dc.GetCustGrpListQuery());

            dc.CustSegments.Clear();
            loader.Add(dc.GetCustSegmentListQuery());

            dc.DimResults.Clear();
            // Only the dimension query gets its own completion handler, which builds the numbered
            // dimension labels and combo boxes from the returned rows.
            loader.Add(dc.GetDimResultListQuery(), OnGetDimResultListQuery_Completed, false);

            // Runs the batch. OnBatchLoaderCompleted then re-applies the selection bindings and
            // loads the job.
            loader.Execute(OnBatchLoaderCompleted);

        }

        /// <summary>
        /// Groups dimension rows by DimNum: pass i takes the rows whose DimNum is i + 1 and fills
        /// the pair Dimension(i+1)TextBlock and Dimension(i+1)ComboBox. For example, rows with
        /// DimNum 3 are handled at i = 2, so Dimension3TextBlock gets the first row's DimName and
        /// Dimension3ComboBox gets one Ref per row. A dimension number with no rows leaves its
        /// controls as they were.
        /// </summary>
        void OnGetDimResultListQuery_Completed(object sender, EventArgs e)
        {
            int[] refTypes = new int[10];

            var loadOP = sender as System.ServiceModel.DomainServices.Client.LoadOperation<DimResult>;
            // If the load reports an error, the method returns before any dimension control is
            // changed.
            if (RIAHelper.CheckError(loadOP, false)) return;

            if (dc.DimResults.Count > 0)
            {
                for (int i = 0; i <= refTypes.Length; i++)
                {
                    var grouped = dc.DimResults.Where(x => x.DimNum == i + 1).AsQueryable();

                    if (grouped.Count() > 0)
                    {
                        // Projects each row of the group to a Ref carrying its RefId and RefName;
                        // these become the items of that dimension's combo box.
                        var dims = new List<Ref>();
                        foreach (var item in grouped)
                        {
                            dims.Add(new Ref()
                                         {
                                             RefId = item.RefId,
                                             RefName = item.RefName
                                         });
                        }

                        // The group's count was checked above, so res is a real row; its DimName
                        // labels the whole dimension.
                        var res = grouped.FirstOrDefault();

                        switch (i)
                        {
                            case 0:
                                Dimension1TextBlock.Text = res.DimName;
                                Dimension1TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension1ComboBox.ItemsSource = dims;
                                    Dimension1ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension1ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 1:
                                Dimension2TextBlock.Text = res.DimName;
                                Dimension2TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension2ComboBox.ItemsSource = dims;
                                    Dimension2ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension2ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 2:
                                Dimension3TextBlock.Text = res.DimName;
                                Dimension3TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension3ComboBox.ItemsSource = dims;
                                    Dimension3ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension3ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 3:
                                Dimension4TextBlock.Text = res.DimName;
                                Dimension4TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension4ComboBox.ItemsSource = dims;
                                    Dimension4ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension4ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 4:
                                Dimension5TextBlock.Text = res.DimName;
                                Dimension5TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension5ComboBox.ItemsSource = dims;
                                    Dimension5ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension5ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 5:
                                Dimension6TextBlock.Text = res.DimName;
                                Dimension6TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension6ComboBox.ItemsSource = dims;
                                    Dimension6ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension6ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 6:
                                Dimension7TextBlock.Text = res.DimName;
                                Dimension7TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension7ComboBox.ItemsSource = dims;
                                    Dimension7ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension7ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 7:
                                Dimension8TextBlock.Text = res.DimName;
                                Dimension8TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension8ComboBox.ItemsSource = dims;
                                    Dimension8ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension8ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 8:
                                Dimension9TextBlock.Text = res.DimName;
                                Dimension9TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension9ComboBox.ItemsSource = dims;
                                    Dimension9ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension9ComboBox.Visibility = Visibility.Visible;
                                }

                                break;

                            case 9:
                                Dimension10TextBlock.Text = res.DimName;
                                Dimension10TextBlock.Visibility = Visibility.Visible;

                                if (dims.Count > 0)
                                {
                                    Dimension10ComboBox.ItemsSource = dims;
                                    Dimension10ComboBox.IsEnabled = dims.Count > 0;
                                    Dimension10ComboBox.Visibility = Visibility.Visible;
                                }

                                break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs on every property change of the context, and IsBusy mirrors loading or submitting.
        /// Once both are finished, any pending change is submitted at once, so there is no separate
        /// save step; this includes a selection written back to the job through a two-way binding.
        /// Submitting sets IsSubmitting, so the next notification sees a busy context and does not
        /// submit again.
        /// </summary>
        void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dc.IsLoading || dc.IsSubmitting;

            if (!IsBusy)
            {
                if (dc.HasChanges)
                    dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Runs when the whole batch has finished. On an error it returns here, and the job is
        /// never loaded.
        /// </summary>
        void OnBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
                return;

            // Re-applies each SelectedValue binding now that the item lists are filled, then loads
            // the job so the bound paths resolve against it. These property names must match the
            // ones in ComboBox_SelectionChanged.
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

        /// <summary>
        /// Does nothing when no job id is set, leaving the current DataContext in place.
        /// </summary>
        void BindDataContext()
        {
            if (currentJobId != null)
            {
                // Emptying Jobs first makes FirstOrDefault in the completion handler return the
                // job just requested, not one kept from an earlier id.
                dc.Jobs.Clear();
                dc.Load<Job>(dc.GetJobQuery(currentJobId.Value)).Completed +=
                    OnGetJobQueryCompleted;
            }
        }

        void OnGetJobQueryCompleted(object sender, EventArgs e)
        {
            // If the query returned no job, DataContext becomes null and the bound combo boxes
            // have no source for their selections.
            this.DataContext = dc.Jobs.FirstOrDefault();
        }

        /// <summary>
        /// Maps the sending combo box's Name to the job property it edits and re-applies that
        /// two-way binding. A name that is not listed leaves bindingField empty, so nothing is
        /// rebound.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;
            var bindingField = string.Empty;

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
                ReBinding(cb, bindingField);
        }

        /// <summary>
        /// Creates a fresh two-way binding on SelectedValue, replacing any binding already there.
        /// The path resolves against the inherited DataContext, which is the job once it has
        /// loaded.
        /// </summary>
        private void ReBinding(ComboBox cb, string bindingField)
        {
            var binding = new Binding(bindingField);
            binding.Mode = BindingMode.TwoWay;
            cb.SetBinding(Selector.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Applies the same rebinding to the custom auto-complete box, targeting that control's own
        /// SelectedValueProperty.
        /// </summary>
        private void ReBinding(UI.Controls.CustomControls.CustomAutoCompleteBox cb, string bindingField)
        {
            var binding = new Binding(bindingField);
            binding.Mode = BindingMode.TwoWay;
            cb.SetBinding(UI.Controls.CustomControls.CustomAutoCompleteBox.SelectedValueProperty, binding);
        }

        private void OnComboBoxSelectionChange(object sender, SelectionChangedEventArgs e)
        {
           
        }

    }
}

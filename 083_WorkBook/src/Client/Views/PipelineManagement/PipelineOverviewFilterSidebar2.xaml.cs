/*
 * Holds a set of pipeline filter choices (resource, responsible, rating, status, dimension and
 * dimension value, date range, active flag, companies and stages) and writes each change straight
 * into app settings. ReLoadData refreshes the lookup lists in parallel through a batch loader.
 * When that finishes, SetDefaultValues restores the saved choices, falls back to defaults,
 * reselects the list boxes and raises PipelinesChanged with a snapshot of every choice. The
 * property setters and the two list box handlers only update state and settings. The event itself
 * fires only from SetDefaultValues and the search button, so clearing a filter takes effect on the
 * next search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Sidebars;
// using WorkBook.Client.Views.SupportManagement; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;
// using WorkBook.UI.Controls.ModalWindows; (namespace held by no part)
// using WorkBook.UI.Controls.Tabs; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Client.Views.PipelineManagement
{
    public partial class PipelineOverviewFilterSidebar2 : BaseSidebar
    {

        /// <summary>
        /// Subscribers get the whole filter state in one argument object rather than one event per
        /// field.
        /// </summary>
        public delegate void PipelineChangedEventHandler(object sender, PipelineListFilterChangedEventArgs e);
        public event PipelineChangedEventHandler PipelinesChanged;


        /// <summary>
        /// Shared by the constructor, which binds its entity sets as ItemsSource, and by
        /// ReLoadData, which fills them; SelectedDimNum and the company reselection also look up
        /// entities in it.
        /// </summary>
        PipelineManagementFilterDomainContext filterDomainContext = new PipelineManagementFilterDomainContext();

        private int? selectedResourceId;
        public int? SelectedResourceId
        {
            get { return selectedResourceId; }
            set
            {
                selectedResourceId = value;
                // A null id stores an empty string, which TryParse rejects on restore, so a
                // cleared filter stays cleared after reload.
                SettingHelper.UpdateAppSetting("currentPipelineFilterResourceId", selectedResourceId.ToString());
                NotifyPropertyChanged("SelectedResourceId");
            }

        }

        private int? selectedResponsibleId;
        public int? SelectedResponsibleId
        {
            get { return selectedResponsibleId; }
            set
            {
                selectedResponsibleId = value;
                SettingHelper.UpdateAppSetting("currentPipelineFilterResponsibleResourceId", selectedResponsibleId.ToString());
                NotifyPropertyChanged("SelectedResponsibleId");
            }

        }

        private int? selectedRatingId;
        public int? SelectedRatingId
        {
            get { return selectedRatingId; }
            set
            {
                selectedRatingId = value;
                SettingHelper.UpdateAppSetting("currentPipelineFilterRatingId", selectedRatingId.ToString());
                NotifyPropertyChanged("SelectedRatingId");
            }

        }

        private int? selectedStatusId;
        public int? SelectedStatusId
        {
            get { return selectedStatusId; }
            set
            {
                selectedStatusId = value;
                SettingHelper.UpdateAppSetting("currentPipelineFilterStatusId",selectedStatusId.ToString());
                NotifyPropertyChanged("SelectedStatusId");
            }

        }

        public List<int> SelectedPipelineStage = new List<int>();
        IList<WorkBook.Server.Services.Authentication.EnumDescr> pipelineStageView;

        private int? selectedDimNum;
        public int? SelectedDimNum
        {
            get { return selectedDimNum; }
            set
            {
                // Setting the same dimension again is ignored, so a value chosen for the current
                // dimension is not reset to the first one.
                if( value != selectedDimNum)
                {
                    selectedDimNum = value;
                    // Before ReLoadData has loaded dimensions, this finds nothing and the value
                    // list is emptied.
                    var Dimension=filterDomainContext.Dimensions.FirstOrDefault(x=>x.DimNum==selectedDimNum);
                    if(Dimension==null)
                    {
                        this.DimensionValueACB.ItemsSource=null;
                        // Goes through the property so the combined dimension setting is rewritten
                        // as well.
                        SelectedDimValue=null;
                    }
                    else
                    {
                        this.DimensionValueACB.ItemsSource=Dimension.DimensionValues;
                        // Preselects the first value of the new dimension; if the dimension has no
                        // values, the previous SelectedDimValue is kept.
                        var ds=Dimension.DimensionValues.FirstOrDefault();
                        if(ds!=null)
                        {
                            SelectedDimValue=ds.DimDtlId;
                        }
                    }
                    // Number and value share one setting joined by ';', for example dimension 3
                    // with value 17 is stored as "3;17", and a null number gives ";17".
                    SettingHelper.UpdateAppSetting("currentPipelineFilter#DimensionType#DimensionValue#", selectedDimNum+";"+selectedDimValue);
                    NotifyPropertyChanged("SelectedDimNum");
                }
            }
        }

        private int? selectedDimValue;
        public int? SelectedDimValue
        {
            get { return selectedDimValue; }
            set
            {
                selectedDimValue = value;
                SettingHelper.UpdateAppSetting("currentPipelineFilter#DimensionType#DimensionValue#", selectedDimNum+";"+selectedDimValue);
                NotifyPropertyChanged("SelectedDimValue");
            }

        }


        private DateTime? fromDate;
        public DateTime? FromDate
        {
            get { return fromDate; }
            set
            {
                fromDate = value;
                // Stored with a fixed dd-MM-yyyy pattern and culture, which is the same pattern
                // and culture SetDefaultValues parses with, so the saved text round-trips.
                SettingHelper.UpdateAppSetting("currentPipelineFilterFromDate", fromDate.HasValue? fromDate.Value.ToString("dd-MM-yyyy",new System.Globalization.CultureInfo("da-DK")):string.Empty);
                NotifyPropertyChanged("FromDate");
            }

        }

        private DateTime? toDate;
        public DateTime? ToDate
        {
            get { return toDate; }
            set
            {
                toDate = value;
                SettingHelper.UpdateAppSetting("currentPipelineFilterToDate", toDate.HasValue ? ToDate.Value.ToString("dd-MM-yyyy", new System.Globalization.CultureInfo("da-DK")) : string.Empty);
                NotifyPropertyChanged("ToDate");
            }

        }

        private bool showActivePipeline = true;
        public bool ShowActivePipeline
        {
            get { return showActivePipeline; }
            set 
            {
                showActivePipeline = value;
                // Saved as a bool and read back with GetAppSetting<bool> in SetDefaultValues.
                SettingHelper.UpdateAppSetting("currentPipelineFilterPipelineIsActive", showActivePipeline);
                NotifyPropertyChanged("ShowActivePipeline");
            }
        }

        /// <summary>
        /// The event arguments receive this same list object, not a copy, so later selection
        /// changes that clear and refill it are visible through earlier arguments.
        /// </summary>
        public List<int> CompanyIds = new List<int>();



        public PipelineOverviewFilterSidebar2()
        {
            InitializeComponent();
            ResourceACB.ItemsSource = filterDomainContext.Resources;
            ResponsibleACB.ItemsSource = filterDomainContext.EmpListBasics;
            RatingACB.ItemsSource = filterDomainContext.PipelineRatings;
            StatusCustomAutoCompleteBox.ItemsSource = filterDomainContext.PipelineStatus;
            DimensionACB.ItemsSource = filterDomainContext.Dimensions;

            companyListBox.ItemsSource = filterDomainContext.CompLists;
            // Stage options come from an enum description group and are sorted by EnumVal so the
            // list box shows them in value order.
            pipelineStageView = EnumMessageBasicSettingHelper.GetEnumDescr(648).OrderBy(x => x.EnumVal).ToList();
            stageListBox.ItemsSource = pipelineStageView;
        }

        public override void ReLoadData()
        {
            // All six lookup queries run in parallel on the shared context; restoring saved
            // selections must wait for them because the dimension and company lookups need loaded
            // entities.
            BatchLoaderV2 batchLoader = new BatchLoaderV2(filterDomainContext);
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetDimensionsQuery()));
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetResourcesQuery(null)));
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetEmpListBasicQuery()));
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetPipelineRatingQuery()));
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetPipelineStatusQuery()));
            batchLoader.Add(filterDomainContext.Refresh(filterDomainContext.GetCompListQuery()));
            // Subscribed before Load so the completion is not missed.
            batchLoader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(bl_Completed);
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        void bl_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            SetDefaultValues();
        }

        private void OnPipelineFilterPropertyChanged()
        {
            if (PipelinesChanged != null)
            {
                PipelinesChanged(this, new PipelineListFilterChangedEventArgs()
               {
                   CompanyIds = CompanyIds,
                   ActivePipeline = ShowActivePipeline,
                   From = FromDate,
                   To = ToDate,
                   RatingId = SelectedRatingId,
                   ResourceId = SelectedResourceId,
                   ResponsibleResourceId = SelectedResponsibleId,
                   StatusId = SelectedStatusId,
                   PipelineStage=SelectedPipelineStage,
                   DimensionType=SelectedDimNum,
                   DimensionValue=SelectedDimValue,
                   IsValidInputs=true,
               });
            }
        }

        private void SetDefaultValues()
        {
           
            // Reused for every integer setting; each value is applied only when it parses, so an
            // empty or missing setting leaves that filter unset.
            int outputNumber;
            if (Int32.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterResourceId"), out outputNumber))
            {
                SelectedResourceId = outputNumber;
            }

            if (Int32.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterResponsibleResourceId"), out outputNumber))
            {
                SelectedResponsibleId = outputNumber;
            }
            else
            {
                // With no saved responsible person, the current user is chosen, and the setter
                // then saves that id.
                SelectedResponsibleId = MainPage.Instance.CurrentAccount.UserID;
            }

            if (Int32.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterRatingId"), out outputNumber))
            {
                SelectedRatingId = outputNumber;
            }

            if (Int32.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterStatusId"), out outputNumber))
            {
                SelectedStatusId = outputNumber;
            }

            string dimensionCache=SettingHelper.GetAppSetting<string>("currentPipelineFilter#DimensionType#DimensionValue#");
            if(!string.IsNullOrEmpty(dimensionCache))
            {
                List<string> v=dimensionCache.Split(';').ToList();
                // The number must be set before the value, because the SelectedDimNum setter
                // selects the dimension's first value; e.g. "3;17" sets dimension 3, picks its
                // first value, then 17 overrides it.
                if (Int32.TryParse(v[0], out outputNumber))
                {
                    SelectedDimNum = outputNumber;
                }
                if (Int32.TryParse(v[1], out outputNumber))
                {
                    SelectedDimValue = outputNumber;
                }
            }

            DateTime dt;
            if (DateTime.TryParseExact(SettingHelper.GetAppSetting<string>("currentPipelineFilterFromDate") , "dd-MM-yyyy", new System.Globalization.CultureInfo("da-DK"), System.Globalization.DateTimeStyles.None, out dt))
            {
                FromDate = dt;
            }

            if (DateTime.TryParseExact(SettingHelper.GetAppSetting<string>("currentPipelineFilterToDate") , "dd-MM-yyyy", new System.Globalization.CultureInfo("da-DK"), System.Globalization.DateTimeStyles.None, out dt))
            {
                ToDate = dt;
            }

            // Reads the stored flag directly instead of keeping the field's initial true.
            ShowActivePipeline = SettingHelper.GetAppSetting<bool>("currentPipelineFilterPipelineIsActive");


            var companyIdsCache = SettingHelper.GetAppSetting<string>("currentPipelineFilterCompanyIds");
            List<int> compIds = new List<int>();
            if (!string.IsNullOrEmpty(companyIdsCache))
            {
                // Turns the saved ';'-joined text back into ids, e.g. "4;9" becomes [4, 9].
                compIds = companyIdsCache.Split(';').Select(int.Parse).ToList();
            }
            var stageIdsCache = SettingHelper.GetAppSetting<string>("currentPipelineFilterPipelineStageIds");
            List<int> stageIds = new List<int>();
            if (!string.IsNullOrEmpty(stageIdsCache))
            {
                stageIds = stageIdsCache.Split(';').Select(int.Parse).ToList();
            }
            if (stageIds.Count > 0)
            {
                SelectedPipelineStage = stageIds;
            }
            else
            {
                // The selection handler is still attached here, so selecting every stage fills
                // SelectedPipelineStage with all stage values and saves them.
                stageListBox.SelectAll();
            }

            if (compIds.Count > 0)
            {
                CompanyIds = compIds;
            }
            else
            {
                companyListBox.SelectAll();
            }
            //select from cache
            stageListBox.SelectionChanged -= stageListBox_SelectionChanged;
            // Matches each saved stage value to its enum description object so the list box shows
            // it as selected.
            if (SelectedPipelineStage.Count > 0)
            {
                foreach (var item in SelectedPipelineStage)
                {
                    var s = pipelineStageView.FirstOrDefault(x => x.EnumVal == item);
                    stageListBox.SelectedItems.Add(s);
                }
            }
            stageListBox.SelectionChanged += stageListBox_SelectionChanged;

            // Detached for the same reason: the handler would rebuild CompanyIds while the loop
            // below enumerates it.
            companyListBox.SelectionChanged -= companyListBox_SelectionChanged;
            if (CompanyIds.Count > 0)
            {
                foreach (var item in CompanyIds)
                {
                    // Company entities come from the loaded CompLists, so this relies on the batch
                    // load having finished.
                    var s = filterDomainContext.CompLists.FirstOrDefault(x => x.CompID == item);
                    companyListBox.SelectedItems.Add(s);
                }
            }
            companyListBox.SelectionChanged += companyListBox_SelectionChanged;
            // Raised once, after every saved choice has been restored, so listeners start with the
            // full filter.
            OnPipelineFilterPropertyChanged();
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {

            // Publishes whatever the fields hold now; edits made since the last event take effect
            // only here.
            OnPipelineFilterPropertyChanged();
        }

        private void OnClearFilterClick(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The clicked button's name picks which filter to clear; unknown names do nothing.
            switch (button.Name)
            {
                case "ClearRatingButton":
                    SelectedRatingId = null;
                    break;
                case "ClearResourceButton":
                    SelectedResourceId = null;
                    break;
                case "ClearResponsibleButton":
                    SelectedResponsibleId = null;
                    break;
                case "ClearStatusButton":
                    SelectedStatusId = null;
                    break;
                case "ClearDimensionButton":
                    SelectedDimNum = null;
                    // SelectedDimNum already nulls the value when no dimension matches; this also
                    // covers the case where the number was already null and the setter returned
                    // early.
                    SelectedDimValue = null;
                    break;
                case "ClearCompanyButton":
                    // Clearing the company filter means selecting every company, which the
                    // selection handler turns into the full id list.
                    companyListBox.SelectAll();
                    break;
                case "ClearStageButton":
                    stageListBox.SelectAll();
                    break;
                default:
                    break;
               
            }
        }



        private void companyListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListBox)
            {
                // An empty selection leaves the previous ids in place, though they are still saved
                // below.
                if ((sender as ListBox).SelectedItems.Count > 0)
                {
                    CompanyIds.Clear();
                    for (int i = 0; i < (sender as ListBox).SelectedItems.Count; i++)
                    {
                        // Items that are not CompList entities are skipped rather than failing the
                        // cast.
                        var al = (sender as ListBox).SelectedItems[i] as WorkBook.Server.Services.PipelineManagement.CompList;
                        if (al != null)
                        {
                            CompanyIds.Add(al.CompID);
                        }
                    }
                }
                // Joined with ';' to match the split in SetDefaultValues, e.g. [4, 9] is stored as
                // "4;9".
                SettingHelper.UpdateAppSetting("currentPipelineFilterCompanyIds", string.Join(";", CompanyIds.ToArray()));
            }
        }

        private void stageListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListBox)
            {
                // As with companies, deselecting every stage keeps the last non-empty stage list.
                if ((sender as ListBox).SelectedItems.Count > 0)
                {
                    SelectedPipelineStage.Clear();
                    for (int i = 0; i < (sender as ListBox).SelectedItems.Count; i++)
                    {
                        var al = (sender as ListBox).SelectedItems[i] as WorkBook.Server.Services.Authentication.EnumDescr;
                        if (al != null)
                        {
                            SelectedPipelineStage.Add(al.EnumVal);
                        }
                    }
                }
                // Saved in the same ';'-joined form that SetDefaultValues splits and parses.
                SettingHelper.UpdateAppSetting("currentPipelineFilterPipelineStageIds", string.Join(";", SelectedPipelineStage.ToArray()));
            }
        }
    }
}

/*
 * Shows the pipeline overview filter sidebar and keeps one filter object in step with its controls
 * and with saved app settings. The constructor rebuilds that filter from the stored settings.
 * ReLoadData then loads the lookup lists in one batch, and its completion handler fills the combo
 * boxes and list boxes and selects the stored values. After that, every control change goes
 * through ApplySelectedValueChange or HandleOnSelectionDateChange into
 * OnPipelineFilterPropertyChanged. That method writes the filter back to settings and raises
 * PipelinesChanged, so restored and live selections share one format.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Authentication;
using System.Globalization;
// using WorkBook.UI.ContentDialog; (namespace held by no part)
using WorkBook.Client.Controls;
#endregion

namespace WorkBook.Client.Views.PipelineManagement
{
    public partial class PipelineOverviewFilterSidebar : BaseSidebar
    {
        /// <summary>
        /// Raised with the shared filter object after each change, once the settings have been
        /// saved; with no subscriber, nothing is saved or raised.
        /// </summary>
        public event PipelineChangedEventHandler PipelinesChanged;
        public delegate void PipelineChangedEventHandler(object sender, PipelineListFilterChangedEventArgs e);
        private PipelineManagementFilterDomainContext filterDomainContext;
        /// <summary>
        /// The single filter instance that all handlers mutate. It is passed to subscribers as the
        /// event args, so they see later changes too.
        /// </summary>
        private PipelineListFilterChangedEventArgs currentPipelineFilter;
        /// <summary>
        /// Starts at -2 and becomes -1 only when the responsible filter is cleared. While it is
        /// still -2, an empty responsible filter defaults to the signed-in user on load; after a
        /// clear it shows "&lt;All&gt;" instead.
        /// </summary>
        private int responsibleId = -2;
        /// <summary>
        /// The last combo box item applied. It is shared by all combo boxes, so picking the same
        /// object again does not re-apply that box's value.
        /// </summary>
        private object lastSelectedItem;
        /// <summary>
        /// The stage entries as shown in stageListBox, kept so stored stage numbers can be mapped
        /// back to list items.
        /// </summary>
        private IList<EnumDescr> pipelineStageView;

        public PipelineOverviewFilterSidebar()
        {
            InitializeComponent();

            //Overskriv template-headeren samt hide closeknap
            this.HasCloseButton = false;
            this.Header = (SidebarHeader)this.Resources["sidebarHeader"];

            filterDomainContext = new PipelineManagementFilterDomainContext();

            currentPipelineFilter = new PipelineListFilterChangedEventArgs();
            currentPipelineFilter.PipelineStage = new List<int>();
            currentPipelineFilter.CompanyIds = new List<int>();

            stageListBox.SelectionMode = SelectionMode.Extended;
            companyListBox.SelectionMode = SelectionMode.Extended;

            int parseback;

            // Each stored value is a string. An empty or unparsable value falls back to a default,
            // so a filter that was saved as null reloads as that default.
            if (int.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterResourceId"), out parseback))
            {
                currentPipelineFilter.ResourceId = parseback;
            }
            else
            {
                currentPipelineFilter.ResourceId = -1;
            }

            if (int.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterResponsibleResourceId"), out parseback))
            {
                currentPipelineFilter.ResponsibleResourceId = parseback;
            }
            else
            {
                // With no stored responsible id, the filter starts on the current account's user,
                // so a first run shows the user's own pipelines.
                currentPipelineFilter.ResponsibleResourceId = MainPage.Instance.CurrentAccount.UserID;
            }

            if (int.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterRatingId"), out parseback))
            {
                currentPipelineFilter.RatingId = parseback;
            }
            else
            {
                currentPipelineFilter.RatingId = null;
            }

            if (int.TryParse(SettingHelper.GetAppSetting<string>("currentPipelineFilterStatusId"), out parseback))
            {
                currentPipelineFilter.StatusId = parseback;
            }
            else
            {
                currentPipelineFilter.StatusId = null;
            }

            var pipelineStageIdsString = SettingHelper.GetAppSetting<string>("currentPipelineFilterPipelineStageIds");

            List<int> pipelineStageIds = new List<int>();
            //Split into int
            if (!string.IsNullOrEmpty(pipelineStageIdsString))
            {
                // Stage ids are stored joined by ';', for example "2;5;7", which becomes [2, 5,
                // 7]. This is the reverse of the string.Join at save time.
                pipelineStageIds = pipelineStageIdsString.Split(';').Select(int.Parse).ToList();
            }

            // Holds "type;value" as written at save time. For example, "3;" gives type 3 and value
            // null, and ";" (both null when saved) gives null for both.
            var DimensionTypeDimensionValue = SettingHelper.GetAppSetting<string>("currentPipelineFilter#DimensionType#DimensionValue#");

            int? parseDimensionType = null;
            int? parseDimensionValue = null;

            if (!string.IsNullOrEmpty(DimensionTypeDimensionValue))
            {
                //Split into int
                List<string> dimensionTypeDimensionValuSepereated = DimensionTypeDimensionValue.Split(new char[] { ';' }).ToList();
                int DimensionTypeParseBack;
                int DimensionValueParseBack;
                if (int.TryParse(dimensionTypeDimensionValuSepereated[0], out DimensionTypeParseBack))
                {
                    parseDimensionType = DimensionTypeParseBack;
                }

                if (int.TryParse(dimensionTypeDimensionValuSepereated[1], out DimensionValueParseBack))
                {
                    parseDimensionValue = DimensionValueParseBack;
                }
            }

            
            var fromString = SettingHelper.GetAppSetting<string>("currentPipelineFilterFromDate");

            DateTime? fromTime = null;
            if (fromString != null)
            {
                DateTime parsedate;

                // The format and culture must match the ToString call used when saving. An empty
                // stored string fails to parse and leaves the date null.
                if (DateTime.TryParseExact(fromString, "dd-MM-yyyy", new CultureInfo("da-DK"), DateTimeStyles.None, out parsedate))
                {
                    fromTime = parsedate;
                }
            }

            var toString = SettingHelper.GetAppSetting<string>("currentPipelineFilterToDate");
            DateTime? toTime = null;
            if (toString != null)
            {
                DateTime parsedate;

                if (DateTime.TryParseExact(toString, "dd-MM-yyyy", new CultureInfo("da-DK"), DateTimeStyles.None, out parsedate))
                {
                    toTime = parsedate;
                }
            }

            var isActive = SettingHelper.GetAppSetting<bool>("currentPipelineFilterPipelineIsActive");


            var companyIdsString = SettingHelper.GetAppSetting<string>("currentPipelineFilterCompanyIds");

            List<int> companyIds = new List<int>();
            //Split into int
            if (!string.IsNullOrEmpty(companyIdsString))
            {
                companyIds = companyIdsString.Split(';').Select(int.Parse).ToList();
            }

            // An empty stored stage list means no stage restriction was saved, so every stage is
            // selected. The full id list is filled in later by the load-completed handler.
            if (pipelineStageIds.Count > 0)
            {
                currentPipelineFilter.PipelineStage = pipelineStageIds;
            }
            else
            {
                stageListBox.SelectAll();
            }

            currentPipelineFilter.DimensionType = parseDimensionType;
            currentPipelineFilter.DimensionValue = parseDimensionValue;
            currentPipelineFilter.From = fromTime;
            currentPipelineFilter.To = toTime;
            currentPipelineFilter.ActivePipeline = isActive;

            // As with stages, an empty stored company list means all companies. The ids are filled
            // in once CompLists has loaded.
            if (companyIds.Count > 0)
            {
                currentPipelineFilter.CompanyIds = companyIds;
            }
            else
            {
                companyListBox.SelectAll();
            }

            // KeyUp lets Enter on an emptied date box clear that date (see OnDatePickerKeyUp).
            FromCustomDatePicker.KeyUp += new KeyEventHandler(OnDatePickerKeyUp);
            ToCustomDatePicker.KeyUp += new KeyEventHandler(OnDatePickerKeyUp);

            // Stage entries are sorted by their enum value, so list order follows the numeric
            // stage order.
            pipelineStageView = EnumMessageBasicSettingHelper.GetEnumDescr(648).OrderBy(x => x.EnumVal).ToList();

            stageListBox.ItemsSource = pipelineStageView;
            companyListBox.ItemsSource = filterDomainContext.CompLists;
        }

        public override void ReLoadData()
        {
            // Clears these collections before the batch refills them, so repeated reloads do not
            // stack duplicate entries into the combo box lists.
            filterDomainContext.Resources.Clear();
            filterDomainContext.EmpListBasics.Clear();
            filterDomainContext.PipelineRatings.Clear();
            filterDomainContext.PipelineStatus.Clear();

            // All six queries run as one batch. The combo boxes are filled only in the completed
            // handler, after every query has returned.
            BatchLoader batch = new BatchLoader(filterDomainContext);
            batch.Add(filterDomainContext.GetDimensionsQuery());
            batch.Add(filterDomainContext.GetResourcesQuery(null));
            batch.Add(filterDomainContext.GetEmpListBasicQuery());
            batch.Add(filterDomainContext.GetPipelineRatingQuery());
            batch.Add(filterDomainContext.GetPipelineStatusQuery());
            batch.Add(filterDomainContext.GetCompListQuery());
            batch.Execute(null).Completed +=
                new BatchLoader.BatchLoaderEventHandler(OnPipelineOverviewFilterSidebarFilterLoadCompleted);
        }

        private void OnPipelineOverviewFilterSidebarFilterLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Each list gets a sentinel entry with id -1 at index 0. Selecting it means "no
            // restriction", because ApplySelectedValueChange turns negative ids into null.
            var ResourceItems = filterDomainContext.Resources.ToList();
            ResourceItems.Insert(0, new Resource()
            {
                ResourceName = "<All>",
                ResourceId = -1,
                RessAktiv = true
            });

            ResourceCustomAutoCompleteBox.ItemsSource = ResourceItems;

            var ResponsibleItems = filterDomainContext.EmpListBasics.ToList();
            ResponsibleItems.Insert(0, new EmpListBasic()
            {
                EmpName = "<All>",
                ResponsibleResourceId = -1,
                IsActive = true
            });

            ResponsibleCustomAutoCompleteBox.ItemsSource = ResponsibleItems;

            var RatingIems = filterDomainContext.PipelineRatings.ToList();
            RatingIems.Insert(0, new PipelineRating()
            {
                RatingName = "<All>",
                RatingId = -1
            });

            RatingCustomAutoCompleteBox.ItemsSource = RatingIems;

            // The dimension sentinel uses DimNum -1 and a blank name. Selecting it clears both
            // DimensionType and DimensionValue.
            var DimensionsItems = filterDomainContext.Dimensions.ToList();
            DimensionsItems.Insert(0, new Dimension()
            {
                DimNum = -1,
                DimName = " "
            });

            DimensionCustomAutoCompleteBox.ItemsSource = DimensionsItems;

            var PipelineStatusIdsItems = filterDomainContext.PipelineStatus.ToList();
            PipelineStatusIdsItems.Insert(0, new PipelineStatus()
            {
                StatusName = "<All>",
                StatusId = -1,
            });

            StatusCustomAutoCompleteBox.ItemsSource = PipelineStatusIdsItems;

            // A null filter value selects the -1 sentinel entry, so the box shows "<All>".
            ResourceCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.ResourceId.HasValue ? currentPipelineFilter.ResourceId.Value : -1;

            // Before any clear (responsibleId still -2), a null responsible id selects the
            // signed-in user. After a clear it selects the "<All>" entry.
            if (responsibleId == -2)
            {
                ResponsibleCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.ResponsibleResourceId.HasValue ? currentPipelineFilter.ResponsibleResourceId.Value : WebContext.Current.User.UserID;
            }
            else
            {
                ResponsibleCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.ResponsibleResourceId.HasValue ? currentPipelineFilter.ResponsibleResourceId.Value : -1;
            }
            
            RatingCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.RatingId.HasValue ? currentPipelineFilter.RatingId.Value : -1;
            StatusCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.StatusId.HasValue ? currentPipelineFilter.StatusId.Value : -1;

            // The handler is detached while saved stages are re-selected. Otherwise each Add would
            // run ApplySelectedValueChange, which clears and rebuilds PipelineStage while this
            // loop is still enumerating it.
            stageListBox.SelectionChanged -= stageListBox_SelectionChanged;

            if (currentPipelineFilter.PipelineStage.Count > 0)
            {
                foreach (var item in currentPipelineFilter.PipelineStage)
                {
                    var selectedPipelineStageItem = pipelineStageView.FirstOrDefault(x => x.EnumVal == item);
                    stageListBox.SelectedItems.Add(selectedPipelineStageItem);
                }
            }
            else
            {
                // With no saved stages, every entry is selected and the filter gets all stage
                // values. For example, five stages give a five-element PipelineStage list.
                stageListBox.SelectAll();
                currentPipelineFilter.PipelineStage = pipelineStageView.Select(x => x.EnumVal).ToList();
            }

            stageListBox.SelectionChanged += stageListBox_SelectionChanged;
            
            
            // Set the dimension first, so the value box and the fallback below work against the
            // selected Dimension.
            DimensionCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.DimensionType.HasValue ? currentPipelineFilter.DimensionType.Value : -1;

            // A saved dimension value shows the value picker. Otherwise the first value of the
            // selected dimension is chosen, or a text block is shown when it has none.
            if (currentPipelineFilter.DimensionValue != null)
            {
                DimensionValueCustomAutoCompleteBox.SelectedValue = currentPipelineFilter.DimensionValue.Value;
                DimensionValueTextBlock.Visibility = Visibility.Collapsed;
                DimensionValueCustomAutoCompleteBox.Visibility = Visibility.Visible;

            }
            else
            {
                var selectedDimesion = DimensionCustomAutoCompleteBox.SelectedItem as Dimension;

                if (selectedDimesion != null && selectedDimesion.DimensionValues.Count > 0)
                {
                    DimensionValueCustomAutoCompleteBox.SelectedItem = selectedDimesion.DimensionValues.FirstOrDefault();
                    currentPipelineFilter.DimensionValue = (DimensionValueCustomAutoCompleteBox.SelectedItem as DimensionValue).DimDtlId;
                }
                else
                {
                    DimensionValueTextBlock.Visibility = Visibility.Visible;
                    DimensionValueCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                }
            }

            ActivePipelineCheckBox.IsChecked = currentPipelineFilter.ActivePipeline;
            if (currentPipelineFilter.From != null)
            {
                FromCustomDatePicker.SelectedDate = currentPipelineFilter.From.Value;
            }

            if (currentPipelineFilter.To != null)
            {
                ToCustomDatePicker.SelectedDate = currentPipelineFilter.To.Value;
            }

            // Detached for the same reason as the stage list: the loop enumerates CompanyIds, and
            // the handler would clear that list.
            companyListBox.SelectionChanged -= companyListBox_SelectionChanged;

            if (currentPipelineFilter.CompanyIds.Count > 0)
            {
                foreach (var item in currentPipelineFilter.CompanyIds)
                {
                    var selectedCompanyItem = filterDomainContext.CompLists.FirstOrDefault(x => x.CompID == item);
                    companyListBox.SelectedItems.Add(selectedCompanyItem);
                }
            }
            else
            {
                companyListBox.SelectAll();
                currentPipelineFilter.CompanyIds = filterDomainContext.CompLists.Select(x => x.CompID).ToList();
            }

            companyListBox.SelectionChanged += companyListBox_SelectionChanged;

            // The sender here is neither a combo box nor a list box, so no field changes. The call
            // only saves the restored filter and raises PipelinesChanged once.
            this.ApplySelectedValueChange(sender);
        }

        /// <summary>
        /// Resets one filter by its button name. Combo boxes go to the -1 sentinel and are applied
        /// directly. The list boxes select all, and their SelectionChanged handlers then apply the
        /// change.
        /// </summary>
        private void OnClearFilterClick(object sender, RoutedEventArgs e)
        {
            Button clickedButton = sender as Button;

            switch (clickedButton.Name)
            {
                case "ClearRatingButton":
                    RatingCustomAutoCompleteBox.SelectedValue = -1;
                    this.ApplySelectedValueChange(RatingCustomAutoCompleteBox);
                    break;
                case "ClearResourceButton":
                    ResourceCustomAutoCompleteBox.SelectedValue = -1;
                    this.ApplySelectedValueChange(ResourceCustomAutoCompleteBox);
                    break;
                case "ClearResponsibleButton":
                    ResponsibleCustomAutoCompleteBox.SelectedValue = -1;
                    // Marks the responsible filter as cleared on purpose, so the next reload shows
                    // "<All>" instead of falling back to the signed-in user.
                    responsibleId = -1;
                    this.ApplySelectedValueChange(ResponsibleCustomAutoCompleteBox);
                    break;
                case "ClearStatusButton":
                    StatusCustomAutoCompleteBox.SelectedValue = -1;
                    this.ApplySelectedValueChange(StatusCustomAutoCompleteBox);
                    break;
                case "ClearDimensionButton":
                    DimensionCustomAutoCompleteBox.SelectedValue = -1;
                    this.ApplySelectedValueChange(DimensionCustomAutoCompleteBox);
                    break;
                case "ClearCompanyButton":
                    companyListBox.SelectAll();
                    break;
                case "ClearStageButton":
                    stageListBox.SelectAll();
                    break;
            }
        }

        private void OnSelectionDateChange(object sender, EventArgs e)
        {
            CustomDatePickerEx from = sender as CustomDatePickerEx;
            this.HandleOnSelectionDateChange(from.Name);
        }

        /// <summary>
        /// Copies the named picker's date, or null, into the filter and then saves and raises the
        /// change.
        /// </summary>
        private void HandleOnSelectionDateChange(string name)
        {
            switch (name)
            {
                case "FromCustomDatePicker":
                    currentPipelineFilter.From = FromCustomDatePicker.SelectedDate.HasValue ? FromCustomDatePicker.SelectedDate : null;
                    break;
                case "ToCustomDatePicker":
                    currentPipelineFilter.To = ToCustomDatePicker.SelectedDate != null ? ToCustomDatePicker.SelectedDate : null;
                    break;
            }

            this.OnPipelineFilterPropertyChanged();
        }

        /// <summary>
        /// IsValidInputs is true only when all four combo boxes (resource, responsible, rating,
        /// status) have a selection. ApplySelectedValueChange reads this flag on its next call.
        /// </summary>
        private void OnPipelineFilterPropertyChanged()
        {
            if (this.PipelinesChanged != null)
            {
                if (ResourceCustomAutoCompleteBox.SelectedItem != null &&
                    ResponsibleCustomAutoCompleteBox.SelectedItem != null &&
                    RatingCustomAutoCompleteBox.SelectedItem != null &&
                    StatusCustomAutoCompleteBox.SelectedItem != null)
                {
                    currentPipelineFilter.IsValidInputs = true;
                }
                else
                {
                    currentPipelineFilter.IsValidInputs = false;
                }

                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterResourceId", currentPipelineFilter.ResourceId.ToString());
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterResponsibleResourceId", currentPipelineFilter.ResponsibleResourceId.ToString());
                // Null ids are saved as an empty string. On the next start the constructor's
                // fallback applies: -1 for resource, the current user for responsible, null for
                // rating and status.
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterRatingId", currentPipelineFilter.RatingId.ToString());
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterStatusId", currentPipelineFilter.StatusId.ToString());

                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterPipelineStageIds", string.Join(";", currentPipelineFilter.PipelineStage.ToArray()));
             

                // Null parts concatenate as empty text. For example, type 4 with no value is saved
                // as "4;", and both null is saved as ";".
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilter#DimensionType#DimensionValue#", currentPipelineFilter.DimensionType + ";" + currentPipelineFilter.DimensionValue);
                // A missing date is saved as an empty string, which the constructor's
                // TryParseExact rejects, so the date reloads as null.
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterFromDate", currentPipelineFilter.From.HasValue ? currentPipelineFilter.From.Value.ToString("dd-MM-yyyy", new CultureInfo("da-DK")) : string.Empty);
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterToDate", currentPipelineFilter.To.HasValue ? currentPipelineFilter.To.Value.ToString("dd-MM-yyyy", new CultureInfo("da-DK")) : string.Empty);
                SettingHelper.UpdateAppSetting<bool>("currentPipelineFilterPipelineIsActive", currentPipelineFilter.ActivePipeline);
                SettingHelper.UpdateAppSetting<string>("currentPipelineFilterCompanyIds", string.Join(";", currentPipelineFilter.CompanyIds.ToArray()));

                this.PipelinesChanged(this, currentPipelineFilter);
            }
        }

        private void OnActivePipelineClick(object sender, RoutedEventArgs e)
        {

            CheckBox clickOnButton = sender as CheckBox;

            // A three-state checkbox in the indeterminate (null) state counts as unchecked.
            if (clickOnButton.IsChecked.GetValueOrDefault() && clickOnButton.IsChecked.HasValue)
            {
                currentPipelineFilter.ActivePipeline = true;
            }
            else
            {
                currentPipelineFilter.ActivePipeline = false;
            }

            this.OnPipelineFilterPropertyChanged();
        }

        private void OnFilterTextLostFocus(object sender, RoutedEventArgs e)
        {
            this.OnPipelineFilterPropertyChanged();
        }

        /// <summary>
        /// Applies the choice only when the drop-down closes with an item selected. Closing with
        /// nothing selected leaves the filter unchanged.
        /// </summary>
        private void OnDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            WBAutoCompleteComboBox comboBox = sender as WBAutoCompleteComboBox;
            if (comboBox.SelectedItem != null)
            {
                this.ApplySelectedValueChange(sender);
            }
        }

        /// <summary>
        /// Applies only when items were actually added or removed. A SelectionChanged with neither
        /// does not save or raise anything.
        /// </summary>
        private void stageListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListBox && (sender != null && e != null))
            {
                if ((e.AddedItems != null && e.AddedItems.Count > 0) || (e.RemovedItems != null && e.RemovedItems.Count > 0))
                {
                    this.ApplySelectedValueChange(sender);
                }
            }
        }

        private void companyListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ListBox && (sender != null && e != null))
            {
                if ((e.AddedItems != null && e.AddedItems.Count > 0) || (e.RemovedItems != null && e.RemovedItems.Count > 0))
                {
                    this.ApplySelectedValueChange(sender);
                }
            }
        }

        /// <summary>
        /// Finds which control changed, updates the matching filter field, and then always saves
        /// and raises the change. A combo box counts only when its SelectedItem differs from
        /// lastSelectedItem. List boxes always count. The field update runs when a control counted,
        /// or when the last check found inputs invalid.
        /// </summary>
        private void ApplySelectedValueChange(object sender)
        {
            string name = "";

            if (sender != null)
            {
                if (sender is WBAutoCompleteComboBox)
                {
                    WBAutoCompleteComboBox checkComboBox = sender as WBAutoCompleteComboBox;
                    // Picking the same object as the last applied combo box item leaves the name
                    // empty, so no field is updated. The save and event below still run.
                    if (checkComboBox.SelectedItem != lastSelectedItem)
                    {
                        name = checkComboBox.Name;
                        lastSelectedItem = checkComboBox.SelectedItem;
                    }
                }
                else if (sender is ListBox)
                {
                    var list = sender as ListBox;

                    name = list.Name;
                }
            }

            if (!currentPipelineFilter.IsValidInputs || !string.IsNullOrEmpty(name))
            {
                switch (name)
                {
                    case "ResourceCustomAutoCompleteBox":
                        // The "<All>" sentinel (-1) or an empty selection becomes null. For
                        // example, resource 17 gives 17, and "<All>" gives null.
                        currentPipelineFilter.ResourceId = ResourceCustomAutoCompleteBox.SelectedItem != null && ((Resource)ResourceCustomAutoCompleteBox.SelectedItem).ResourceId >= 0 ? ((Resource)ResourceCustomAutoCompleteBox.SelectedItem).ResourceId : (int?)null;
                        break;

                    case "ResponsibleCustomAutoCompleteBox":
                        currentPipelineFilter.ResponsibleResourceId = ResponsibleCustomAutoCompleteBox.SelectedItem != null && ((EmpListBasic)ResponsibleCustomAutoCompleteBox.SelectedItem).ResponsibleResourceId >= 0 ? ((EmpListBasic)ResponsibleCustomAutoCompleteBox.SelectedItem).ResponsibleResourceId : (int?)null;
                        break;

                    case "RatingCustomAutoCompleteBox":
                        currentPipelineFilter.RatingId = RatingCustomAutoCompleteBox.SelectedItem != null && ((PipelineRating)RatingCustomAutoCompleteBox.SelectedItem).RatingId >= 0 ? ((PipelineRating)RatingCustomAutoCompleteBox.SelectedItem).RatingId : (int?)null;
                        break;

                    case "StatusCustomAutoCompleteBox":
                        currentPipelineFilter.StatusId = StatusCustomAutoCompleteBox.SelectedItem != null && ((PipelineStatus)StatusCustomAutoCompleteBox.SelectedItem).StatusId >= 0 ? ((PipelineStatus)StatusCustomAutoCompleteBox.SelectedItem).StatusId : (int?)null;
                        break;

                    case "companyListBox":
                        // The company ids are rebuilt only when at least one company is selected.
                        // With none selected, the previous id list stays in the filter.
                        if (sender is ListBox && (sender as ListBox).SelectedItems.Count > 0)
                        {
                            currentPipelineFilter.CompanyIds.Clear();
                            for (int i = 0; i < (sender as ListBox).SelectedItems.Count; i++)
                            {
                                CompList compList = (sender as ListBox).SelectedItems[i] as CompList;
                                if (compList != null)
                                {
                                    currentPipelineFilter.CompanyIds.Add((int)((CompList)(sender as ListBox).SelectedItems[i]).CompID);
                                }
                            }
                        }
                        break;

                    case "DimensionCustomAutoCompleteBox":
                        if (DimensionCustomAutoCompleteBox.SelectedItem != null)
                        {
                            var selectedDimensionItem = DimensionCustomAutoCompleteBox.SelectedItem as Dimension;

                            // The blank sentinel (DimNum -1) clears the dimension type. A real
                            // dimension with values shows the value picker and preselects its
                            // first value.
                            currentPipelineFilter.DimensionType = selectedDimensionItem.DimNum != -1 ? selectedDimensionItem.DimNum : (int?)null;

                            if (currentPipelineFilter.DimensionType != null && selectedDimensionItem.DimensionValues.Count > 0)
                            {
                                DimensionValueTextBlock.Visibility = Visibility.Collapsed;
                                DimensionValueCustomAutoCompleteBox.Visibility = Visibility.Visible;
                                DimensionValueCustomAutoCompleteBox.SelectedItem = selectedDimensionItem.DimensionValues.FirstOrDefault();
                                currentPipelineFilter.DimensionValue = (DimensionValueCustomAutoCompleteBox.SelectedItem as DimensionValue).DimDtlId;
                            }
                            else
                            {
                                DimensionValueTextBlock.Visibility = Visibility.Visible;
                                DimensionValueCustomAutoCompleteBox.Visibility = Visibility.Collapsed;
                                DimensionValueCustomAutoCompleteBox.SelectedItem = null;
                                DimensionValueCustomAutoCompleteBox.Clearable = true;
                                currentPipelineFilter.DimensionValue = null;
                            }
                        }
                        break;

                    case "DimensionValueCustomAutoCompleteBox":
                        if (DimensionValueCustomAutoCompleteBox.Visibility == Visibility.Visible)
                        {
                            // An empty value picker cannot be cleared further. If no value is set
                            // at all, the dimension falls back to the sentinel through a recursive
                            // call, which does its own save and notify.
                            if (DimensionValueCustomAutoCompleteBox.SelectedItem == null)
                            {
                                DimensionValueCustomAutoCompleteBox.Clearable = false;
                                if (DimensionValueCustomAutoCompleteBox.SelectedValue == null)
                                {
                                    DimensionCustomAutoCompleteBox.SelectedValue = -1;
                                    this.ApplySelectedValueChange(DimensionCustomAutoCompleteBox);
                                }
                                // Returns early so the recursive call's notification is the only
                                // one for this change.
                                return;
                            }
                            else
                            {
                                // Both parts are stored together, so a saved value always carries
                                // the dimension it belongs to.
                                currentPipelineFilter.DimensionType = (DimensionCustomAutoCompleteBox.SelectedItem as Dimension).DimNum;
                                currentPipelineFilter.DimensionValue = ((DimensionValue)(DimensionValueCustomAutoCompleteBox.SelectedItem)).DimDtlId;
                            }
                        }
                        break;

                    case "stageListBox":
                        // As with companies, the stage list is rebuilt only when at least one
                        // stage is selected; an empty selection keeps the previous stages.
                        if (sender is ListBox && (sender as ListBox).SelectedItems.Count > 0)
                        {
                            currentPipelineFilter.PipelineStage.Clear();
                            for (int i = 0; i < (sender as ListBox).SelectedItems.Count; i++)
                            {
                                EnumDescr enumDescr = (sender as ListBox).SelectedItems[i] as EnumDescr;
                                if (enumDescr != null)
                                {
                                    currentPipelineFilter.PipelineStage.Add((int)((EnumDescr)(sender as ListBox).SelectedItems[i]).EnumVal);
                                }
                            }
                        }
                        break;
                }
            }
        
            this.OnPipelineFilterPropertyChanged();
        }

        private void OnDatePickerKeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a picker whose text box is empty clears that date in the filter, then saves
            // and raises the change.
            if (e.Key == Key.Enter)
            {
                CustomDatePickerEx datePicker = sender as CustomDatePickerEx;
                if (string.IsNullOrEmpty(datePicker.datePicker1.Text))
                {
                    datePicker.SelectedDate = null;
                    this.HandleOnSelectionDateChange(datePicker.Name);
                }
            }
        }

        private void OnFilterTextKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void OnComboBoxKeyUp(object sender, KeyEventArgs e)
        {
            // Enter applies the combo box's current selection without waiting for the drop-down to
            // close.
            if (e.Key == Key.Enter)
            {
                this.ApplySelectedValueChange(sender);
            }
        }
    }
}

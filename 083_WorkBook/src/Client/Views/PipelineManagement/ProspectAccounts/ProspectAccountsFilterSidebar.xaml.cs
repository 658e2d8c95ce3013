/*
 * Holds the filter settings for the prospect accounts list: category, business, country,
 * responsible person, show deactivated and show favorites. Each setter saves its value to an app
 * setting and raises FilterChanged so the host view can query again. The constructor binds the
 * auto-complete boxes to the domain context's collections and then restores the saved values
 * through the same setters. ReLoadData clears those collections, loads employees, businesses and
 * countries in parallel, and on completion rebuilds each list with a leading "<All>" entry whose
 * id is -1, then selects the stored filter values. IsBusy follows the domain context's loading and
 * submitting flags.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.ProspectAccounts
{
    public partial class ProspectAccountsFilterSidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {

        /// <summary>
        /// Replaced by a new instance on every ReLoadData call, so only that call's Completed
        /// handler is attached to it.
        /// </summary>
        private BatchLoaderV2 batchLoader;
        /// <summary>
        /// Created once; its collections feed the business, country and responsible boxes, and its
        /// property changes drive IsBusy.
        /// </summary>
        private PipelineManagementFilterDomainContext filterDomainContext = new PipelineManagementFilterDomainContext();

        #region FilterItem
        /// <summary>
        /// 0 means no category stored yet; the load-completed step selects category 1 in that case.
        /// </summary>
        private int filter = 0;
        public int Filter
        {
            get { return filter; }
            set
            {
                // Skips the save and the events when the value is unchanged; restoring a stored 0
                // in the constructor therefore does nothing.
                if (filter != value)
                {
                    filter = value;

                    // Saved as a string and read back with int.TryParse in the constructor.
                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsCatagoryView", value.ToString());

                    NotifyPropertyChanged("Filter");
                    // During construction no handler is attached yet, so restoring values raises
                    // nothing to the host.
                    OnFilterChanged();
                }
            }
        }

        /// <summary>
        /// 0 means unset; on load completion it maps to -1, the id of the "&lt;All&gt;" business
        /// entry.
        /// </summary>
        private int businessIdFilter = 0;
        public int BusinessIdFilter
        {
            get { return businessIdFilter; }
            set
            {
                if (businessIdFilter != value)
                {
                    businessIdFilter = value;

                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsBusinessId", value.ToString());

                    NotifyPropertyChanged("BusinessIdFilter");
                    OnFilterChanged();
                }
            }
        }

        private int countryIdFilter = 0;
        public int CountryIdFilter
        {
            get { return countryIdFilter; }
            set
            {
                if (countryIdFilter != value)
                {
                    countryIdFilter = value;

                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsCountryId", value.ToString());

                    NotifyPropertyChanged("CountryIdFilter");
                    OnFilterChanged();
                }
            }
        }

        private int responsibleIdFilter = 0;
        public int ResponsibleIdFilter
        {
            get { return responsibleIdFilter; }
            set
            {
                if (responsibleIdFilter != value)
                {
                    responsibleIdFilter = value;

                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsResponsible", value.ToString());

                    NotifyPropertyChanged("ResponsibleIdFilter");
                    OnFilterChanged();
                }
            }
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", which bool.TryParse in the constructor reads
        /// back.
        /// </summary>
        private bool showDeactivatedProspects = false;
        public bool ShowDeactivatedProspects
        {
            get { return showDeactivatedProspects; }
            set
            {
                if (showDeactivatedProspects != value)
                {
                    showDeactivatedProspects = value;

                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsShowDeactivated", value.ToString());

                    NotifyPropertyChanged("ShowDeactivatedProspects");
                    OnFilterChanged();
                }
            }
        }

        private bool showFavorites = false;
        public bool ShowFavorites
        {
            get { return showFavorites; }
            set
            {
                // Compares through the property getter, which returns the same field.
                if (ShowFavorites != value)
                {
                    showFavorites = value;

                    SettingHelper.UpdateAppSetting<string>("FilterPipelineProspectAccountsShowFavorites", value.ToString());

                    NotifyPropertyChanged("ShowFavorites");
                    OnFilterChanged();
                }
            }
        }

        #endregion

        /// <summary>
        /// Handlers receive a null RoutedEventArgs, because OnFilterChanged passes null.
        /// </summary>
        public delegate void FilterChangedEventHandler(object sender, RoutedEventArgs e);
        public event FilterChangedEventHandler FilterChanged;

        public ProspectAccountsFilterSidebar()
        {
            InitializeComponent();

            // Assign header
            Header = sidebarHeader;

            #region Populate items

            // These bindings show the raw collections until a load completes, when lists with an
            // "<All>" entry replace them.
            this.countryWBAutoCompleteBox.ItemsSource = this.filterDomainContext.CountryProspects;
            this.businessWBAutoCompleteBox.ItemsSource = this.filterDomainContext.BusinessProspectAccounts;
            this.responsibleWBAutoCompleteBox.ItemsSource = this.filterDomainContext.EmpListBasics;
            // The category list comes from the helper once here and is not refreshed by
            // ReLoadData.
            var categoryEnumDescrs = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(778).ToList();
            this.CategoryWBAutoCompleteBox.ItemsSource = categoryEnumDescrs;

            #endregion

            filterDomainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            // Each stored setting is parsed; a missing or unparsable value keeps the field
            // default. Assigning through the property writes the same value back to its setting.
            var initFilter = 0;
            var foundIt = int.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsCatagoryView"), out initFilter);
            if (foundIt)
            {
                this.Filter = initFilter;
            }

            var resourceId = 0;
            foundIt = int.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsResponsible"), out resourceId);
            if (foundIt)
            {
                this.ResponsibleIdFilter = resourceId;
            }

            var businessId = 0;
            foundIt = int.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsBusinessId"), out businessId);
            if (foundIt)
            {
                this.BusinessIdFilter = businessId;
            }

            var countryId = 0;
            foundIt = int.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsCountryId"), out countryId);
            if (foundIt)
            {
                this.CountryIdFilter = countryId;
            }

            var isDeactivated = false;
            foundIt = bool.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsShowDeactivated"), out isDeactivated);
            if (foundIt)
            {
                this.ShowDeactivatedProspects = isDeactivated;
                // The checkbox is set only for a restored true; a restored false leaves it as
                // InitializeComponent left it.
                if (isDeactivated)
                {
                    this.showDeactivatedProspectsCheckbox.IsChecked = isDeactivated;
                }
            }

            var isFavorites = false;
            foundIt = bool.TryParse(SettingHelper.GetAppSetting<string>("FilterPipelineProspectAccountsShowFavorites"), out isFavorites);
            if (foundIt)
            {
                this.ShowFavorites = isFavorites;
                if (isFavorites)
                {
                    this.showFavoritesCheckbox.IsChecked = isFavorites;
                }
            }
        }

        #region Event method

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy stays true while
            // either a load or a submit is running.
            IsBusy = filterDomainContext.IsLoading || filterDomainContext.IsSubmitting;
        }

        #endregion

        public override void ReLoadData()
        {
            // A reload is skipped while busy, so it never starts on top of a running load or
            // submit.
            if (IsBusy) return;

            batchLoader = new BatchLoaderV2(null);

            // The three lists are emptied before their queries are queued.
            this.filterDomainContext.BusinessProspectAccounts.Clear();
            this.filterDomainContext.EmpListBasics.Clear();
            this.filterDomainContext.CountryProspects.Clear();

            batchLoader.Add(this.filterDomainContext.GetEmpListBasicQuery(), this.filterDomainContext, null);

            batchLoader.Add(this.filterDomainContext.GetBusinessQuery(), this.filterDomainContext, null);

            batchLoader.Add(this.filterDomainContext.GetCountryQuery(), this.filterDomainContext, null);

            // The handler is attached before Load starts, so completion is not missed.
            batchLoader.Completed += (s, e) =>
            {
                OnProspectAccountsFilterSidebarFilterLoadCompleted();
            };

            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, null);
        }

        private void OnProspectAccountsFilterSidebarFilterLoadCompleted()
        {
            // ToList copies the items, so "<All>" goes into a new list and not into the domain
            // context's collection.
            var businessProspectAccounts = this.filterDomainContext.BusinessProspectAccounts.ToList();
            businessProspectAccounts.Insert(0, new BusinessProspectAccount() { BusinessId = -1, BusinessName = "<All>" });
            this.businessWBAutoCompleteBox.ItemsSource = businessProspectAccounts;

            var countryProspect = this.filterDomainContext.CountryProspects.ToList();
            countryProspect.Insert(0, new CountryProspect() { CountryId = -1, CountryName = "<All>" });
            this.countryWBAutoCompleteBox.ItemsSource = countryProspect;

            var empListBasics = this.filterDomainContext.EmpListBasics.ToList();
            empListBasics.Insert(0, new EmpListBasic() { ResponsibleResourceId = -1, EmpName = "<All>", IsActive = true });
            this.responsibleWBAutoCompleteBox.ItemsSource = empListBasics;

            // An unset id of 0 selects the "<All>" entry at -1. For example, BusinessIdFilter 0
            // selects -1, while 42 selects 42. The category falls back to 1 instead.
            this.businessWBAutoCompleteBox.SelectedValue = BusinessIdFilter != 0 ? BusinessIdFilter : -1;
            this.countryWBAutoCompleteBox.SelectedValue = CountryIdFilter != 0 ? CountryIdFilter : -1;
            this.responsibleWBAutoCompleteBox.SelectedValue = ResponsibleIdFilter != 0 ? ResponsibleIdFilter : -1;
            this.CategoryWBAutoCompleteBox.SelectedValue = Filter != 0 ? Filter : 1;

            // Raised once after the lists are built, so the host queries with the restored
            // filters.
            OnFilterChanged();
        }

        private void OnClearFilterClick(object sender, RoutedEventArgs e)
        {
            // Dispatches on the clicked button's name; an unknown name only falls through to the
            // event below.
            Button clicked = sender as Button;
            switch (clicked.Name)
            {
                case "ClearResponsibleButton":
                    // -1 is the id of the "<All>" entry added on load completion.
                    this.responsibleWBAutoCompleteBox.SelectedValue = -1;
                    break;
                case "ClearBusinessButton":
                    this.businessWBAutoCompleteBox.SelectedValue = -1;
                    break;
                case "ClearCountryTypeButton":
                    this.countryWBAutoCompleteBox.SelectedValue = -1;
                    break;
                case "ClearSearchResourcesTextButton":
                    this.searchResourcesTextBox.Text = string.Empty;
                    break;
                case "ClearSearchContactsTextButton":
                    this.searchContactsTextBox.Text = string.Empty;
                    break;
                case "ClearCategoryButton":
                    // Resets to category 1, the same default the load step uses; the setter also
                    // saves the value and raises FilterChanged if it differs.
                    this.Filter = 1;
                    break;
                default: break;
            }

            // Raised after every clear, so emptied search boxes take effect at once instead of
            // waiting for Enter.
            this.OnFilterChanged();
        }

        private void OnFilterChanged()
        {
            // With no subscribers nothing is raised; the event arguments are always null.
            if (this.FilterChanged != null)
            {
                FilterChanged(this, null);
            }
        }

        private void OnFilterTextKeyDown(object sender, KeyEventArgs e)
        {
            // Text filters apply only when Enter is pressed; other keys leave the current filter
            // in place.
            if (e.Key == Key.Enter)
                this.OnFilterChanged();
        }

        private void showDeactivatedProspectsCheckbox_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; an indeterminate null is forced back to unchecked and
            // treated as false.
            if (this.showDeactivatedProspectsCheckbox.IsChecked != null)
            {
                if (this.showDeactivatedProspectsCheckbox.IsChecked.Value)
                {
                    this.ShowDeactivatedProspects = true;
                }
                else
                {
                    this.ShowDeactivatedProspects = false;
                }
            }
            else
            {
                this.showDeactivatedProspectsCheckbox.IsChecked = false;
                this.ShowDeactivatedProspects = false;
            }
        }

        private void showFavoritesCheckbox_Click(object sender, RoutedEventArgs e)
        {
            // Same handling as the deactivated checkbox: true or false passes through, and null
            // resets both the box and ShowFavorites to false.
            if (this.showFavoritesCheckbox.IsChecked != null)
            {
                if (this.showFavoritesCheckbox.IsChecked.Value)
                {
                    this.ShowFavorites = true;
                }
                else
                {
                    this.ShowFavorites = false;
                }
            }
            else
            {
                this.showFavoritesCheckbox.IsChecked = false;
                this.ShowFavorites = false;
            }
        }
    }
}

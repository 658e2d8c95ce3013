/*
 * Loads basic settings for the category chosen in a filter box through a WCF RIA Services domain
 * context and shows them in a grid. The grid shows either the raw entity list, a view sorted by
 * category and ID, or the results of a search by ID or text. Control runs from the CurrentEnumVal
 * setter to OnLoadData, then OnBasicSettingsCompleted, then SearchBasicSettings, which either sets
 * up the grid's source directly or starts a search that ends in SearchSettingCompleted. Cell
 * editors are built per data type as cells load. Finished edits go through SubmitChange, and after
 * a successful submit the change log of the selected setting is refreshed.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;

using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.BasicSettings;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Authentication;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using WorkBook.Client.Converter;
using System.Text.RegularExpressions;
using System;
#endregion

namespace WorkBook.Client.Views.Setup.BasicSetting
{
    [UriMapping("Setup/BasicSettings")]
    public partial class BasicSettings
    {
        #region Private Fields

        /// <summary>
        /// Single domain context shared by every load, search and submit; its BasicSettings
        /// collection feeds the grid and its SysVariablerLogs collection feeds the change log grid.
        /// </summary>
        private BasicSettingDomainContext domainService = new BasicSettingDomainContext();
        /// <summary>
        /// Rebuilt after each successful load over domainService.BasicSettings; it is used only
        /// when grouping by category is on.
        /// </summary>
        private PagedCollectionView basicSettingsView;

        /// <summary>
        /// Becomes true after the first successful load; until then basicSettingsView is null, so
        /// the checkbox handler must not run a search.
        /// </summary>
        private bool isLoadCompleted = false;
        /// <summary>
        /// Set by OnLoadData and by the grouped display; the current-cell handler is the only
        /// reader and it clears the flag.
        /// </summary>
        private bool isReload = false;
        /// <summary>
        /// Cleared the first time an editable column becomes the current cell.
        /// </summary>
        private bool isFirstTimeCollapseGrid = true;
        /// <summary>
        /// Remembers the group-by-category checkbox before a user search turns it off, so it can be
        /// restored when the search text is cleared.
        /// </summary>
        private bool isGroupByCategoryBeforeSearch = true;

        /// <summary>
        /// True while the grid shows search results; SearchSettingCompleted shows the "no result"
        /// text only when it is set.
        /// </summary>
        private bool isSearch = false;
       
        #endregion

        #region Constructors

        /// <summary>
        ///  Constructor of the Basic Settings page
        /// </summary>
        public BasicSettings()
        {
            // Must run first, because every named control used below is created here.
            InitializeComponent();
            this.domainService.PropertyChanged += new PropertyChangedEventHandler(this.OnDomainServicePropertyChanged);

            // The grid starts on the raw entity collection; SearchBasicSettings may swap it later
            // for the sorted view or for search hits.
            grdBasicSetting.ItemsSource = domainService.BasicSettings;           

            #region // setup filter auto completebox
            // Filter entries are the config group descriptions without value 99, plus an "All"
            // entry with value 0, the same value a null selection is turned into.
            var listEnum = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSettingHelper.EnumClassConfigGroup.OtherConfigGroup).Where(x => x.EnumVal != 99).ToList();
            listEnum.Add(new EnumDescr { EnumVal = 0, EnumDescr1 = "All" , SortIndex = -1});
            // Both boxes get the same entries sorted by description text, so the -1 SortIndex of
            // "All" plays no part in this order; the CurrentEnumVal setter shows only one box at a
            // time.
            WbAccbShow.ItemsSource = listEnum.OrderBy(x => x.EnumDescr1);
            WbAccbShow2.ItemsSource = listEnum.OrderBy(x => x.EnumDescr1);

            // 0 is not null, so the setter shows WbAccbShow, hides WbAccbShow2 and starts the
            // first load through OnLoadData(true).
            this.CurrentEnumVal = 0;
            #endregion


            // The change log starts hidden, and grid row 4 gets zero height so the pane takes no
            // space until ShowChangeLogClick opens it.
            this.ChangelogDatagrid.ItemsSource = this.domainService.SysVariablerLogs;
            this.splitterCtrl.Visibility = System.Windows.Visibility.Collapsed;
            this.ChangelogDatagrid.Visibility = System.Windows.Visibility.Collapsed;
            this.LayoutRoot.RowDefinitions[4].Height = new GridLength(0);

            // Newest log entries come first.
            SortDescriptionCollection sds = new SortDescriptionCollection();
            sds.Add(new SortDescription("ChangeDate", System.ComponentModel.ListSortDirection.Descending));
            this.ChangelogDatagrid.SortDescriptions = sds;
        }
        #endregion

        #region Properties

        private int? _currentEnumVal;
        /// <summary>
        /// current select enum
        /// </summary>
        public int? CurrentEnumVal
        {
            get
            {
                return _currentEnumVal;
            }
            set
            {
                // A null selection is stored as 0, CurrentEnumValNotNull is reset to 0, and the
                // second filter box is shown in place of the first.
                if (value == null)
                {
                    _currentEnumVal = 0;
                    CurrentEnumValNotNull = 0;
                    WbAccbShow2.Visibility = Visibility.Visible;
                    WbAccbShow.Visibility = Visibility.Collapsed;
                }
                else
                {
                    _currentEnumVal = value;
                    WbAccbShow2.Visibility = Visibility.Collapsed;
                    WbAccbShow.Visibility = Visibility.Visible;
                }

                // Every assignment reloads, even when the value has not changed.
                OnLoadData(true);
                this.NotifyPropertyChanged("CurrentEnumVal");
            }
        }

        #region // for support xaml 
        private int _currentEnumValNotNull;
        public int CurrentEnumValNotNull
        {
            get
            {
                return _currentEnumValNotNull;
            }
            set
            {
                // Only 0 is stored here, with a notification and no reload; any other value is
                // passed to CurrentEnumVal, which reloads and swaps the visible box, and this
                // field is left unchanged.
                if (value == 0)
                {
                    _currentEnumValNotNull = value;
                    this.NotifyPropertyChanged("CurrentEnumValNotNull");
                }
                else
                {
                    this.CurrentEnumVal = value;
                }
            }
        }
        #endregion

        #endregion Properties


        #region Protected Methods

        /// <summary>
        /// Read initial data from server.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Stored for the current-cell handler, which reads and clears it.
            this.isReload = isReload;
            // Cleared before loading so the collection holds only the entities of the newly chosen
            // category.
            this.domainService.BasicSettings.Clear();
            // GetValueOrDefault turns a null category into 0, the "All" value.
            this.domainService.Load(this.domainService.GetSetUpBasicSettingQuery(this.CurrentEnumVal.GetValueOrDefault())).Completed += new System.EventHandler(this.OnBasicSettingsCompleted);
            this.grdBasicSetting.CurrentCellChanged += new System.EventHandler<System.EventArgs>(this.OnGrdBasicSettingCurrentCellChanged);
        }
        #endregion Protected Methods

        #region Event Handlers

        /// <summary>
        /// Called when query completed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        private void OnBasicSettingsCompleted(object sender, System.EventArgs e)
        {
            // CheckError returns true on a failed load; returning here leaves isLoadCompleted and
            // basicSettingsView as they were.
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            isLoadCompleted = true;
            // A new view wraps the freshly filled collection after each load.
            basicSettingsView = new PagedCollectionView(this.domainService.BasicSettings);
            // Passing true keeps the checkbox as the user left it and only rebuilds the display,
            // or reruns the search still in the text box.
            this.SearchBasicSettings(true);
        }

        private void SearchBasicSettings(bool afterChecked)
        {
            // Trimmed text decides the mode: empty shows the full list, anything else searches.
            var searchText = txtSearchSetting.Text.Trim();

            if (searchText.Length > 0)
            {
                // On a search started by the user, grouping is remembered and switched off because
                // the results are shown as a plain list.
                if (!afterChecked)
                {
                    isGroupByCategoryBeforeSearch = ckbGroupcategory.IsChecked.Value;
                    ckbGroupcategory.IsChecked = false;
                }
                // Numeric text is searched as a setting ID; if Int32.TryParse fails, for example
                // on digits beyond the Int32 range, no query is sent and the grid keeps what it
                // shows.
                if (GUI.IsNumber(searchText))
                {
                    int settingID = 0;
                    if (Int32.TryParse(searchText, out settingID))
                    {
                        isSearch = true ;
                        domainService.Load(domainService.SearchBasicSettingsByIDQuery(settingID)).Completed += new System.EventHandler(SearchSettingCompleted);

                    }
                }
                else
                {
                    isSearch = true;
                    // Text searches are sent in lower case.
                    domainService.Load(domainService.SearchBasicSettingsByTextQuery(searchText.ToLower())).Completed += new System.EventHandler(SearchSettingCompleted);
                }

            }
            else
            {              
                // When the user clears the search, the grouping state saved before the search is
                // restored.
                if (!afterChecked)
                {
                    ckbGroupcategory.IsChecked = isGroupByCategoryBeforeSearch;
                }
                // Grouped mode sorts the paged view by Category, then SettingID, and clears the
                // selection with SelectedIndex -1.
                if (ckbGroupcategory.IsChecked.GetValueOrDefault() == true)
                {
                    this.basicSettingsView.SortDescriptions.Add(new SortDescription("Category", System.ComponentModel.ListSortDirection.Ascending));
                    this.basicSettingsView.SortDescriptions.Add(new SortDescription("SettingID", System.ComponentModel.ListSortDirection.Ascending));
                    grdBasicSetting.ItemsSource = basicSettingsView;
                    grdBasicSetting.SelectedIndex = -1;
                    this.isReload = true;
                }
                else
                {
                    // Ungrouped mode binds the grid straight to the loaded entity collection.
                    grdBasicSetting.ItemsSource = this.domainService.BasicSettings;                  
                }
                // Leaving search mode always shows the grid and hides the "no result" text.
                this.isSearch = false;
                grdBasicSetting.Visibility = Visibility.Visible;
                tblSearchResult.Visibility = Visibility.Collapsed;
            }
        }

        private void SearchSettingCompleted(object sender, System.EventArgs e)
        {
            // check
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            // Only this load operation's entities are taken, not the context's whole collection,
            // so the grid shows just the hits.
            IEnumerable<WorkBook.Server.Services.Setup.BasicSettings.BasicSetting> lstSearch = (sender as LoadOperation<WorkBook.Server.Services.Setup.BasicSettings.BasicSetting>).Entities;
            // return datta
            if ((sender as LoadOperation<WorkBook.Server.Services.Setup.BasicSettings.BasicSetting>).TotalEntityCount > 0)
            {
                grdBasicSetting.Visibility = Visibility.Visible;
                tblSearchResult.Visibility = Visibility.Collapsed;
            }
            else
            {
                // isSearch is set before every search load, so an empty result normally shows the
                // "no result" text in place of the grid.
                tblSearchResult.Visibility = isSearch ? Visibility.Visible : Visibility.Collapsed;
                grdBasicSetting.Visibility = Visibility.Collapsed;
            }

            // The grid is bound to the hits even when there are none; it is hidden in that case.
            grdBasicSetting.ItemsSource = lstSearch;
        }

        /// <summary>
        /// Raised when the domain service property changes.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event parameters.</param>
        private void OnDomainServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The page shows busy while the context is either loading or submitting.
            this.IsBusy = this.domainService.IsLoading || this.domainService.IsSubmitting;
        }

        private void OnGrdBasicSettingCurrentCellChanged(object sender, System.EventArgs e)
        {
            // The first editable current cell clears isFirstTimeCollapseGrid; on later changes a
            // pending isReload is cleared.
            if (grdBasicSetting.CurrentColumn != null && !grdBasicSetting.CurrentColumn.IsReadOnly && isFirstTimeCollapseGrid)
            {
                isFirstTimeCollapseGrid = false;
            }
            else if (isReload)
            {
                isReload = false;
            }

            // Each selection change loads the selected setting's change log by its SettingName
            // into SysVariablerLogs.
            WorkBook.Server.Services.Setup.BasicSettings.BasicSetting basicSettingSelectedItem = grdBasicSetting.SelectedItem as WorkBook.Server.Services.Setup.BasicSettings.BasicSetting;
            if (basicSettingSelectedItem != null)
            {
                domainService.Refresh(domainService.GetSysVariablerLogQuery(basicSettingSelectedItem.SettingName));
            }
        }

        /// <summary>
        /// Enter starts a user search (afterChecked false), which saves or restores the grouping
        /// state.
        /// </summary>
        private void OnTxtSearchSettingKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.SearchBasicSettings(false);
            }

        }
        private void OnBtnClearSearchTextClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // With empty text, SearchBasicSettings restores the saved grouping and shows the full
            // list.
            txtSearchSetting.Text = String.Empty;
            this.SearchBasicSettings(false);

        }

        private void OnCkbGroupcategoryCheckedChange(object sender, System.Windows.RoutedEventArgs e)
        {
            // Checkbox changes before the first load are ignored because basicSettingsView is
            // still null then.
            if (isLoadCompleted)
            {
                this.SearchBasicSettings(true);

            }

        }

        /// <summary>
        /// Builds the value editor inside a cell's Grid, chosen by the data type string in its Tag;
        /// a Grid without a Tag gets no editor.
        /// </summary>
        private void GridValue_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Grid grid = sender as Grid;
            if (grid.Tag == null) return;

            switch (grid.Tag.ToString())
            {
                //BOOLEAN,
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_BOOLEAN:
                    // Booleans get no added editor, and any edit in progress on the grid is
                    // cancelled.
                    grdBasicSetting.CancelEdit();
                    break;
                //DATE,
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_DATE:
                    // Dates get a 150-wide date picker bound two-way to Value through the
                    // converter with parameter "DatePicker"; null shows as empty.
                    CustomDatePicker datePicker = new CustomDatePicker();
                    datePicker.Width = 150;
                    Binding dateBinding = new Binding("Value");
                    dateBinding.Mode = BindingMode.TwoWay;
                    dateBinding.Converter = new BasicSettingConverter();
                    dateBinding.ConverterParameter = "DatePicker";
                    dateBinding.TargetNullValue = string.Empty;
                    datePicker.SetBinding(DatePicker.SelectedDateProperty, dateBinding);
                    grid.Children.Add(datePicker);
                    break;
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_INTEGER:                    
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_REAL:                    
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_VALIDVALUES:                    
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_MULTILIST:                   
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_TEXTAREA:
                // Integer, real, valid-values, multi-list, text-area and any unknown type share
                // one wrapping TextBox bound two-way to Value; only the converter parameter and
                // read-only flag differ by type.
                default:
                    TextBox txtBox = new TextBox();
                    txtBox.TextWrapping = TextWrapping.Wrap;
                    Binding valueBinding = new Binding("Value");
                    valueBinding.Mode = BindingMode.TwoWay;
                    valueBinding.TargetNullValue = string.Empty;
                    valueBinding.Converter = new BasicSettingConverter();

                    switch (grid.Tag.ToString())
                    {
                        case WorkBook.Server.Common.ConstValue.DATA_TYPE_INTEGER:
                            valueBinding.ConverterParameter = "TextBoxInteger";
                            break;
                        case WorkBook.Server.Common.ConstValue.DATA_TYPE_REAL:
                            valueBinding.ConverterParameter = "TextBoxReal";
                            break;
                        case WorkBook.Server.Common.ConstValue.DATA_TYPE_VALIDVALUES:
                            // Valid-values text is read-only and leaves the converter parameter
                            // unset.
                            txtBox.IsReadOnly = true;
                            break;
                        case WorkBook.Server.Common.ConstValue.DATA_TYPE_MULTILIST:
                            valueBinding.ConverterParameter = "TextBoxMultiList";
                            break;
                        case WorkBook.Server.Common.ConstValue.DATA_TYPE_TEXTAREA:
                            {
                                // Text areas accept Enter as a new line, and the grid is told to
                                // accept returns too.
                                txtBox.AcceptsReturn = true;
                                this.grdBasicSetting.textBlockAcceptReturn = true;
                                valueBinding.ConverterParameter = "TextBox";
                            }
                            break;
                       
                        default:
                            valueBinding.ConverterParameter = "TextBox";
                            break;
                    }
                    // The literal type string is replaced once the DataType binding resolves;
                    // TextBox_LostFocus reads this Tag to pick its check.
                    txtBox.Tag = grid.Tag.ToString();
                    txtBox.SetBinding(TextBox.TextProperty, valueBinding);
                    var dataType = new Binding("DataType");
                    txtBox.SetBinding(TextBox.TagProperty, dataType);
            
                    grid.Children.Add(txtBox);

                    // The TextChanged handler has an empty body; LostFocus does the checking and
                    // submitting.
                    txtBox.TextChanged += new TextChangedEventHandler(OnTextBoxTextChanged);
                    txtBox.LostFocus += TextBox_LostFocus;
                    break;
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_ENUM:
                    // Enum values get a combo box whose items come from ValidValues through the
                    // converter ("ComboBoxSource"); it shows each item's Value and writes the
                    // chosen Key back to the setting's Value.
                    ComboBox comboBox = new ComboBox();
                    var comboBoxItemsSource = new Binding("ValidValues");
                    comboBoxItemsSource.Converter = new BasicSettingConverter();
                    comboBoxItemsSource.ConverterParameter = "ComboBoxSource";
                    comboBox.SetBinding(ComboBox.ItemsSourceProperty, comboBoxItemsSource);
                    comboBox.DisplayMemberPath = "Value";
                    comboBox.SelectedValuePath = "Key";

                    Binding comboboxValueBinding = new Binding("Value");
                    comboboxValueBinding.Mode = BindingMode.TwoWay;
                    comboBox.SetBinding(ComboBox.SelectedValueProperty, comboboxValueBinding);
                    grid.Children.Add(comboBox);

                    break;
            }

        }


        /// <summary>
        /// Checks the edited text against its data type; valid text is submitted at once, and
        /// invalid text opens an alert instead.
        /// </summary>
        void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            bool result = true;
            string alertMsg = string.Empty;
            switch (textBox.Tag.ToString())
            {
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_INTEGER:
                    {
                        int intValue;
                        // Empty text counts as valid for integers and reals, so a value can be
                        // cleared; "12" passes, "1.5" fails the integer check.
                        if (string.IsNullOrEmpty(textBox.Text) || Int32.TryParse(textBox.Text, out intValue)) break;
                        result = false;
                        alertMsg = "Please input a valid number";
                    }
                    break;
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_REAL:
                    {
                        decimal decimalValue;
                        if (string.IsNullOrEmpty(textBox.Text) || decimal.TryParse(textBox.Text, out decimalValue)) break;
                        result = false;
                        alertMsg = "Please input a valid number";
                    }
                    break;
                case WorkBook.Server.Common.ConstValue.DATA_TYPE_MULTILIST:
                    {
                        // One or more digit groups separated by single semicolons: "1;23;4"
                        // matches, but "1;;2", "1;" and an empty string do not, so an empty
                        // multi-list is rejected.
                        Regex regex = new Regex(@"^[0-9]{1,}(;[0-9]+){0,}$");
                        if (regex.IsMatch(textBox.Text.ToString())) break;
                        result = false;
                        alertMsg = "The input should be in the format of a semicolon-separated integer list ";
                    }
                    break;
                default:
                    result = true;
                    alertMsg = string.Empty;
                    break;
            }

            // Only valid input reaches the server.
            if (result)
            {
                this.SubmitChange();
            }
            else
            {
                var alertBox = new WorkBookMessageInputBox("WorkBook", alertMsg, MessageBoxButtons.OK, MessageBoxType.None);
                alertBox.Show();
                // When the alert is closed, OnAlertBoxClosed puts the grid back into editing.
                alertBox.Closed += OnAlertBoxClosed;
            }

        }

        private void OnAlertBoxClosed(object sender, System.EventArgs e)
        {
            this.grdBasicSetting.Focus();
            // Moves to the fourth grid column and starts editing there so the user can correct the
            // entry.
            this.grdBasicSetting.CurrentColumn = grdBasicSetting.Columns[3];
            this.grdBasicSetting.BeginEdit();

        }

        private void OnTextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void GrdBasicSetting_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after a successful submit: it reloads the selected setting's change log, refreshes
        /// the log grid's view when that finishes, and passes the setting's ID to
        /// ReloadBasicSetting.
        /// </summary>
        private void BasicSettings_Completed(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false)) return;
            WorkBook.Server.Services.Setup.BasicSettings.BasicSetting basicSettingSlectedItem = grdBasicSetting.SelectedItem as WorkBook.Server.Services.Setup.BasicSettings.BasicSetting;
            if (basicSettingSlectedItem != null)
            {
                domainService.Refresh(domainService.GetSysVariablerLogQuery(basicSettingSlectedItem.SettingName)).Completed += delegate(object s2, EventArgs e2)
                {
                    (ChangelogDatagrid.ItemsSource as PagedCollectionView)
                        .Refresh();
                };
                EnumMessageBasicSettingHelper.ReloadBasicSetting(basicSettingSlectedItem.SettingID);
            }


        }

        private void OnSubmitChangesCompleted(object sender, System.EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// A checkbox click submits right away, with no LostFocus check.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            SubmitChange();
        }

        private void grdBasicSetting_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Every finished cell edit submits, so changes are saved per cell rather than in a
            // batch.
            SubmitChange();
        }

        private void SubmitChange()
        {
            // CommitEdit comes first so a pending cell value reaches the entity before HasChanges
            // is checked.
            grdBasicSetting.CommitEdit();
            // Nothing is sent when there are no changes or while an earlier submit is still
            // running, so two submits never overlap.
            if (domainService.HasChanges && !domainService.IsSubmitting)
            {
                domainService.SubmitChanges().Completed += new System.EventHandler(this.BasicSettings_Completed);
            }
        }

        #endregion

        private void ReloadButtonClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Reloads the current category with isReload set.
            this.OnLoadData(true);
        }
        private void ShowChangeLogClick(object sender, RoutedEventArgs e)
        {
            // Toggles the change-log pane between hidden with a zero-height row 4 and shown with a
            // 300-pixel row 4.
            if (this.splitterCtrl.Visibility == Visibility.Visible)
            {
                this.splitterCtrl.Visibility = Visibility.Collapsed;
                this.ChangelogDatagrid.Visibility = Visibility.Collapsed;
                this.LayoutRoot.RowDefinitions[4].Height = new GridLength(0);
            }
            else
            {
                this.splitterCtrl.Visibility = Visibility.Visible;
                this.ChangelogDatagrid.Visibility = Visibility.Visible;
                this.LayoutRoot.RowDefinitions[4].Height = new GridLength(300, GridUnitType.Pixel);
            }
        }
    }
}

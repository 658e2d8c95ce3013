/*
 * Builds a Silverlight settings view where keyboard shortcut mappings, grouped into setups, are
 * listed and edited in a grid, along with two visibility converters and a small list item type.
 * The constructor fills the modifier, key and shortcut pick lists and hooks the shared
 * MySettingsDomainContext. Setting CurrentSetupId is the central step: it marks the setup's
 * relation as default, submits if that changed anything, then calls OnLoadData. OnLoadData reloads
 * the setups and assigns CurrentSetup, which binds the grid and sets which controls are enabled
 * through DisableControls. Edits, creates and deletes submit through the same context and then
 * reassign CurrentSetupId to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Topbar.MySettings;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
namespace WorkBook.Client.Views.Setup.MySettings
{
    /// <summary>
    /// Maps an integer choice to the visibility of one named field, given as the converter
    /// parameter.
    /// </summary>
    public class CalendarVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility visibility = Visibility.Collapsed;

            if (value != null && value is int)
            {
                int i = (int)value;
                // The parameter names the field being asked about; a parameter not listed here, or
                // a value that is not an int, leaves the result Collapsed.
                switch (parameter.ToString())
                {
                    case "ExchangeServer":
                    case "Username":
                    case "Password":
                        // The three server fields share one rule: they show only for value 2,
                        // while the button shows only for value 1.
                        if (i == 2)
                        {
                            visibility = Visibility.Visible;
                        }
                        break;

                    case "GmailButton":
                        {
                            if (i == 1)
            visibility = Visibility.Visible;
                        }
                        break;
                }
            }

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Turns a bool into a Visibility, optionally inverted.
    /// </summary>
    public class VisibilityLockConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is cast directly, so it has to be a bool.
            bool v = (bool)value;
            bool reverse = (string)parameter == "Reverse";

            Visibility result = Visibility.Visible;

            if (!v) result = Visibility.Collapsed;
            // Example: value true with parameter "Reverse" gives Visible first and is then flipped
            // to Collapsed.
            if (reverse) result = result == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }



    public partial class MyShortCuts : Infrastructure.View.BaseUserControlView
    {
        #region Localization

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the pick lists before the grid columns are bound to them, and reloads only
        /// through the Loaded handler or the CurrentSetupId setter.
        /// </summary>
        public MyShortCuts()
        {
            ModifiersList = new List<ListHelper>();
            KeysList = new List<ListHelper>();
            NewLoadDataMethod = true;
            InitializeComponent();
            // The box is bound to the live entity set, so it follows each later load and Clear of
            // KeyMappingSetups.
            ResourceCustomAutoCompleteBox.ItemsSource = domainContext.KeyMappingSetups;
            foreach (var item in Enum.GetValues(typeof(ModifierKeys)))
            {
                // Every enum value equal to Windows or Alt is skipped here; Windows is added again
                // below with a single combined label, and Alt appears only through the combined
                // entry.
                if ((int)item == (int)ModifierKeys.Windows || (int)item == (int)ModifierKeys.Alt)
                    continue;
                var listHelper = new ListHelper { Id = (int)item, Text = item.ToString() };
                ModifiersList.Add(listHelper);
            }
            ModifiersList.Add(new ListHelper { Id = (int)ModifierKeys.Windows, Text = "Windows / Apple" });
            // 3 is the bitwise OR of the Alt (1) and Control (2) flag values, stored as one entry.
            ModifiersList.Add(new ListHelper { Id = 3, Text = "AltGr (Alt + Ctrl)" });
            foreach (var item in Enum.GetValues(typeof(Key)))
            {
                var listHelper = new ListHelper() { Id = (int)item };
                // SortIndex groups keys for display: ids 30–55 sort first, 20–29 second and all
                // others last.
                if (listHelper.Id >= 20 && listHelper.Id <= 29)
                    listHelper.SortIndex = 2;
                else if (listHelper.Id >= 30 && listHelper.Id <= 55)
                    listHelper.SortIndex = 1;
                else listHelper.SortIndex = 3;

                // For ids 20–29 only the second character of the enum name is kept as the label.
                listHelper.Text = listHelper.Id >= 20 && listHelper.Id <= 29 ? item.ToString().Substring(1, 1) : item.ToString();
                // Ids 78–82 get single-symbol labels in place of their enum names.
                if (listHelper.Id == 78) 
                    listHelper.Text = "*";

                if (listHelper.Id == 79)
                    listHelper.Text = "+";
                if (listHelper.Id == 80)
                    listHelper.Text = "-";
                if (listHelper.Id == 81)
                    listHelper.Text = ".";
                if (listHelper.Id == 82)
                    listHelper.Text = "/";
                KeysList.Add(listHelper);
            }
            ((WBAutoCompleteColumn)MainGrid["ModifierColumn"]).ItemsSource = ModifiersList;
            ((WBAutoCompleteColumn)MainGrid["KeyColumn"]).ItemsSource = KeysList.OrderBy(x => x.SortIndex).ThenBy(x => x.Id);
            ((WBAutoCompleteColumn)MainGrid["ShortcutColumn"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.ShortCuts);
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            Loaded += MyShortCuts_Loaded;
        }

        /// <summary>
        /// Detaches itself so the work runs only on the first load, then restores the last used
        /// setup, but only when a user is set.
        /// </summary>
        private void MyShortCuts_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= MyShortCuts_Loaded;
            if (KeyMappingHelper.CurrentKeyMapping != null)
            {
                if (CurrentUser != null)
                    CurrentSetupId = KeyMappingHelper.CurrentKeyMapping.Id;
            }
        }

        #endregion

        #region Properties


        
        /// <summary>
        /// Null and non-null select different branches in DisableControls, decide whether
        /// KeyMappingHelper.CurrentKeyMapping is updated, and are passed to the setup query and to
        /// DuplicateSetup.
        /// </summary>
        public int? CurrentUser { get; set; }
        


        public int? CurrentSetupId
        {
            get { return currentSetupId; }
            set
            {
                currentSetupId = value;
                NotifyPropertyChanged("CurrentSetupId");
                // Old mappings are dropped even when the new value is null; only a non-null value
                // starts a reload.
                domainContext.KeyMappings.Clear();
                if (value != null)
                {
                    // Searches only the relations already in the context, so a relation that is
                    // not loaded is not marked as default.
                    var relation=
                                domainContext.KeyMappingRelations.FirstOrDefault(x => x.KeyMappingSetupId == value);
                    if (relation != null)
                    {
                        relation.IsDefault = true;
                        // When marking the default created pending changes, the reload waits until
                        // the submit finishes, and the return stops a second, earlier load.
                        if (domainContext.HasChanges)
                        {
                            domainContext.SubmitChanges().Completed += (s, e) =>
                                {
                                    domainContext.KeyMappingRelations.Clear();
                                    OnLoadData(LoadDataOperationArgs.All);
                                };
                            return;
                        }
                    }
                    OnLoadData(LoadDataOperationArgs.All);
                }
            }
        }

        public KeyMappingSetup CurrentSetup
        {
            get { return currentSetup; }
            set
            {
                // Removing the handler from the incoming setup first keeps it from being attached
                // twice when the same setup is assigned again.
                if (value != null)
                    value.PropertyChanged -= CurrentSetupPropertyChanged;
                currentSetup = value;
                NotifyPropertyChanged("CurrentSetup");
                if (value != null)
                {
                    
                    value.PropertyChanged += CurrentSetupPropertyChanged;
                    if (CurrentUser!=null)
                        KeyMappingHelper.CurrentKeyMapping = value;
                    // The grid shows the setup's own mapping collection, so rows follow that
                    // entity.
                    MainGrid.ItemsSource = value.KeyMappings;
                }
                DisableControls();
            }
        }

        /// <summary>
        /// Autosaves a setup whenever its HasChanges flag changes, unless a load or submit is
        /// already running, and reloads after the submit.
        /// </summary>
        void CurrentSetupPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasChanges")
            {
                if (domainContext.IsLoading || domainContext.IsSubmitting)
                    return;
                domainContext.SubmitChanges().Completed += (s2, e2) => OnLoadData(LoadDataOperationArgs.All); 
            }
        }

        private List<ListHelper> ModifiersList { get; set; }
        private List<ListHelper> KeysList { get; set; }




        public int RessId { get; set; }
        #endregion

        #region DomainContext Events

        #endregion

        #region Fields

        private int? currentSetupId;
        private KeyMappingSetup currentSetup;
        private MySettingsDomainContext domainContext = new MySettingsDomainContext();
        #endregion

        #region Methods


        /// <summary>
        /// Keeps the view's busy state in step with the shared context's loading and submitting.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
        /// <summary>
        /// Clears the setups before loading so that only the rows for CurrentUser remain.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.KeyMappingSetups.Clear();
            domainContext.Load(domainContext.GetKeyMappingSetupQuery(CurrentUser)).Completed += (s2, e2) =>
            {
                // With no id (null or 0) it picks the first setup that has a relation with neither
                // company nor resource; if nothing matches, CurrentSetup becomes null and the
                // controls are disabled.
                if (CurrentSetupId == null || CurrentSetupId == 0)
                    CurrentSetup = domainContext.KeyMappingSetups.FirstOrDefault(
                        x => (x.KeyMappingRelations.FirstOrDefault(
                            y => y.CompanyId == null && y.ResourceId == null) != null));
                else
                    CurrentSetup = domainContext.KeyMappingSetups.FirstOrDefault(
                        x => (x.Id == CurrentSetupId));
            };
        }

        /// <summary>
        /// Chooses the edit rights from the current setup's own relation and the user context; the
        /// first matching branch wins.
        /// </summary>
        void DisableControls()
        {
            
            if (CurrentSetup != null)
            {
                var relation = CurrentSetup.KeyMappingRelations.FirstOrDefault(x => x.KeyMappingSetupId == CurrentSetup.Id);
                if (relation != null)
                {
                    // Global setup, edited with no user by an admin account: rows can be edited,
                    // but the setup name and group deletion stay locked.
                    if (relation.CompanyId == null && relation.ResourceId == null && CurrentUser == null && MainPage.Instance.CurrentAccount.UserAcountType == (int)WorkBook.Client.Common.UserAccountType.Admin)
                    {
                        MainGrid.IsReadOnly = false;
                        DeleteMappingButton.IsEnabled = true;
                        ShortcutName.IsEnabled = false;
                        CreateNewMappnigButton.IsEnabled = true;
                        DeleteMappingButton.IsEnabled = true;
                        DeleteGroupButton.IsEnabled = false;
                    }
                    else if (relation.CompanyId != null && CurrentUser == null)
                    {
                        MainGrid.IsReadOnly = false;
                        DeleteMappingButton.IsEnabled = true;
                        ShortcutName.IsEnabled = true;
                        CreateNewMappnigButton.IsEnabled = true;
                        DeleteMappingButton.IsEnabled = true;
                        DeleteGroupButton.IsEnabled = true;
                    }
                    else if (CurrentUser != null && relation.ResourceId == CurrentUser)
                    {
                        MainGrid.IsReadOnly = false;
                        DeleteMappingButton.IsEnabled = true;
                        ShortcutName.IsEnabled = true;
                        CreateNewMappnigButton.IsEnabled = true;
                        DeleteMappingButton.IsEnabled = true;
                        DeleteGroupButton.IsEnabled = true;
                    }
                    else
                    {
                        MainGrid.IsReadOnly = true;
                        DeleteMappingButton.IsEnabled = false;
                        ShortcutName.IsEnabled = false;
                        CreateNewMappnigButton.IsEnabled = false;
                        DeleteMappingButton.IsEnabled = false;
                        DeleteGroupButton.IsEnabled = false;
                    }
                    // Returning here skips the fallback below, which applies only when there is no
                    // setup or no matching relation.
                    return;
                }
            }
            // The fallback turns on IsEnabled rather than IsReadOnly and turns every button off.
            MainGrid.IsEnabled = true;
            DeleteMappingButton.IsEnabled = false;
            ShortcutName.IsEnabled = false;
            CreateNewMappnigButton.IsEnabled = false;
            DeleteMappingButton.IsEnabled = false;
            DeleteGroupButton.IsEnabled = false;
        }


        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !this.IsBusy)
            {
                // The selected mapping is taken before CommitEdit so its setup id is still known
                // when the submit completes.
                var mapping = MainGrid.SelectedItem as KeyMapping;
                MainGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        // A reload happens only when the edited row belongs to another setup than
                        // the current one.
                        if (CurrentSetupId != mapping.KeyMappingSetupId)
                            CurrentSetupId = mapping.KeyMappingSetupId;
                    };
            }
        }

        private void CreateNewButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (CurrentSetup == null)
                return;
            // Adds an empty mapping to the current setup and saves it straight away.
            var keyMapping = new KeyMapping { KeyMappingSetupId = CurrentSetup.Id };
            domainContext.KeyMappings.Add(keyMapping);
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if (CurrentSetupId != keyMapping.KeyMappingSetupId)
                    CurrentSetupId = keyMapping.KeyMappingSetupId;
            };
        }

        private void DeleteButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem == null) return;
            var m = MainGrid.SelectedItem as KeyMapping;
            domainContext.KeyMappings.Remove(m);
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                // Assigned on every delete, even with the same id, so the setter always runs and
                // reloads the mappings.
                CurrentSetupId = m.KeyMappingSetupId;
            };
        }
        #endregion

        #region Events

        /// <summary>
        /// Asks the server to copy the current setup for CurrentUser; CurrentSetup has to be set
        /// before this runs.
        /// </summary>
        private void SettingGroupNew_Button(object sender, RoutedEventArgs e)
        {
            domainContext.DuplicateSetup(CurrentSetup.Id, CurrentUser).Completed += (s2, e2) =>
                {
                    // Switches to the copy only when the operation returned a KeyMappingSetup,
                    // which then loads it and marks it as default.
                    if (((InvokeOperation)s2).Value != null && ((InvokeOperation)s2).Value is KeyMappingSetup)
                        CurrentSetupId = (((KeyMappingSetup)(((InvokeOperation)s2).Value)).Id);
                };

        }

        private void SettingGroupDelete_Button(object sender, RoutedEventArgs e)
        {
            if (CurrentSetup == null) return;
            domainContext.KeyMappingSetups.Remove(CurrentSetup);
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                // After the delete, the first remaining loaded setup becomes current.
                CurrentSetupId = domainContext.KeyMappingSetups.FirstOrDefault().Id;
            };
        }
        #endregion
    }

    /// <summary>
    /// Item for the auto-complete columns: Id holds the enum's numeric value (or the combined 3)
    /// and Text is what is shown.
    /// </summary>
    public class ListHelper
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public int SortIndex { get; set; }
        /// <summary>
        /// Returns Text so that lists and boxes show the label rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}

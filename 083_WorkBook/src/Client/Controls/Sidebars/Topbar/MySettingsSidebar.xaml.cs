/*
 * Shows and edits the logged-in employee's own settings: login, languages, display currency,
 * signature, calendar import, the customer list and mileage cars. ReLoadData clears cached sets
 * and loads languages, currencies, the employee and its clients in sequence. The completion
 * handler makes the first employee the DataContext and records its currency, login and screen
 * language. Employee edits, Enter in text boxes and grid edits then submit the shared
 * MySettingsDomainContext, and a successful employee submit that changed any recorded value shows
 * a dialog that logs the user out. Leave-confirmation, notification and start-page choices go to
 * local app settings instead of the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Server.Services.Topbar.MySettings;
using WorkBook.Server.Services;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.Sidebars;
using System.ServiceModel.DomainServices.Client;
// using RiaServicesContrib; (namespace held by no part)
using WorkBook.SharedResources.Language;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls.RichTextEditor;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Views.Setup.CalendarSyncSetup;
// using WorkBook.Client.Views.SelectWindows; (namespace held by no part)
using System.Windows.Data;
// using WorkBook.UI.Controls.Dialog; (namespace held by no part)
// using WorkBook.Client.Views.SelectWindows.SelectClientWindow; (namespace held by no part)
using System.ComponentModel;

using Connector = MimeFen.Silverlight.Connector;
using Connection = MimeFen.Silverlight.Connector.Connection;
// using WorkBook.Client.Controls.Dialogs; (namespace held by no part)
// using WorkBook.Client.Views.Jobbook; (namespace held by no part)
// using WorkBook.Client.HttpDownloadService; (namespace held by no part)
using WorkBook.Client;
// using MimeFen.Silverlight.Core; (namespace held by no part)
// using MimeFen.Silverlight.Olap; (namespace held by no part)
using System.Xml.Linq;
using RadiantQ.SwitchControl;
using System.Windows.Browser;
// using WorkBook.UI.Controls.TopbarBackstage; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using System.Globalization;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    /// <summary>
    /// The sidebar to display the settings of the logged in employee.
    /// </summary>
    public partial class MySettingsSidebar : BaseSidebar
    {
        /// <summary>
        /// Domain context to work with MySettings service.
        /// </summary>
        private MySettingsDomainContext domainContext;
        /// <summary>
        /// Only feeds the busy state here: its PropertyChanged goes to the same handler, and its
        /// loading and submitting flags count towards IsBusy.
        /// </summary>
        private ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();

        /// <summary>
        /// Backing field for CurrentEmployee; set through the property so that the change
        /// subscription is made.
        /// </summary>
        private Employee currentEmployee;
        /// <summary>
        /// Set when Enter starts a login uniqueness check, so the LostFocus that follows does not
        /// start a second check; reset when the check passes or its message box closes.
        /// </summary>
        private bool isEditting = false;
        /// <summary>
        /// Result code of the last login uniqueness check: 0 means the login is free, and any other
        /// value is used as a message id.
        /// </summary>
        private int errorStat = 0;

        private Lang selectedLang = new Lang();
        /// <summary>
        /// Values recorded after the employee loads; SubmitChanges_Completed compares the current
        /// values with them and shows the restart dialog on a difference. For example, a recorded
        /// currency 3 and a selected currency 5 give 3 != 5, so the dialog shows; a null recorded
        /// value also differs from any id.
        /// </summary>
        private int? oldCurrencyId = null;
        private string oldUsername = null;
        private int? oldInterfaceLCID = null;

        /// <summary>
        /// Holds the open log window, so ShowLog_Click opens at most one; the window's Closed
        /// handler sets it back to null.
        /// </summary>
        CalendarSyncLogViewer logViewer = null;

        public MySettingsSidebar()
            : base()
        {
            // Must run first, because the named controls and Resources used below exist only after
            // it.
            InitializeComponent();

            // Only enum entries whose EnumVal is in this array are offered; the same variable is
            // then reused with a second list for the import actions.
            int[] filteredValues = { 1, 2 };
            wbacbCalendarImportType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumEntrAct.ActField.CalendarImportType).Where(x => filteredValues.Contains(x.EnumVal)).ToList();

            filteredValues = new int[] { 0, 1, 6 };
            wbAcbCalendarImportAction.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumEntrAct.ActField.CalendarImportAction).Where(x => filteredValues.Contains(x.EnumVal)).ToList();

            // Taken from the XAML resources rather than created here, so the XAML bindings and
            // this code work on one context instance.
            domainContext = Resources["domainContext"] as MySettingsDomainContext;

            Header = SidebarHeader;
            Body = BodyTabControl;

            // Both contexts report to one handler, which recomputes IsBusy from both.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            profileContext.PropertyChanged += OnDomainContextPropertyChanged;

            DomainContextCollection.Add(domainContext);

            // Both language combos share the Langs entity set, so ReLoadData's Clear empties both
            // until the langs query returns.
            ReportsComboBox.ItemsSource = domainContext.Langs;
            ScreenComboBox.ItemsSource = domainContext.Langs;
            
            DisplayCurrencyACB.ItemsSource = domainContext.Currencies;

            // Initial states come from local app settings; the checkbox handlers below write back
            // under the same keys.
            leaveConfirmationCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("DisableLeaveConfirmation");
            disableScreenNotificationCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("DisableScreenNotification");
            disableNotificationSoundCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("DisableNotificationSound");
            notificationOrderCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("ConversationsOrder");

            // The mileage tab is shown only when this basic setting equals 1; any other value
            // hides it.
            MiscTabItem.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting<int>((int)EnumEntrAct.ActField.UseKilometerPriceCalculation) == 1 ? Visibility.Visible : Visibility.Collapsed;

            // Row deletion in the mileage grid goes through wbDataGrid_RemovingSelectedRows, which
            // removes the entities and submits.
            wbDataGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(wbDataGrid_RemovingSelectedRows);
            wbDataGrid.ItemsSource = domainContext.MileageEmployeeCars;
            // Copies the signature text into Autosign when the editor saves; a save made before an
            // employee has loaded is ignored.
            this.AutoSignatureTextBox.Saving += (ss, ee) => { if (CurrentEmployee != null) CurrentEmployee.Autosign = ee.Document.Text; };
            // Closing the sidebar saves the signature editor.
            this.OnClose += MySettingsSidebar_OnClose;
        }

        /// <summary>
        /// Gets or sets the currently logged in employee.
        /// </summary>
        public Employee CurrentEmployee
        {
            get
            {
                return currentEmployee;
            }
            set
            {
                // Assigning the same instance again does nothing, so it gets no second
                // subscription.
                if (currentEmployee != value)
                {
                    currentEmployee = value;
                    if (null != currentEmployee)
                    {
                        // The subscription makes this employee's HasChanges notifications start
                        // automatic saves.
                        currentEmployee.PropertyChanged += OnCurrentEmployeePropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Reload all data of this sidebar.
        /// </summary>
        public override void ReLoadData()
        {
            // The sets are cleared before reloading so that FirstOrDefault in the completion
            // handler finds the freshly loaded employee, not a previous one.
            domainContext.Langs.Clear();
            domainContext.Employees.Clear();
            domainContext.Clients.Clear();

            // Sequenced mode runs the four queries one after another, and
            // OnLoadEmployeeDataCompleted runs once after the whole batch.
            BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.GetLangsQuery());
            loader.Add(domainContext.GetCurrencyQuery());          
            loader.Add(domainContext.GetEmployeeByEmpIdQuery());
            loader.Add(domainContext.GetClientsByRessIdQuery());
           
            loader.Completed += OnLoadEmployeeDataCompleted;
            loader.Load(BatchLoaderV2.BatchLoaderMode.Sequenced);

            // Loaded outside the batch, so the completion handler does not wait for it; the grid
            // is bound to the entity set and fills when the rows arrive.
            domainContext.Load(domainContext.GetMileageEmployeeCarQuery());
        }
        /// <summary>
        /// Clears Display on every cached client whose CustId matches. Nothing here submits, so the
        /// change stays pending in domainContext until a later SubmitChanges.
        /// </summary>
        public void ChangedTheDisplayOfPin(int customerID)
        {
            List<WorkBook.Server.Services.Topbar.MySettings.Client> result = domainContext.Clients.Where(c => c.CustId == customerID).ToList();
            foreach (WorkBook.Server.Services.Topbar.MySettings.Client client in result)
            {
                if (client.Display != null) client.Display = null;
            }
        }

        private void OnLoadEnumDescrDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void OnLoadEmployeeDataCompleted(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // When the batch reports an error, the sidebar keeps its previous DataContext and
            // recorded values.
            if (!e.HasError)
            {
                // currently logged in (via forms authentication)
                Employee emp = domainContext.Employees.FirstOrDefault();
                // An empty result leaves the earlier employee, if any, in place.
                if (emp == null)
                    return;

                DataContext = emp;
                CurrentEmployee = emp;

                // Runs before ScreenComboBox.SelectedItem is read below, so the recorded language
                // comes from the combos after the new DataContext is set.
                ScreenComboBox.UpdateBindings(false);
                ReportsComboBox.UpdateBindings(false);

                oldCurrencyId = CurrentEmployee.DisplayCurrencyID;
                oldUsername = currentEmployee.UserLogin;
                if (ScreenComboBox.SelectedItem != null)
                    oldInterfaceLCID = (ScreenComboBox.SelectedItem as Lang).LCID;
                // A setting value of exactly "0" hides the module access grid; any other string
                // shows it.
                if (EnumMessageBasicSettingHelper.GetBasicSettingDescription((int)EnumEntrAct.ActField.KilomoterCalculation).Value.Equals("0"))
                {
                    moduleAndFucntionalityAccessGrid.Visibility = Visibility.Collapsed;
                }
                else
                {
                    moduleAndFucntionalityAccessGrid.Visibility = Visibility.Visible;
                }
            }
        }

        private void passwordBox_Click(object sender, RoutedEventArgs e)
        {
            new ChangePasswordChildWindow(true).Show();
        }

        /// <summary>
        /// Enter asks the server whether the typed login is free for the current user; isEditting
        /// stops the following LostFocus from asking again.
        /// </summary>
        private void LoginTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // check if the login name has been assigned to another user already
                isEditting = true;
                domainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += UserLoginCheckUniq_Completed;
            }
        }

        private void LoginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checks only when no Enter-started check is in progress, so each edit gets one
            // request.
            if (isEditting == false)
            {
                // check if the login name has been assigned to another user already
                domainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += UserLoginCheckUniq_Completed;
            }
        }

        /// <summary>
        /// A nonzero code shows the matching message, and the typed text is not pushed to the
        /// employee. Zero pushes the text through the binding to the entity, which can raise
        /// HasChanges and so reach UpdateEmployee.
        /// </summary>
        private void UserLoginCheckUniq_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                errorStat = (int)(sender as InvokeOperation<int>).Value;
                if (0 != errorStat)
                {
                    string message = EnumMessageBasicSettingHelper.GetMessage(errorStat);
                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", message
                                                            , MessageBoxButtons.OK, MessageBoxType.Information);
                    msgBox.Closed += OnMsgBoxClosed;
                    msgBox.Show();
                    return;
                }
                else
                {
                    BindingExpression be = LoginTextBox.GetBindingExpression(TextBox.TextProperty);
                    if (null != be)
                    {
                        be.UpdateSource();
                    }

                    isEditting = false;
                }
            }
        }

        /// <summary>
        /// Closing the message after a rejected login clears the editing flag and calls LoadData.
        /// </summary>
        private void OnMsgBoxClosed(object sender, EventArgs e)
        {
            isEditting = false;
            LoadData();
        }

        private void GetBasicSetting_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                string employeeLoginDetails = (sender as InvokeOperation<string>).Value;
                string message = EnumMessageBasicSettingHelper.GetMessage(errorStat, employeeLoginDetails);
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", message
                                                        , MessageBoxButtons.OK, MessageBoxType.Information);
                msgBox.Closed += OnMsgBoxClosed;
                msgBox.Show();
            }
        }

        /// <summary>
        /// Shared Enter handler for bound text boxes: pushes the text to the entity, then saves
        /// straight away. A text box without a Text binding does nothing.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                TextBox tb = sender as TextBox;
                BindingExpression be = tb.GetBindingExpression(TextBox.TextProperty);
                if (null != be)
                {
                    be.UpdateSource();
                    UpdateEmployee();
                }
            }
        }

        /// <summary>
        /// Sends the four import values as they are on the entity, saved or not, to the server
        /// test. Success shows the server message as information and failure shows it as an error.
        /// A failed call shows no message, and IsBusy is cleared in every case.
        /// </summary>
        public void TestMailSettingsButton_OnClick(object sender, RoutedEventArgs e)
        {
            InvokeOperation<MailTestResult> invokeOperation = domainContext.TestMailImap(CurrentEmployee.EmailImportUser,
                CurrentEmployee.EmailImportPassword, CurrentEmployee.EmailImportServer,
                CurrentEmployee.EmailImportFolder);
            invokeOperation.Completed += (ss, ee) =>
            {
                var response = ss as InvokeOperation<MailTestResult>;
                if (!response.HasError && response.Value.Success)
                {
                    WorkBookMessageInputBox.Show(response.Value.Message, "WorkBook",
                        MessageBoxButtons.OK, MessageBoxType.Information);
                }
                else if (!response.HasError)
                {
                    WorkBookMessageInputBox.Show(response.Value.Message, "WorkBook",
                        MessageBoxButtons.OK, MessageBoxType.Error);             
                }
                IsBusy = false;
            };

            new OperationInProgressChildWindow(invokeOperation,
                                               "Testing your mail settings..... Please wait.").Show();
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy whenever either context is loading or submitting; recomputed on every property
            // change of either context.
            bool busy = this.domainContext.IsLoading || this.profileContext.IsLoading 
                     || this.domainContext.IsSubmitting || this.profileContext.IsSubmitting;
            this.IsBusy = busy;
        }

        #region Update Employee and avatar

        private void OnCurrentEmployeePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only HasChanges notifications start a save, so ordinary property changes do not
            // submit one by one.
            if ("HasChanges" == e.PropertyName)
            {
                UpdateEmployee();
            }
        }

        private void UpdateEmployee()
        {
            // Submits only when something changed and the context has no validation errors; the
            // submit is handed to DoWhenReady rather than started directly.
            if (domainContext.HasChanges && !RIAHelper.HasValidationError(domainContext))
            {
                domainContext.DoWhenReady(() =>
                {
                    domainContext.SubmitChanges().Completed += SubmitChanges_Completed;
                });
            }
        }

        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Any difference from the recorded currency shows the restart dialog.
                if (oldCurrencyId != (int?)DisplayCurrencyACB.SelectedValue)
                {
                    ShowRestartDialog();
                }

                // A changed login opens the password window for the new login, and its closing
                // shows the restart dialog; the recorded login is then updated, so a later submit
                // does not repeat this.
                if (oldUsername != LoginTextBox.Text)
                {
                    ChangePasswordChildWindow cpcw = new ChangePasswordChildWindow(false, LoginTextBox.Text, EnumMessageBasicSettingHelper.GetMessage((int)EnumEntrAct.ActField.PWUpDateOnlyByBoss));
                    cpcw.Closed += (ss, ee) => { ShowRestartDialog(); };
                    cpcw.Show();
                    oldUsername = LoginTextBox.Text;
                }
                // The recorded language is updated before the dialog, so the same language change
                // does not trigger it twice.
                if (ScreenComboBox.SelectedItem != null && oldInterfaceLCID != (ScreenComboBox.SelectedItem as Lang).LCID)
                {
                    oldInterfaceLCID = (ScreenComboBox.SelectedItem as Lang).LCID;
                    ShowRestartDialog();                    
                }

                MainPage.Instance.GetCurrentAvatar();
                // The authentication service runs one operation at a time, so the user is reloaded
                // only when it is neither loading nor saving.
                if (!WebContext.Current.Authentication.IsLoadingUser && !WebContext.Current.Authentication.IsSavingUser) 
                {
                    WebContext.Current.Authentication.LoadUser();
                }
            }
        }

        #endregion

        #region Signature save

        protected void MySettingsSidebar_OnClose(object sender, EventArgs e)
        {
            // Runs when the sidebar closes; any Saving event the editor raises reaches the
            // constructor's handler, which copies the text into Autosign.
            AutoSignatureTextBox.SaveDocument(false);
        }

        #endregion

        private void ReBindingCombobox(ComboBox cb, string bindingProperty)
        {
            // re binding
            Binding binding = new Binding(bindingProperty);
            binding.Mode = BindingMode.TwoWay;
            binding.Source = this.DataContext;
            cb.SetBinding(ComboBox.SelectedValueProperty, binding);             
        }

        private void setStartPageCurrent_Click(object sender, RoutedEventArgs e)
        {
            // Any current page address containing "jobbook" in any casing is stored as "JobBook";
            // other addresses are stored as they are.
            String startPage = MainPage.Instance.Frame.CurrentSource.ToString();
            if (startPage.ToLower().Contains("jobbook")) startPage = "JobBook";
            SettingHelper.UpdateAppSetting("StartPage", startPage);
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumEntrAct.ActField.StartPageHasBeenSaved), "WorkBook", MessageBoxButtons.OK);
        }

        private void setStartPageDefault_Click(object sender, RoutedEventArgs e)
        {
            // An empty value is stored as the start page.
            SettingHelper.UpdateAppSetting("StartPage", string.Empty);
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)EnumEntrAct.ActField.StartPageHasBeenSaved), "WorkBook", MessageBoxButtons.OK);
        }

        private void moduleAndFunctionalityAccessComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Items are fetched when the combo loads, not in the constructor.
            moduleAndFunctionalityAccessComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumEntrAct.ActField.MyModulesAccess);
        }

        private void leaveConfirmation_Changed(object sender, RoutedEventArgs e)
        {
            CheckBox textBox = (CheckBox)sender;

            // An indeterminate checkbox is stored as false; the same applies to the other checkbox
            // handlers below.
            SettingHelper.UpdateAppSetting("DisableLeaveConfirmation", textBox.IsChecked.GetValueOrDefault());
        }
        private void ShowRestartDialog()
        {
            // The dialog has only OK, and closing it in any way logs the user out through
            // MainPage.
            WorkBookMessageInputBox msgbox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)EnumEntrAct.ActField.ChangeLanguageCurencyFullRestart), Client.MessageBoxButtons.OK, MessageBoxType.Information);
            msgbox.Closed += (ss, ee) =>
            {
                MainPage.Instance.DoLogout();
            };
            msgbox.Show();
        }
        #region CUSTOMER LIST

        private void CustomersWBGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Submits only with pending changes, no running operation and no validation errors;
            // CommitEdit first writes the edited cell into the entity.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                CustomersWBGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            // Read-only rows are not toggled. The toggle only commits the grid edit and does not
            // submit.
            ResAccess mySelection = (sender as Button).DataContext as ResAccess;
            if (mySelection.IsReadOnly)
            {
                return;
            }
            mySelection.Display = !mySelection.Display;
            CustomersWBGrid.CommitEdit();
        }

        private void BodyTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count <= 0)
            {
                return;
            }
            // The customer list loads the first time its tab is selected; setting AutoLoad stops
            // later tab visits from loading it again.
            if (e.AddedItems[0] is TabItem && (e.AddedItems[0] as TabItem) == ClientListTabItem && !ResAccessDataSource.AutoLoad)
            {
                ResAccessDataSource.AutoLoad = true;
                ResAccessDataSource.Load();
            }
        }

        private void ShowLog_Click(object sender, RoutedEventArgs e)
        {
            // A second click while the log window is open does nothing.
            if (logViewer != null)
            {
                return;
            }
            logViewer = new CalendarSyncLogViewer(MainPage.Instance.CurrentAccount.UserID);

            logViewer.Closed += (ss, ee) => { logViewer = null; };
            logViewer.Show();
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(
                "Information",
                Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_SELECTALL,
                MessageBoxButtons.CancelOK,
                MessageBoxType.Warning);

            msgBox.Show();
            // After OK, a server batch update marks all customers for the employee's RessID; when
            // it completes, the list is cleared and reloaded and the box is closed through
            // DialogResult.
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
            {
                domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, (int)RessourceAccessBatchUpdate.AllAll).Completed += (s3, e3) =>
                {
                    ResAccessDataSource.Clear();
                    ResAccessDataSource.Load();
                    msgBox.DialogResult = true;
                };
            };
        }

        private void DeselectAll_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(
                "Information",
                Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_DISABLEALLCUSTOMERS,
                MessageBoxButtons.CancelOK,
                MessageBoxType.Warning);

            msgBox.Show();
            // Same flow as SelectAll_Click, with the NoneVis batch mode for the employee's RessID.
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
            {
                domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, (int)RessourceAccessBatchUpdate.NoneVis).Completed += (s3, e3) =>
                {
                    ResAccessDataSource.Clear();
                    ResAccessDataSource.Load();
                    msgBox.DialogResult = true;
                };
            };
        }

        private void CustomersWBGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Tab on the customer column, found by its localized header text, toggles Display on
            // the selected row, then commits and submits unless busy.
            if (e.Key == Key.Tab && (sender as WBDataGrid).CurrentColumn != null && (sender as WBDataGrid).SelectedItem != null && (string)(sender as WBDataGrid).CurrentColumn.Header == Strings.IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER)
            {
                ((sender as WBDataGrid).SelectedItem as ResAccess).Display = !((sender as WBDataGrid).SelectedItem as ResAccess).Display;
                CustomersWBGrid.CommitEdit();
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges();
                }
            }
        }

        private void CustomersWBGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((sender as WBDataGrid).CurrentColumn == null)
            {
                return;
            }

            // A left click on the customer column toggles Display in the same way as Tab does in
            // CustomersWBGrid_KeyUp; clicks outside a column are ignored.
            if ((string)(sender as WBDataGrid).CurrentColumn.Header == Strings.IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER && (sender as WBDataGrid).SelectedItem != null)
            {
                ((sender as WBDataGrid).SelectedItem as ResAccess).Display = !((sender as WBDataGrid).SelectedItem as ResAccess).Display;
                CustomersWBGrid.CommitEdit();
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges();
                }
            }
        }

        #endregion

        #region Calendar

        private void chkShowExternalInTaskList_Changed(object sender, RoutedEventArgs e)
        {
            // Ignored while busy, so checkbox changes caused by loading are not submitted.
            if (IsBusy)
                return;

            if (sender is FrameworkElement)
            {
                object item = (sender as FrameworkElement).DataContext;
                // Writes the checkbox value to the bound employee and submits at once; other
                // DataContext types are ignored.
                if (item != null && item is Employee && sender is CheckBox)
                {
                    (item as Employee).CalendarShowExternalInTaskList = (sender as CheckBox).IsChecked.GetValueOrDefault();
                    domainContext.SubmitChanges();
                }
            }
        }

        #endregion

        #region Performance Test

        private void LatencyTestButtonClick(object sender, RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;

            SmallPackageAvgTextBlock.Text = string.Empty;
            // Four rounds run in turn, each started from the previous round's Complete: 50×10000,
            // 25×100000, 10×500000, then 5×1000000; the button stays disabled until the last round
            // reports.
            PerformanceTestHelper.PerformTestSync(50, 10000).Complete += delegate(object s2, EventArgs e2)
            {
                SmallPackageAvgTextBlock.Text = ((s2 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 50)");
                MediumPackageAvgTextBlock.Text = string.Empty;
                PerformanceTestHelper.PerformTestSync(25, 100000).Complete += delegate(object s3, EventArgs e3)
                {
                    MediumPackageAvgTextBlock.Text = ((s3 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 25)");
                    LargePackageAvgTextBlock.Text = string.Empty;
                    PerformanceTestHelper.PerformTestSync(10, 500000).Complete += delegate(object s4, EventArgs e4)
                    {
                        LargePackageAvgTextBlock.Text = ((s4 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 10)");
                        HugePackageAvgTextBlock.Text = string.Empty;
                        PerformanceTestHelper.PerformTestSync(5, 1000000).Complete += (s5, e5) =>
                            {
                                HugePackageAvgTextBlock.Text = ((s5 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 5)");
                                (sender as Button).IsEnabled = true;
                            };
                    };
                };
            };
        }

        private void StressTestButtonClick(object sender, RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;

            SmallStressAvgTextBlock.Text = string.Empty;
            // Same chaining as the latency test, but with three PerformTestAsync rounds: 50×10000,
            // 25×100000 and 10×500000.
            PerformanceTestHelper.PerformTestAsync(50, 10000).Complete += delegate(object s2, EventArgs e2)
            {
                SmallStressAvgTextBlock.Text = ((s2 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 50)");
                MediumStressAvgTextBlock.Text = string.Empty;
                PerformanceTestHelper.PerformTestAsync(25, 100000).Complete += delegate(object s3, EventArgs e3)
                {
                    MediumStressAvgTextBlock.Text = ((s3 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 25)");
                    LargeStressAvgTextBlock.Text = string.Empty;
                    PerformanceTestHelper.PerformTestAsync(10, 500000).Complete += (s4, e4) =>
                                                                                       {
                                                                                           LargeStressAvgTextBlock.Text = ((s4 as PerformanceClassEvent).ElapsedMilliseconds + " ms (avg of 10)");
                                                                                           (sender as Button).IsEnabled = true;
                                                                                       };
                };
            };
        }
        #endregion

        private void disableScreenNotificationCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox textBox = (CheckBox)sender;

            // Stored under the same key the constructor reads.
            SettingHelper.UpdateAppSetting("DisableScreenNotification", textBox.IsChecked.GetValueOrDefault());
        }
        private void disableNotificationSoundCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox textBox = (CheckBox)sender;

            // Stored under the same key the constructor reads.
            SettingHelper.UpdateAppSetting("DisableNotificationSound", textBox.IsChecked.GetValueOrDefault());
        }

        private void notificationOrderCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox textBox = (CheckBox)sender;

            // Stored under the same key the constructor reads.
            SettingHelper.UpdateAppSetting("ConversationsOrder", textBox.IsChecked.GetValueOrDefault());

        }

        private void CreateNewButton_OnClick(object sender, RoutedEventArgs e)
        {
            // A new car row for the logged-in user, valid from now and active; it is submitted at
            // once, so it appears in the bound grid.
            MileageEmployeeCar newItem = new MileageEmployeeCar();
            newItem.EmpId = MainPage.Instance.CurrentAccount.UserID;
            newItem.FromDate = DateTime.Now;
            newItem.IsActive = true;
            domainContext.MileageEmployeeCars.Add(newItem);
            domainContext.SubmitChanges();
        }

        private void DeleteButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The grid raises RemovingSelectedRows, and that handler removes and submits.
            wbDataGrid.RemoveSelectedRows();
        }

        private void isActive_Checked(object sender, EventArgs e)
        {
            // Ignored while the context loads or submits, so a click cannot start a second submit.
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;
            MileageEmployeeCar data = (sender as Button).DataContext as MileageEmployeeCar;
            if (data != null)
            {
                // Toggles the flag on the row the button belongs to, then submits.
                data.IsActive = !data.IsActive;
                domainContext.SubmitChanges();
            }
        }

        private void DataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Same guard as isActive_Checked; otherwise commits the edit so the entity holds the
            // new value, then submits.
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;
            wbDataGrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        private void wbDataGrid_RemovingSelectedRows(IEnumerable entities)
        {            
                // The entities are copied into an array before removal, so the loop does not
                // enumerate a sequence the removals could change.
                MileageEmployeeCar[] deletesUsers= entities.Cast<MileageEmployeeCar>().ToArray();

                foreach (MileageEmployeeCar gv in deletesUsers) domainContext.MileageEmployeeCars.Remove(gv);
                  
            
            // One submit sends all the removals together.
            domainContext.SubmitChanges();
        }
    }
}

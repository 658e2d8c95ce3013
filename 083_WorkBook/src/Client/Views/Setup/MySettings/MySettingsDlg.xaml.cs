/*
 * Runs the personal settings dialog. It loads languages, currencies, the employee record, inbox
 * auto-import rules, expense entry types, mileage cars and the handwritten signature, then binds
 * them to the tabs. Most edits are saved as they happen: a change in the employee's HasChanges
 * flag leads to UpdateEmployee, grid edits and toggles submit the domain context directly, and
 * simple preferences go to local app settings through SettingHelper. After a successful employee
 * submit, values captured at load time for currency, login name and interface language decide
 * whether the user is sent to log out. Customer pinning calls RessourceAccessUserUpdate with a
 * mode number and then reloads ResAccessDataSource, while the Google calendar buttons either start
 * an OAuth sign-in or revoke a token.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.AspNet.SignalR.Client.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WorkBook.Client.Common;
using WorkBook.Client.Common.SpellChecking;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
// using WorkBook.Client.Properties; (namespace held by no part)
// using WorkBook.Client.Resource; (namespace held by no part)
using WorkBook.Client.Views.Setup.CalendarSyncSetup;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.Hubs; (namespace held by no part)
// using WorkBook.Server.Services.Hubs.Models; (namespace held by no part)
using WorkBook.Server.Services.Report;
using WorkBook.Server.Services.ResourceImage;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Server.Services.Topbar.MySettings;
using Lang = WorkBook.Server.Services.Topbar.MySettings.Lang;
// using WorkBook.UI.Helper.RichTextEditor; (namespace held by no part)
// using WorkBook.UI.ValidationRules; (namespace held by no part)
// using WorkBook.UI.Views.Modules; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.MySettings
{
    public partial class MySettingsDlg : WBChildWindow
    {
        /// <summary>
        /// Main data context, taken from the XAML resources in the constructor rather than created
        /// here, so it is the same instance the markup binds to.
        /// </summary>
        private MySettingsDomainContext domainContext;

        /// <summary>
        /// Its loading and submitting flags are combined with those of domainContext in
        /// OnDomainContextPropertyChanged to drive IsBusy.
        /// </summary>
        private ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        /// <summary>
        /// Loads the signature image in LoadData and uploads a new one in
        /// HandwrittenSignatureButton_Click.
        /// </summary>
        ResourceImageContext resourceImageContext = new ResourceImageContext();
        /// <summary>
        /// Separate context that only feeds the expense entry type combo box; it is loaded on its
        /// own, outside the batch loader.
        /// </summary>
        EntryConfigurationDomainContext expenseEntrySetup = new EntryConfigurationDomainContext();
        private Lang selectedLang = new Lang();
        private Employee currentEmployee;

        /// <summary>
        /// Set when Enter starts a login uniqueness check, so that the LostFocus which usually
        /// follows does not send a second check; cleared only after a check returns zero.
        /// </summary>
        private bool isEditting;
        /// <summary>
        /// Result code of the most recent login uniqueness check; zero means the name may be used,
        /// and any other value is looked up as a message id.
        /// </summary>
        private int errorStat;

        /// <summary>
        /// These three values are captured in OnLoadEmployeeDataCompleted and compared in
        /// SubmitChanges_Completed to detect changes that need a new login.
        /// </summary>
        private Int32? oldCurrencyId;
        private string oldUsername;
        private Int32? oldInterfaceLCID;
        private Nullable<int> expenseEntryTypeId;
        public MySettingsDlg()
        {
            // The height is fixed at 80% of the main page's current height when the dialog is
            // created; it does not follow later resizing.
            this.Height = MainPage.Instance.ActualHeight * 0.8;

            InitializeComponent();

            // Bindings in the XAML resolve against this window, which is how properties such as
            // ExpenseEntryTypeId and GoogleCalendarAPIFilled reach the view.
            this.DataContext = this;

            // The calendar import type list is narrowed to just the ExchangeActiveSync and
            // Password entries, whatever else the enum description source returns.
            wbacbCalendarImportType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(762).Where(x => new[] { (int)CalendarImportType.ExchangeActiveSync, (int)CalendarImportType.Password }.Contains(x.EnumVal)).ToList();
            wbAcbCalendarImportAction.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)WorkBook.Server.Services.BasicSettingType.CalendarImportSyncAction).ToList();

            domainContext = this.Resources["domainContext"] as MySettingsDomainContext;
            // Both contexts share one handler, so the busy state reflects whichever context is
            // loading or submitting.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            profileContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);

            // Both language combo boxes share the same Langs collection, so a single load fills
            // both.
            ReportsComboBox.ItemsSource = domainContext.Langs;
            ScreenComboBox.ItemsSource = domainContext.Langs;
            DisplayCurrencyACB.ItemsSource = domainContext.Currencies;

            emailAutoBCCCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("EmailAutoBCC");
            // The checkbox shows the inverse of the stored setting: the setting hides imported
            // calendar tasks, while the checkbox shows them.
            chkShowExternalInTaskList.IsChecked = !SettingHelper.GetAppSetting<bool>("TaskListHideImportedCalendarTasks");
            AskForTimeRegistrationCheckBox.IsChecked = SettingHelper.GetAppSetting<bool>("AskForTimeRegistrationWhenTaskSetToDone");

            this.MileageTabItem.Visibility = (EnumMessageBasicSettingHelper.GetBasicSetting<int>(762) == 1 ? Visibility.Visible : Visibility.Collapsed);

            // The delay controls used by SetDelay_Clicked are visible only in debug builds.
            this.DelayGrid.Visibility = DevelopmentHelper.IsDebugBuild() ? Visibility.Visible : Visibility.Collapsed;

            this.wbDataGrid.RemovingSelectedRows += wbDataGrid_RemovingSelectedRows;
            this.wbDataGrid.ItemsSource = domainContext.MileageEmployeeCars;

            // The sub-grid is scoped to the current employee both as the resource and as the user.
            this.wbSubGridControl.RessId = MainPage.Instance.CurrentEmployee.RessID;
            this.wbSubGridControl.CurrentUser = MainPage.Instance.CurrentEmployee.RessID;

            // When the signature editor saves, its plain text is copied into Autosign; with no
            // employee loaded yet, the text is dropped.
            this.AutoSignatureTextBox.Saving += (ss, ee) =>
                {
                    if (CurrentEmployee != null)
                    {
                        CurrentEmployee.Autosign = ee.Document.Text;
                    }
                };

            // Each checkbox in this container stands for one auto-import reference id held as a
            // string in its Tag; int.Parse throws if a Tag is not a number.
            this.InboxAutoImportContainer.Children.OfType<CheckBox>().ForEach(delegate(CheckBox checkbox)
            {
                int refId = int.Parse((string)checkbox.Tag);
                checkbox.Content = EnumMessageBasicSettingHelper.GetEnumDescByVal((int)WorkBook.Server.Services.BasicSettingType.InboxAutoImportType, refId).EnumDescr1;
                // The Any guard matters because OnLoadEmployeeDataCompleted sets IsChecked for
                // rules that already exist, which raises Checked again; without it a duplicate
                // rule would be added and the later Single call would throw.
                checkbox.Checked += delegate(object ss, RoutedEventArgs ee)
                {
                    if (!domainContext.InboxAutoImportRules.Any(x => x.ReferenceType == (int)InboxAutoImportType.Account && x.ReferenceId == refId)) 
                    {
                        domainContext.InboxAutoImportRules.Add(new InboxAutoImportRule
                            {
                                ReferenceType = (int)InboxAutoImportType.Account,
                                ReferenceId = refId
                            });
                        domainContext.SubmitChangesWhenReadyAndHandleErrors();
                    }
                };
                // Unchecking removes the one matching rule if present and then submits in every
                // case, including when IsChecked was set to false during load and there was
                // nothing to remove.
                checkbox.Unchecked += delegate(object ss, RoutedEventArgs ee)
                {
                    if (domainContext.InboxAutoImportRules.Any(x => x.ReferenceType == (int)InboxAutoImportType.Account && x.ReferenceId == refId))
                    {
                        domainContext.InboxAutoImportRules.Remove(domainContext.InboxAutoImportRules.Single(x => x.ReferenceType == (int)InboxAutoImportType.Account && x.ReferenceId == refId));   
                    }
                    domainContext.SubmitChangesWhenReadyAndHandleErrors();
                };
            });
            
            cboExpenseEntryType.ItemsSource = expenseEntrySetup.ExpenseEntryTypes;

            // LoadData starts the asynchronous loads; the GZip panel is filled at once by calling
            // its click handler with a null event argument.
            LoadData();
            Reload_GZipStatistics_Click(this, null);

            // Google OAuth results arrive through the session notification channel; the
            // subscription is removed in OnClosed so a closed dialog is no longer called back.
            SessionNotificationManager.Subscribe(SessionNotifyTypes.GoogleCalendarAuth, GoogleAuthCompleted);
        }

        private void GoogleAuthCompleted(string data)
        {
            // Only the exact string "success" counts; any other payload is ignored without a
            // message, and success reloads everything so the new token appears on the employee.
            if (data == "success")
            {
                WorkBookMessageInputBox.Show("Success");
                this.LoadData();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            SessionNotificationManager.UnSubscribe(SessionNotifyTypes.GoogleCalendarAuth, GoogleAuthCompleted);
            base.OnClosed(e);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// The setter subscribes to PropertyChanged on each newly assigned employee, which is how
        /// edits in the bound controls reach OnCurrentEmployeePropertyChanged and are saved.
        /// </summary>
        public Employee CurrentEmployee
        {
            get
            {
                return currentEmployee;
            }
            set
            {
                if (currentEmployee != value)
                {
                    currentEmployee = value;
                    if (currentEmployee != null)
                    {
                        currentEmployee.PropertyChanged += new PropertyChangedEventHandler(OnCurrentEmployeePropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Bound to the expense type combo box; every assignment with a value is also stored in the
        /// local app setting, so the chosen default persists across sessions.
        /// </summary>
        public Nullable<int> ExpenseEntryTypeId
        {
            get
            {
                return expenseEntryTypeId;
            }
            set
            {
                expenseEntryTypeId = value;

                // A value of 0 is turned into 1 for the field, while the app setting below is
                // written with the incoming value as passed.
                if (value == 0)
                {
                    expenseEntryTypeId = 1;
                }

                if (expenseEntryTypeId.HasValue)
                    SettingHelper.UpdateAppSetting("EmployeeDafaultExpenseType", value);

                NotifyPropertyChanged("ExpenseEntryTypeId");
            }
        }

        /// <summary>
        /// LoadData can run more than once (after Google auth and after a signature upload), so the
        /// collections are cleared first so that stale entities do not remain alongside the fresh
        /// ones.
        /// </summary>
        public void LoadData()
        {
            domainContext.Langs.Clear();
            domainContext.Employees.Clear();
            domainContext.Clients.Clear();
            expenseEntrySetup.ExpenseEntryTypes.Clear();
            domainContext.InboxAutoImportRules.Clear();

            // The four queries run one after another in Sequenced mode, and
            // OnLoadEmployeeDataCompleted runs only once all of them are done, so languages and
            // rules are present when the employee is bound.
            BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
            loader.Add(domainContext.GetLangsQuery());
            loader.Add(domainContext.GetCurrencyQuery());
            loader.Add(domainContext.GetEmployeeByEmpIdQuery());
            loader.Add(domainContext.GetInboxAutoImportRulesQuery());
            loader.Completed += OnLoadEmployeeDataCompleted;
            loader.Load(BatchLoaderV2.BatchLoaderMode.Sequenced);

            // Once the expense types arrive, the stored default is applied; this goes through the
            // ExpenseEntryTypeId setter, which also writes it back to the app setting.
            expenseEntrySetup.Load<ExpenseEntryType>(expenseEntrySetup.GetExpenseEntryTypesQuery()).Completed += delegate
            {
                this.ExpenseEntryTypeId = SettingHelper.GetAppSetting<int>("EmployeeDafaultExpenseType");
            };

            domainContext.Load<MileageEmployeeCar>(domainContext.GetMileageEmployeeCarQuery());

            // The signature bytes are decoded into a BitmapImage; a null result leaves whatever
            // image is already shown.
            resourceImageContext.GetSignature(MainPage.Instance.CurrentAccount.UserID).Completed += delegate(object ss, EventArgs ee)
            {
                InvokeOperation<byte[]> o = (InvokeOperation<byte[]>)ss;

                if (o.Value != null)
                {
                    using (MemoryStream ms = new MemoryStream(o.Value))
                    {
                        BitmapImage image = new BitmapImage();
                        image.SetSource(ms);
                        HandwrittenSignatureImage.Source = image;
                    }       
                }
                
            };
        }

        /// <summary>
        /// Clears Display on every loaded client whose CustId matches; clients with no Display
        /// value are left as they are.
        /// </summary>
        public void ChangedTheDisplayOfPin(int customerID)
        {
            var results = domainContext.Clients.Where(c => c.CustId == customerID).ToList();
            foreach (var cus in results)
            {
                if (cus.Display.HasValue)
                {
                    cus.Display = null;
                }
            }
        }

        /// <summary>
        /// Only reports an error from the operation without a popup; no loader in this class is
        /// wired to it.
        /// </summary>
        private void OnLoadEnumDescrDataCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// On error nothing is bound, and if no employee came back the dialog stays unbound as
        /// well.
        /// </summary>
        private void OnLoadEmployeeDataCompleted(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            if (!e.HasError)
            {
                Employee emp = domainContext.Employees.FirstOrDefault();
                if (emp == null)
                    return;

                // The tab control's DataContext is the employee itself, so field bindings inside
                // the tabs target it rather than this window.
                BodyTabControl.DataContext = emp;
                CurrentEmployee = emp;
                // The combo boxes are refreshed after the employee is set, because their items
                // (Langs) and their selected value come from different loads.
                ScreenComboBox.UpdateBindings(false);
                ReportsComboBox.UpdateBindings(false);

                // These snapshots are the baseline for SubmitChanges_Completed; the interface
                // language is read from the combo box's selected Lang, and is captured only if one
                // is selected.
                oldCurrencyId = CurrentEmployee.DisplayCurrencyID;
                oldUsername = currentEmployee.UserLogin;
                if (this.ScreenComboBox.SelectedItem != null)
                    oldInterfaceLCID = (this.ScreenComboBox.SelectedItem as Lang).LCID;
                

                // The access grid is hidden only when the AMIEAvailable setting's value is exactly
                // "0"; any other value shows it.
                if (EnumMessageBasicSettingHelper.GetBasicSettingDescription(BasicSettingType.AMIEAvailable).Value.Equals("0"))
                    this.moduleAndFucntionalityAccessGrid.Visibility = Visibility.Collapsed;
                else
                    this.moduleAndFucntionalityAccessGrid.Visibility = Visibility.Visible;

                // Each inbox checkbox is synced to the loaded rules; this raises Checked or
                // Unchecked, and the guards in the constructor handlers keep that from adding or
                // removing rules.
                this.InboxAutoImportContainer.Children.OfType<CheckBox>().ForEach(delegate(CheckBox checkbox)
                {
                    checkbox.IsChecked = domainContext.InboxAutoImportRules.Any(x => x.ReferenceType == (int)InboxAutoImportType.Account && x.ReferenceId == int.Parse((string)checkbox.Tag));
                });
            }
        }

        private void passwordBox_Click(object sender, RoutedEventArgs e)
        {
            // The flag passed as true here is also used as false in SubmitChanges_Completed, where
            // the window is opened after a login name change.
            ChangePasswordChildWindow childWindow1 = new ChangePasswordChildWindow(true);
            childWindow1.Show();
        }

        /// <summary>
        /// Enter starts a uniqueness check of the typed login name for the current user; the text
        /// reaches the employee only if that check returns zero.
        /// </summary>
        private void LoginTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                isEditting = true;
                domainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += new EventHandler(UserLoginCheckUniq_Completed);
            }
        }

        /// <summary>
        /// A focus loss checks the name only when no Enter-started check is pending, which avoids
        /// two checks for the same edit.
        /// </summary>
        private void LoginTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!isEditting)
            {
                domainContext.UserLoginCheckUniq(WebContext.Current.User.UserID, LoginTextBox.Text).Completed += new EventHandler(UserLoginCheckUniq_Completed);
            }
        }

        /// <summary>
        /// The server returns an int status; zero pushes the TextBox text into its binding source,
        /// which changes the employee and so leads on to a save through the HasChanges handler.
        /// </summary>
        private void UserLoginCheckUniq_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                errorStat = (sender as InvokeOperation<int>).Value;
                if (errorStat != 0)
                {
                    // A non-zero status is also a message id; the message is shown and the binding
                    // is not updated, so the employee keeps the old login.
                    string message =  EnumMessageBasicSettingHelper.GetMessage(errorStat);
                    WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                    messageBox.Show();
                }
                else
                {
                    BindingExpression binding = LoginTextBox.GetBindingExpression(TextBox.TextProperty);
                    if (binding != null)
                        binding.UpdateSource();

                    isEditting = false;
                }
            }
        }

        /// <summary>
        /// Builds the message for the last stored errorStat, filling in the string returned by the
        /// server call.
        /// </summary>
        private void GetBasicSetting_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                string value = (sender as InvokeOperation<string>).Value;
                var message = EnumMessageBasicSettingHelper.GetMessage(errorStat, value);
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OK, MessageBoxType.Information);
                messageBox.Show();
            }
        }

        /// <summary>
        /// Shared Enter handler for text boxes: it forces the binding to write its value at once
        /// and then tries a save, instead of waiting for the binding's normal update trigger.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var txtBox = sender as TextBox;
                BindingExpression binding = txtBox.GetBindingExpression(TextBox.TextProperty);

                if (binding != null)
                {
                    binding.UpdateSource();
                    UpdateEmployee();
                }
            }
        }

        /// <summary>
        /// Sends the employee's current IMAP user, password, server and folder to the server test;
        /// the OperationInProgressChildWindow created at the end follows the same operation.
        /// </summary>
        public void TestMailSettingsButton_OnClick(object sender, RoutedEventArgs e)
        {
            var result = domainContext.TestMailImap(CurrentEmployee.EmailImportUser, CurrentEmployee.EmailImportPassword,
                                  CurrentEmployee.EmailImportServer, CurrentEmployee.EmailImportFolder);
            result.Completed += (ss, ee) =>
                {
                    var operation = ss as InvokeOperation<MailTestResult>;

                    // On success the failed login counter is reset to 0; that edits the employee,
                    // so the HasChanges handler may then save it.
                    if (!operation.HasError && operation.Value.Success)
                    {
                        CurrentEmployee.EmailImportFailedLoginAttemptCount = 0;
                        WorkBookMessageInputBox.Show(operation.Value.Message, "WorkBook",
                                                     MessageBoxButtons.OK, MessageBoxType.Information);
                    }
                    else if (!operation.HasError)
                    {
                        // A failed test shows an error box; when the result carries a link, the
                        // box offers two buttons and the link is opened in a browser window when
                        // the box closes with a Yes result.
                        var messageBox = new WorkBookMessageInputBox("WorkBook", operation.Value.Message,
                                                                     operation.Value.Link == null ? MessageBoxButtons.OK : MessageBoxButtons.OKCancel, MessageBoxType.Error);
                        messageBox.Closed += (sss, eee) =>
                            {
                                if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
                                    JavascriptHelper.OpenWindow(operation.Value.Link);
                            };
                        messageBox.ShowCustomMessageBox();   
                    }

                    // Runs for every outcome, including a transport error, which shows no message
                    // here.
                    IsBusy = false;
                };

            new OperationInProgressChildWindow(result, "Testing your mail settings..... Please wait.", null).Show();
        }

        private void IMAPSelectImportFolder_Click(object sender, RoutedEventArgs e)
        {
            // The folder picker connects with the credentials typed so far, so the folders listed
            // reflect unsaved edits.
            var childWindow = new WBIMAPFolderSelectChildWindow(CurrentEmployee.EmailImportUser, CurrentEmployee.EmailImportPassword,
                                                       CurrentEmployee.EmailImportServer);
            childWindow.Closed += (ss, ee) =>
                {
                    // Only a confirmed selection is applied; it also resets the failed login
                    // counter, on the basis that the credentials just worked.
                    if (childWindow.DialogResult.HasValue && childWindow.DialogResult.Value)
                    {
                        CurrentEmployee.EmailImportFailedLoginAttemptCount = 0;
                        CurrentEmployee.EmailImportFolder = childWindow.SelectedFolder;
                    }
                };
            childWindow.Show();
        }

        /// <summary>
        /// Same flow as IMAPSelectImportFolder_Click, but the chosen folder becomes the destination
        /// for the import action.
        /// </summary>
        private void IMAPSelectImportDestinationFolder_Click(object sender, RoutedEventArgs e)
        {
            var childWindow = new WBIMAPFolderSelectChildWindow(CurrentEmployee.EmailImportUser, CurrentEmployee.EmailImportPassword,
                                                       CurrentEmployee.EmailImportServer);
            childWindow.Closed += (ss, ee) =>
            {
                if (childWindow.DialogResult.HasValue && childWindow.DialogResult.Value)
                {
                    CurrentEmployee.EmailImportFailedLoginAttemptCount = 0;
                    CurrentEmployee.EmailImportActionDestination = childWindow.SelectedFolder;
                }
            };
            childWindow.Show();
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // For example, a submit running on profileContext while domainContext is idle still
            // keeps IsBusy true.
            bool isBusy = domainContext.IsLoading || profileContext.IsLoading || domainContext.IsSubmitting || profileContext.IsSubmitting;
            IsBusy = isBusy;
        }

        /// <summary>
        /// Only HasChanges notifications matter here; other property changes are ignored, and the
        /// save happens once the entity reports it has changes.
        /// </summary>
        private void OnCurrentEmployeePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasChanges")
            {
                if (CurrentEmployee.HasChanges)
                {
                    Employee orignalemployee = (CurrentEmployee.GetOriginal() as Employee);

                    // The confirmation applies only when the sync action is Sync or
                    // SyncToDestination and differs from the original entity's value; other
                    // actions go straight to the checks below.
                    if (new List<int>() { (int)CalendarImportActionType.Sync, (int)CalendarImportActionType.SyncToDestination }.Contains(CurrentEmployee.CalendarImportSyncAction.GetValueOrDefault(0)))
                    {
                        if (orignalemployee.CalendarImportSyncAction != CurrentEmployee.CalendarImportSyncAction)
                        {
                            // Each of the two sync actions has its own warning message id.
                            var messageId = CurrentEmployee.CalendarImportSyncAction.GetValueOrDefault(0) == (int)CalendarImportActionType.Sync ?
                                        64634 :
                                        64633;

                            WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox(
                                "WorkBook",
                                EnumMessageBasicSettingHelper.GetMessage(messageId),
                                MessageBoxButtons.CancelOK,
                                MessageBoxType.Warning);
                            messageBox.Show();
                            // OK saves the change; Cancel rejects all pending changes in
                            // domainContext, not just the sync action, and the early return skips
                            // the save until the user answers.
                            messageBox.Closed += (s2, e2) =>
                                {
                                    if (messageBox.MessageBoxResult == MessageBoxResult.OK)
                                    {
                                        UpdateEmployee();
                                    }
                                    else
                                    {
                                        domainContext.RejectChanges();
                                    }
                                };
                            return;
                        }
                    }

                    if (CurrentEmployee.CalendarImportTimeZoneOffset.HasValue)
                    {
                        // The time zone offset is clamped to plus or minus 24: for example 30
                        // becomes 24 and -27 becomes -24, while 5 is kept.
                        if (Math.Abs(CurrentEmployee.CalendarImportTimeZoneOffset.Value) > 24)
                        {
                            CurrentEmployee.CalendarImportTimeZoneOffset = 24 * Math.Sign(CurrentEmployee.CalendarImportTimeZoneOffset.Value);

                            // The text is rewritten using the binding's own StringFormat, when
                            // there is one, so the clamped number is displayed the same way the
                            // binding would show it.
                            string stringformat = null;
                            if (BennyNumeric.GetBindingExpression(TextBox.TextProperty) != null)
                                stringformat = (string)BennyNumeric.GetBindingExpression(TextBox.TextProperty).ParentBinding.StringFormat;

                            BennyNumeric.Text = CurrentEmployee.CalendarImportTimeZoneOffset.Value.ToString(stringformat);
                        }
                    }
                }

                // Also reached when HasChanges turns false after a submit or reject;
                // UpdateEmployee then finds no pending changes and does nothing.
                UpdateEmployee();
            }
        }

        private void UpdateEmployee()
        {
            // Nothing is sent while any entity has a validation error, so an invalid field blocks
            // every pending change in this context.
            if (domainContext.HasChanges && !domainContext.HasValidationError())
            {
                // The submit is handed to DoWhenReady instead of being called directly, and its
                // result is handled in SubmitChanges_Completed.
                domainContext.DoWhenReady(() =>
                    {
                        domainContext.SubmitChanges().Completed += new EventHandler(SubmitChanges_Completed);
                    });
            }
        }

        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // A different display currency from the one captured at load leads to the restart
                // dialog, which logs the user out when it is closed.
                if (oldCurrencyId != (int?)DisplayCurrencyACB.SelectedValue)
                {
                    ShowRestartDialog();
                }
                // A new login name first opens the password window for that name, and the restart
                // dialog follows when that window closes; the new name becomes the baseline so a
                // later submit does not repeat this.
                if (oldUsername != LoginTextBox.Text)
                {
                    var childWindow = new ChangePasswordChildWindow(false, LoginTextBox.Text, EnumMessageBasicSettingHelper.GetMessage(63949));
                    childWindow.Closed += (ss, ee) => ShowRestartDialog();
                    childWindow.Show();
                    oldUsername = LoginTextBox.Text;
                }

                // If several of these values changed in one submit, more than one restart dialog
                // can be shown, and each one logs out on close.
                if (this.ScreenComboBox.SelectedItem != null)
                {
                    if (oldInterfaceLCID != (this.ScreenComboBox.SelectedItem as Lang).LCID)
                    {
                        oldInterfaceLCID = (this.ScreenComboBox.SelectedItem as Lang).LCID;
                        ShowRestartDialog();
                    }
                }

                // Reloads the authenticated user so that WebContext picks up the saved values,
                // unless a load or save of the user is already running.
                if (!WebContext.Current.Authentication.IsLoadingUser && !WebContext.Current.Authentication.IsSavingUser)
                    WebContext.Current.Authentication.LoadUser();
            }
        }

        protected void MySettingsSidebar_OnClose(object sender, EventArgs e)
        {
            // Saves the signature editor without prompting, which raises its Saving event and
            // copies the text into Autosign.
            AutoSignatureTextBox.SaveDocument(false);
        }

        private void setStartPageCurrent_Click(object sender, RoutedEventArgs e)
        {
            // Stores the frame's current source as the start page; any URI that contains "jobbook"
            // in any letter case is stored as just "JobBook".
            string temp = MainPage.Instance.Frame.CurrentSource.ToString();
            if (temp.ToLower().Contains("jobbook"))
                temp = "JobBook";

            SettingHelper.UpdateAppSetting("StartPage", temp);
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64441), "WorkBook",
                                         MessageBoxButtons.OK);
        }

        private void setStartPageDefault_Click(object sender, RoutedEventArgs e)
        {
            // An empty string is stored for the start page, which this handler treats as the
            // default.
            SettingHelper.UpdateAppSetting("StartPage", string.Empty);
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64441), "WorkBook",
                                         MessageBoxButtons.OK);
        }

        private void moduleAndFunctionalityAccessComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The access options are loaded when the combo box first loads rather than in the
            // constructor.
            moduleAndFunctionalityAccessComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)BasicSettingType.ModuleAndFunctionalityAccess);
        }

        private void EmailAutoBCC_Changed(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            SettingHelper.UpdateAppSetting("EmailAutoBCC", checkBox.IsChecked.GetValueOrDefault());
        }

        private void ShowRestartDialog()
        {
            // The message box's Closed handler logs out, so closing it in any way ends the
            // session.
            WorkBookMessageInputBox infomationMsg = new WorkBookMessageInputBox("WorkBook",
                                                                                EnumMessageBasicSettingHelper.GetMessage(64199),
                                                                                 MessageBoxButtons.OK, MessageBoxType.Information);
            infomationMsg.Closed += (ss, ee) => MainPage.Instance.DoLogout(false);
            infomationMsg.Show();
        }

        private void CustomersWBGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // A customer grid edit is saved only when the context is idle and valid; a busy
            // context leaves the change pending.
            if (domainContext.HasChanges && !IsBusy && !domainContext.HasValidationError())
            {
                CustomersWBGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            ResAccess resAccess = (sender as Button).DataContext as ResAccess;
            // Read-only, locked rows and a busy context leave the row unchanged; otherwise Display
            // is flipped and saved at once.
            if (resAccess.IsReadOnly || domainContext.IsBusy() || resAccess.Locked)
                return;

            resAccess.Display = !resAccess.Display;

            if (domainContext.HasChanges)
                domainContext.SubmitChanges();
        }

        private void BodyTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can arrive with no added items or with items that are not TabItems,
            // so both cases are filtered out.
            if (e.AddedItems.Count <= 0)
                return;

            if (e.AddedItems[0] is TabItem && (TabItem)e.AddedItems[0] == this.ClientListTabItem)
            {
                // The client list is loaded lazily on the first visit to its tab; setting AutoLoad
                // to true also stops this branch from loading again.
                if (!ResAccessDataSource.AutoLoad)
                {
                    ResAccessDataSource.AutoLoad = true;
                    ResAccessDataSource.Load();
                }
            }
        }
        /// <summary>
        /// Holds the open log viewer so that only one can be open at a time; it is cleared when
        /// that viewer closes.
        /// </summary>
        private CalendarSyncLogViewer logViewer;

        private void ShowLog_Click(object sender, RoutedEventArgs e)
        {
            if (logViewer != null)
                return;

            logViewer = new CalendarSyncLogViewer(MainPage.Instance.CurrentAccount.UserID);
            logViewer.Closed += (ss, ee) =>
                {
                    logViewer = null;
                };
            logViewer.Show();
        }

        /// <summary>
        /// After the user confirms, the server call runs with mode 3; the list is reloaded and the
        /// prompt is closed only when the call completes, so the prompt stays open while it runs.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Information", WorkBook.SharedResources.Language.Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_SELECTALL, MessageBoxButtons.CancelOK, MessageBoxType.Warning);
            msgBox.Show();
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
            {
                domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 3).Completed += (s3, e3) =>
                {
                    ResAccessDataSource.Clear();
                    ResAccessDataSource.Load();
                    msgBox.DialogResult = true;
                };
            };
        }

        /// <summary>
        /// Same confirm-then-update flow as SelectAll_Click, using mode 7 and the disable-all
        /// prompt.
        /// </summary>
        private void DeselectAll_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Information", WorkBook.SharedResources.Language.Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_DISABLEALLCUSTOMERS, MessageBoxButtons.CancelOK, MessageBoxType.Warning);
            msgBox.Show();
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
            {
                domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 7).Completed += (s3, e3) =>
                {
                    ResAccessDataSource.Clear();
                    ResAccessDataSource.Load();
                    msgBox.DialogResult = true;
                };
            };
        }

        /// <summary>
        /// Space toggles Display of the selected row, but only when the current column is the
        /// customer column, found by comparing its header with the localized string.
        /// </summary>
        private void CustomersWBGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space && (string)(sender as WBDataGrid).CurrentColumn.Header == WorkBook.SharedResources.Language.Strings.IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER)
            {
                ((sender as WBDataGrid).SelectedItem as ResAccess).Display = !((sender as WBDataGrid).SelectedItem as ResAccess).Display;
                CustomersWBGrid.CommitEdit();
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// A click toggles Display of the selected customer row unless the row is Locked; clicks
        /// outside any column or with no selected row are ignored.
        /// </summary>
        private void CustomersWBGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((sender as WBDataGrid).CurrentColumn == null)
                return;

            if ((string)(sender as WBDataGrid).CurrentColumn.Header == WorkBook.SharedResources.Language.Strings .IDS_CONTROLS_SIDEBARS_TOPBAR_MYSETTINGSSIDEBAR_WBTEXTCOLUMN_CUSTOMER)
            {
                if ((sender as WBDataGrid).SelectedItem != null)
                {
                    if ((((sender as WBDataGrid).SelectedItem) as ResAccess).Locked)
                        return;

                    ((sender as WBDataGrid).SelectedItem as ResAccess).Display = !((sender as WBDataGrid).SelectedItem as ResAccess).Display;
                    CustomersWBGrid.CommitEdit();
                    if (domainContext.HasChanges && !IsBusy)
                    {
                        domainContext.SubmitChanges();
                    }
                }
            }
        }

        private void chkShowExternalInTaskList_Changed(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            SettingHelper.UpdateAppSetting("TaskListHideImportedCalendarTasks", !checkBox.IsChecked.GetValueOrDefault());
        }

        /// <summary>
        /// The four latency tests run one after another, each started in the previous one's
        /// Complete handler, so they never overlap; the button stays disabled until the last one
        /// ends.
        /// </summary>
        private void LatencyTestButtonClick(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            button.IsEnabled = false;

            // Each result cell is cleared to white just before its test starts, so a cell still
            // white shows the test has not finished.
            SmallPackageAvgTextBlock.Text = string.Empty;
            SmallPackageAvgBorder.Background = new SolidColorBrush(Colors.White);

            // The pairs of numbers passed to PerformTestSync and GetColorForLatency set, for each
            // test, its run count, its load size, and the latency bounds used for coloring.
            PerformanceTestHelper.PerformTestSync(50, 10000).Complete += delegate(object s2, EventArgs e2)
                {
                    SmallPackageAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s2).ElapsedMilliseconds, 10, 100);
                    SmallPackageAvgTextBlock.Text = ((PerformanceClassEvent)s2).ElapsedMilliseconds + " ms (avg of 50)";

                    MediumPackageAvgTextBlock.Text = string.Empty;
                    MediumPackageAvgBorder.Background = new SolidColorBrush(Colors.White);

                    PerformanceTestHelper.PerformTestSync(25, 100000).Complete += delegate(object s3, EventArgs e3)
                        {
                            MediumPackageAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s3).ElapsedMilliseconds, 20, 150);
                            MediumPackageAvgTextBlock.Text = ((PerformanceClassEvent)s3).ElapsedMilliseconds + " ms (avg of 25)";

                            LargePackageAvgTextBlock.Text = string.Empty;
                            LargePackageAvgBorder.Background = new SolidColorBrush(Colors.White);

                            PerformanceTestHelper.PerformTestSync(10, 500000).Complete += delegate(object s4, EventArgs e4)
                                {
                                    LargePackageAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s4).ElapsedMilliseconds, 50, 200);
                                    LargePackageAvgTextBlock.Text = ((PerformanceClassEvent)s4).ElapsedMilliseconds + " ms (avg of 10)";

                                    HugePackageAvgTextBlock.Text = string.Empty;
                                    HugePackageAvgBorder.Background = new SolidColorBrush(Colors.White);

                                    PerformanceTestHelper.PerformTestSync(5, 1000000).Complete += delegate(object s5, EventArgs e5)
                                        {
                                            HugePackageAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s5).ElapsedMilliseconds, 10, 500);
                                            HugePackageAvgTextBlock.Text = ((PerformanceClassEvent)s5).ElapsedMilliseconds + " ms (avg of 5)";

                                            button.IsEnabled = true;
                                        };
                                };
                        };
                };
        }

        /// <summary>
        /// Same chained pattern as the latency test, using PerformTestAsync, three sizes and wider
        /// color bounds.
        /// </summary>
        private void StressTestButtonClick(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            button.IsEnabled = false;

            SmallStressAvgTextBlock.Text = string.Empty;
            SmallStressAvgBorder.Background = new SolidColorBrush(Colors.White);

            PerformanceTestHelper.PerformTestAsync(50, 10000).Complete += delegate(object s2, EventArgs e2)
                {
                    SmallStressAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s2).ElapsedMilliseconds, 30, 200);
                    SmallStressAvgTextBlock.Text = ((PerformanceClassEvent)s2).ElapsedMilliseconds + " ms (avg of 50)";

                    MediumStressAvgTextBlock.Text = string.Empty;
                    MediumStressAvgBorder.Background = new SolidColorBrush(Colors.White);

                    PerformanceTestHelper.PerformTestAsync(25, 100000).Complete += delegate(object s3, EventArgs e3)
                        {
                            MediumStressAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s3).ElapsedMilliseconds, 30, 300);
                            MediumStressAvgTextBlock.Text = ((PerformanceClassEvent)s3).ElapsedMilliseconds + " ms (avg of 25)";

                            LargeStressAvgTextBlock.Text = string.Empty;
                            LargeStressAvgBorder.Background = new SolidColorBrush(Colors.White);

                            PerformanceTestHelper.PerformTestAsync(10, 500000).Complete += delegate(object s4, EventArgs e4)
                                {
                                    LargeStressAvgBorder.Background = GetColorForLatency(((PerformanceClassEvent)s4).ElapsedMilliseconds, 10, 1000);
                                    LargeStressAvgTextBlock.Text = ((PerformanceClassEvent)s4).ElapsedMilliseconds + " ms (avg of 10)";

                                    button.IsEnabled = true;
                                };
                        };
                };
        }

        /// <summary>
        /// Maps a latency onto a green-yellow-red scale around the midpoint of low and high. With
        /// low 10 and high 100, the midpoint is 45/1+10 = 55 (integer division of 90 by 2 gives
        /// 45).
        /// </summary>
        private SolidColorBrush GetColorForLatency(long elapse, long low, long high)
        {
            var midpoint = (((high - low) / 2) + low);

            // At or below the midpoint, red rises from 0 at low to 255 at the midpoint. For elapse
            // 30: (30-55)/(10-55)*255 = 141.67, so red is 255-141.67, truncated to 113, giving
            // (113,255,0).
            if (elapse <= midpoint)
            {
                var green = (decimal)(elapse - midpoint) / (low - midpoint) * 255;

                // Anything below low is forced to full green (0,255,0), and a result that is out
                // of range is clamped, so the byte cast never sees a value outside 0 to 255.
                if (green > 255 || elapse < low)
                    green = 255;

                if (green < 0)
                    green = 0;

                return new SolidColorBrush(Color.FromArgb(255, (byte)(255 - green), 255, 0));
            }

            // Above the midpoint, green falls from 255 toward 0 at high. For elapse 80 with the
            // same bounds: (80-55)/(100-55)*255 = 141.67, so green is truncated to 113, giving
            // (255,113,0), while anything above high is pure red.
            var red = (decimal)(elapse - midpoint) / (high - midpoint) * 255;

            if (red > 255 || elapse > high)
                red = 255;

            if (red < 0)
                red = 0;

            return new SolidColorBrush(Color.FromArgb(255, 255, (byte)(255 - red), 0));
        }

        /// <summary>
        /// Reads the totals kept by the application's request creator; the panel is hidden when
        /// that creator is missing or GZip is off.
        /// </summary>
        private void Reload_GZipStatistics_Click(object sender, RoutedEventArgs e)
        {
            var request = ((App)Application.Current).RequestCreator;

            if (request == null || !request.EnableGZip)
            {
                GZipStatistics.Visibility = Visibility.Collapsed;
                GZipStatisticsOSXHelp.Visibility = Visibility.Collapsed;
                return;
            }

            // On macOS the statistics are replaced by a help panel and no numbers are shown.
            if (Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
                GZipStatisticsOSXHelp.Visibility = Visibility.Visible;  
                GZipStatistics.Visibility = Visibility.Collapsed;
                return;
            } 

            GZipStatistics.Visibility = Visibility.Visible;
            GZipStatisticsOSXHelp.Visibility = Visibility.Collapsed;

            TrafficWithOutCompression.Text = FileSizeHelper.ToFileSize(request.GZipCompressionStatistics.TotalUncompressedTraffic);
            TrafficWithCompression.Text = FileSizeHelper.ToFileSize(request.GZipCompressionStatistics.TotalCompressedTraffic);
            // The saved amount is the uncompressed total minus the compressed total; for example
            // 10 MB raw and 3 MB compressed shows 7 MB saved.
            TrafficSaved.Text = FileSizeHelper.ToFileSize(request.GZipCompressionStatistics.TotalUncompressedTraffic - request.GZipCompressionStatistics.TotalCompressedTraffic);
        }

        /// <summary>
        /// A new car is created for the current user, starting now and active, and is submitted at
        /// once; clicks made while the context is busy are ignored.
        /// </summary>
        private void CreateNewButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            var car = new MileageEmployeeCar();
            car.EmpId = MainPage.Instance.CurrentAccount.UserID;
            car.FromDate = DateTime.Now;
            car.IsActive = true;

            domainContext.MileageEmployeeCars.Add(car);
            domainContext.SubmitChanges();
        }

        private void DeleteButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            // The rows are not removed here: the grid raises RemovingSelectedRows, and
            // wbDataGrid_RemovingSelectedRows deletes the entities and submits.
            wbDataGrid.RemoveSelectedRows();
        }

        private void isActive_Checked(object sender, EventArgs e)
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            // The toggle button's DataContext is the car row; only IsActive is flipped, and
            // nothing is submitted in this handler.
            var item = (sender as Button).DataContext as MileageEmployeeCar;
            if (item != null)
            {
                item.IsActive = !item.IsActive;
            }
        }

        private void DataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            // The edit is committed before the submit so the last cell value is included; if the
            // submit fails, all pending changes are rejected and the grid reverts.
            wbDataGrid.CommitEdit();

            domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    if (((OperationBase)ss).HasError)
                        domainContext.RejectChanges();
                };
        }

        private void wbDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            // The entities are copied into an array first, because removing from the entity set
            // while iterating over a live view of it could change the sequence mid-loop.
            foreach (var kill in entities.Cast<MileageEmployeeCar>().ToArray())
            {
                domainContext.MileageEmployeeCars.Remove(kill);
            }

            domainContext.SubmitChanges();
        }

        private void SetDelay_Clicked(object sender, RoutedEventArgs e)
        {
            // The numeric input box's chosen value is stored as a "Delay" cookie for the page URI
            // in the shared cookie container, so requests made through that container carry it.
            WorkBookMessageInputBox input = new WorkBookMessageInputBox("Delay?", 0, 10000, 1000);
            input.Closed += (ss, ee) =>
                {
                    if (input.DialogResult.HasValue && input.DialogResult.Value)
                    {
                        WebRequestCreate.CookieContainer.Add(
                            HtmlPage.Document.DocumentUri, new System.Net.Cookie("Delay", input.numericBox.Value.ToString()));
                    }
                };
            input.Show();
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;

            // The button's top-left corner is converted into root visual coordinates, and the
            // popup opens 10 pixels right of and below it.
            GeneralTransform gt = button.TransformToVisual(Application.Current.RootVisual);
            Point globalPoint = gt.Transform(new Point(0, 0));

            var y = globalPoint.Y;
            var x = globalPoint.X;

            this.testme.HorizontalOffset = x + 10;
            this.testme.VerticalOffset = y + 10;
            this.testme.IsOpen = true;
        }

        /// <summary>
        /// The customer list is reloaded only when the creation dialog closes with a true result.
        /// </summary>
        private void CreateNewCustomer_Clicked(object sender, RoutedEventArgs e)
        {
            MySettingsSidebarCustomerCreationDlg dlg = new MySettingsSidebarCustomerCreationDlg();
            dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                    {
                        ResAccessDataSource.Clear();
                        ResAccessDataSource.Load();
                    }
                };
            dlg.Show();
        }

        /// <summary>
        /// Shows the same prompt text as SelectAll_Click but calls the server with mode 20.
        /// </summary>
        private void PinAllCustomers_Clicked(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Information", WorkBook.SharedResources.Language.Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_SELECTALL, MessageBoxButtons.CancelOK, MessageBoxType.Warning);
            msgBox.Show();
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
                {
                    domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 20).Completed += (s3, e3) =>
                        {
                            ResAccessDataSource.Clear();
                            ResAccessDataSource.Load();
                            msgBox.DialogResult = true;
                        };
                };
        }

        /// <summary>
        /// No confirmation; the server call with mode 24 runs at once and the list reloads when it
        /// completes.
        /// </summary>
        private void PinAllCustomersWithActiveJobs_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 24).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        /// <summary>
        /// Same as the handler above, with mode 26.
        /// </summary>
        private void PinAllCustomersWithActiveJobsMyCompany_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 26).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        /// <summary>
        /// Confirmed like DeselectAll_Click but with mode 30; the prompt closes once the reload
        /// starts.
        /// </summary>
        private void UnpinAllCustomers_Clicked(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("Information", WorkBook.SharedResources.Language.Strings.IDS_MYSETTINGSSIDEBAR_CUSTOMERLIST_DISABLEALLCUSTOMERS, MessageBoxButtons.CancelOK, MessageBoxType.Warning);
            msgBox.Show();
            msgBox.OkButtonClicked += delegate(object s2, EventArgs e2)
            {
                domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 30).Completed += (s3, e3) =>
                    {
                        ResAccessDataSource.Clear();
                        ResAccessDataSource.Load();
                        msgBox.DialogResult = true;
                    };
            };
        }

        private void CustomersWBGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The context menu opens at the cursor position in root visual coordinates.
            var point = e.GetPosition(Application.Current.RootVisual);
            double x = point.X;
            double y = e.GetPosition(Application.Current.RootVisual).Y;
            CustomersWBGrid.contextMenu.HorizontalOffset = x;
            CustomersWBGrid.contextMenu.VerticalOffset = y;

            // Hit-tests the elements under the cursor to find the row that was right-clicked and
            // selects it, so the menu acts on that row rather than the earlier selection.
            var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(null), this);
           
            var dg = elements.Where(uie => uie is DataGridRow).Cast<DataGridRow>().FirstOrDefault();
            if (dg != null)
                CustomersWBGrid.SelectedItem = dg.DataContext;

            CustomersWBGrid.contextMenu.IsOpen = true;           
        }

        private void AskForTimeRegistrationCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // The value is read from the named checkbox rather than from sender; both are the same
            // control only when this handler is attached to that checkbox.
            SettingHelper.UpdateAppSetting("AskForTimeRegistrationWhenTaskSetToDone", AskForTimeRegistrationCheckBox.IsChecked.GetValueOrDefault());
        }

        private void InstallLanguage_Clicked(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            var language = (SupportedLanguage)button.DataContext;

            // The progress window is created with no operation and its text is updated through the
            // progress callback below.
            var installingLanguageDialog = new OperationInProgressChildWindow(null, string.Empty, "Installing: " + language.Name);
            installingLanguageDialog.Show();

            try
            {
                ((App)Application.Current).SpellCheckingManager.InstallLanguage(language, progress =>
                    {
                        // Each progress report replaces the text of the progress window.
                        installingLanguageDialog.Text = progress;
                    }, error =>
                    {
                        // On error the error window is shown and the settings dialog stays open;
                        // on success the user checking language is set and the settings dialog
                        // closes, and in both cases the progress window is closed.
                        if (error != null)
                        {
                            var errorWindow = new UserErrorWindow(error);
                            errorWindow.Show();
                        }
                        else
                        {
                            ((App)Application.Current).SpellCheckingManager.SetUserCheckingLanguage();
                            this.Close();
                        }

                        installingLanguageDialog.Close();
                    });
            }
            catch
            {
                // An exception thrown synchronously by InstallLanguage closes the progress window
                // before being rethrown, so it does not stay open.
                installingLanguageDialog.Close();
                throw;
            }
        }

        /// <summary>
        /// Calls the server with mode 36 without confirmation and reloads the list when it
        /// completes.
        /// </summary>
        private void UnpinAllCustomersWithOutActiveJobsMyCompany_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 36).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        /// <summary>
        /// Calls the server with mode 34 without confirmation and reloads the list when it
        /// completes.
        /// </summary>
        private void UnpinAllCustomersWithOutActiveJobs_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 34).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        /// <summary>
        /// Calls the server with mode 38 without confirmation and reloads the list when it
        /// completes.
        /// </summary>
        private void UnpinAllNonActiveCustomer_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 38).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        /// <summary>
        /// Calls the server with mode 32 without confirmation and reloads the list when it
        /// completes.
        /// </summary>
        private void UnpinAllActiveCustomer_Clicked(object sender, RoutedEventArgs e)
        {
            domainContext.RessourceAccessUserUpdate(currentEmployee.RessID, null, 32).Completed += (s3, e3) =>
            {
                ResAccessDataSource.Clear();
                ResAccessDataSource.Load();
            };
        }

        private void GoogleDocsPreviewCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // The value is cast from IsChecked.Value, so this expects a two-state checkbox.
            SettingHelper.UpdateAppSetting("DisableGoogleDocsPreview", (bool)checkBox.IsChecked.Value);
        }

        private void GoogleSignIn_Click(object sender, RoutedEventArgs e)
        {
            // The forms authentication query string is requested first, but only its success is
            // checked; on error nothing happens.
            var context = new ReportDomainContext();
            context.GetFormsAuthenticationQueryString().Completed += (ss, ee) =>
                {
                    InvokeOperation<string> io = ((InvokeOperation<string>)ss);
                    if (!io.HasError)
                    {
                        var uri = HtmlPage.Document.DocumentUri;
                        var redirect_uri = uri.AbsoluteUri;
                        // The final path segment is dropped for as long as it looks like a file
                        // name with an extension, which turns a page address such as
                        // host/app/Default.aspx into host/app/ before the handler path is added.
                        while (Path.HasExtension(redirect_uri))
                        {
                            var lastUrlseperator = redirect_uri.LastIndexOf("/");
                            var last = redirect_uri.Substring(lastUrlseperator + 1, redirect_uri.Length - 1 - lastUrlseperator);
                            redirect_uri = redirect_uri.Replace(last, "");
                        }

                        // Any fragment still present is removed, and a trailing slash is ensured
                        // so that joining it with the handler path always gives exactly one
                        // separator.
                        if (!string.IsNullOrEmpty(uri.Fragment))
                        {
                            redirect_uri = redirect_uri.Replace(uri.Fragment, "");
                        }

                        if (!redirect_uri.EndsWith("/"))
                        {
                            redirect_uri = redirect_uri + "/";
                        }

                        redirect_uri = redirect_uri + "Services/GoogleProvider/Auth/Calendar.ashx";
                        
                        // The full redirect URI is stored in the local app settings before the
                        // popup opens.
                        SettingHelper.UpdateAppSetting("GoogleCalendarRedirectURI", redirect_uri);

                        //https://developers.google.com/accounts/docs/OAuth2WebServer
                        var query = new[] { 
                                      "client_id=" + EnumMessageBasicSettingHelper.GetBasicSetting((int)WorkBook.Server.Services.BasicSettingType.GoogleCalendarClientID), 
                                      "response_type=code", 
                                      "scope=https://www.googleapis.com/auth/calendar", 
                                      "redirect_uri=" + redirect_uri, 
                                      "access_type=offline", 
                                      "approval_prompt=force",
                                      "state=" + MainPage.Instance.CurrentEmployee.RessID
                                  };

                        // The request uses the stored client id and asks for offline access with a
                        // forced consent prompt; the state parameter carries the employee's
                        // RessID, and the result comes back through GoogleAuthCompleted.
                        var redirect = "https://accounts.google.com/o/oauth2/auth?" + string.Join("&", query);
                        JavascriptHelper.OpenPopupWindow(redirect);
                    }
                };
        }

        private void GoogleRemoveAccess_Click(object sender, RoutedEventArgs e)
        {
            // The stored refresh token field is parsed as JSON and its access_token is the one
            // revoked; a field that is not valid JSON makes JObject.Parse throw before anything
            // else runs.
            var accessToken = JObject.Parse(CurrentEmployee.GoogleCalendarRefreshToken).SelectToken("access_token");

            JavascriptHelper.OpenPopupWindowAlmostNoneExistant("https://accounts.google.com/o/oauth2/revoke?token=" + accessToken);
            // Clearing the token edits the employee, so the change is saved through the HasChanges
            // handler once the entity reports it.
            CurrentEmployee.GoogleCalendarRefreshToken = null;
        }

        public bool GoogleCalendarAPIFilled
        {
            get
            {
                // True only when both of these basic settings are non-empty; an empty string
                // counts the same as a missing value.
                return !string.IsNullOrEmpty(EnumMessageBasicSettingHelper.GetBasicSetting(936)) && !string.IsNullOrEmpty(EnumMessageBasicSettingHelper.GetBasicSetting(937));
            }
        }

        private void HandwrittenSignatureButton_Click(object sender, RoutedEventArgs e)
        {
            // A null file means the picker was cancelled, and nothing happens.
            IOHelper.OpenFile("Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp", delegate(IBaseFile file)
            {
                if (file != null)
                    IOHelper.CopyToMemoryStreamAsync(file, delegate(MemoryStream ms, Exception ex)
                    {
                        if (ex != null)
                        {
                            // A WorkBookMessageException is rethrown as it is, while any other
                            // error is wrapped in a general exception.
                            if (ex is WorkBookMessageException)
                                throw ex;

                            throw new Exception("Error while copying file to memory stream", ex);
                        }

                        using (ms)
                        {
                            // ToArray copies the bytes before the stream is disposed; after the
                            // upload completes, LoadData reloads everything, including the
                            // signature image.
                            resourceImageContext.SaveSignature(MainPage.Instance.CurrentAccount.UserID, ms.ToArray()).Completed += delegate(object ss, EventArgs ee)
                            {
                                LoadData();
                            };
                        }
                    });
            });
        }
    }
}

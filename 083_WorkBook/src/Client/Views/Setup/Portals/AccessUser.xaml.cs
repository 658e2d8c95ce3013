/*
 * Manages which resources ("Ress" rows) can log in to a portal, and three per-user access
 * settings. GetUserAccessSource loads the users into UserAccessDataGrid. Selecting a row fetches
 * its settings into backing fields. Binding writes to the three properties send each value
 * straight back with SaveRessSetting. Adding a user runs a dialog, then refreshes Ress, attaches a
 * PortalUserAccess, submits, and may reset and show a password. It holds the new Ress until the
 * next load so the grid can focus that row. Deleting a user only clears PortalId.
 * BooleanValueConverter maps between "1"/"0" strings and booleans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Setup.Portal; (namespace held by no part)
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.UI.Infrastructure.Views; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.Portals
{
    public partial class AccessUser : BaseUserControlView
    {
        /// <summary>
        /// Set by AddUser_Click after the new user is prepared; GetUserAccessSource_LoadedData
        /// reads it once to focus that row and then clears it.
        /// </summary>
        Ress newlyCreatedRessTmp;
        #region Access Value Properties
        /// <summary>
        /// Backing fields for the three settings; LoadExtendedSettings writes these directly so
        /// that loaded values do not go through the setters and get saved again.
        /// </summary>
        int taskAndBriefingAccessValue;
        int jobDescriptionAccessValue;
        bool allowChangingJobStatusValue;

        /// <summary>
        /// Every assignment, including one from a binding, raises the change and then saves the
        /// value as setting 1 for the selected grid row.
        /// </summary>
        public int TaskAndBriefingAccessValue
        {
            get
            {
				return taskAndBriefingAccessValue;
			}
            set
            {
				taskAndBriefingAccessValue = value;
                NotifyPropertyChanged("TaskAndBriefingAccessValue");
				saveTaskAndBriefingAccess(value);
            }
        }

		public int JobDescriptionAccessValue {
			get {
				return jobDescriptionAccessValue;
			}
			set {
				jobDescriptionAccessValue = value;
				NotifyPropertyChanged("JobDescriptionAccessValue");
				saveJobDescriptionAccess(value);
			}
		}

		/// <summary>
		/// Stored on the server as an int: true is sent as 1 and false as 0 under setting 3.
		/// </summary>
		public bool AllowChangingJobStatusValue {
			get {
				return allowChangingJobStatusValue;
			}
			set {
				allowChangingJobStatusValue = value;
				NotifyPropertyChanged("AllowChangingJobStatusValue");
				saveAllowChangingJobStatus(value ? 1 : 0);
			}
		}
        #endregion
        /// <summary>
        /// Taken from the XAML resources and shared by the grid's portal column, the load calls,
        /// the saves and the submits in this view.
        /// </summary>
        PortalDomainContext domainContext;
        public AccessUser()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = Resources["domainContext"] as PortalDomainContext;
            // Keeps IsBusy in step with the context, because the save methods do nothing while
            // IsBusy is true.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            (UserAccessDataGrid["portalWba"] as WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = domainContext.Portals;

			// Both combo boxes are filled from the same enum description list.
			taskAndBriefingAccessWba.ItemsSource = Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(863);
			jobDescriptionAccessWba.ItemsSource = Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(863);
		}
       
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(domainContext);
        }

        protected override void OnLoadData(LoadDataOperationArgs e) {
            if (e == LoadDataOperationArgs.All) {
                // Reloads only when the source can load and has no unsaved edits, so pending grid
                // edits are not overwritten. It also refreshes the portal list behind the
                // autocomplete column and loads the active tab.
                if (this.GetUserAccessSource.CanLoad && !this.GetUserAccessSource.HasChanges) {
                    this.GetUserAccessSource.Load();
                    domainContext.Refresh<Server.Services.Setup.Portal.Portal>(domainContext.GetPortalListQuery());
                    this.tcAccessUser.LoadDataSelectedTab();
                }
            }
        }

        void UserAccessDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (UserAccessDataGrid.SelectedItem != null)
            {
                // The customer access page gets the resource id before the settings load, so both
                // follow the same selected user.
                CustomerAccessPage.ResourceId = (UserAccessDataGrid.SelectedItem as Ress).RessID;
                LoadExtendedSettings();
            }
        }

        void LoadExtendedSettings() {
            int ressId = (UserAccessDataGrid.SelectedItem as Ress).RessID;
            // The query is asynchronous; the fields change only when its Completed handler runs,
            // not when this method returns.
            this.domainContext.GetRessSettingBasedOnRessId(ressId).Completed += (s2, e2) => {
                var op = s2 as InvokeOperation;
                if (!op.HasError || op.Value != null) {
                    // The array holds at least three values in a fixed order: [0] task/briefing
                    // access, [1] job description access, [2] job status flag. For example, {2, 0,
                    // 1} gives 2, 0 and true.
                    var arr = (int[])op.Value;
                    this.taskAndBriefingAccessValue = arr[0];
                    this.jobDescriptionAccessValue = arr[1];
                    this.allowChangingJobStatusValue = arr[2] == 1 ? true : false;
                    // The fields were set without the setters, so bound controls learn of the new
                    // values only through these explicit notifications.
                    this.NotifyPropertyChanged("JobDescriptionAccessValue");
                    this.NotifyPropertyChanged("TaskAndBriefingAccessValue");
                    this.NotifyPropertyChanged("AllowChangingJobStatusValue");
                }
            };
        }

        /// <summary>
        /// Sends setting 1 for the selected Ress straight to the server through an invoke, not
        /// through SubmitChanges. It silently does nothing while the context is busy or no row is
        /// selected.
        /// </summary>
        void saveTaskAndBriefingAccess(int settingsValue) {
            if (IsBusy)
                return;
            Ress selectedRess = UserAccessDataGrid.SelectedItem as Ress;
            if (selectedRess == null)
                return;

            int ressId = selectedRess.RessID;
            domainContext.SaveRessSetting(ressId, 1, settingsValue);
        }

        /// <summary>
        /// Same as saveTaskAndBriefingAccess, but for setting 2.
        /// </summary>
        void saveJobDescriptionAccess(int settingsValue) {
            if (IsBusy)
                return;
            Ress selectedRess = UserAccessDataGrid.SelectedItem as Ress;
            if (selectedRess == null)
                return;

            int ressId = selectedRess.RessID;
            domainContext.SaveRessSetting(ressId, 2, settingsValue);
        }

        /// <summary>
        /// Same pattern for setting 3; the value passed is already 0 or 1.
        /// </summary>
        void saveAllowChangingJobStatus(int settingsValue) {
            if (IsBusy)
                return;
            Ress selectedRess = UserAccessDataGrid.SelectedItem as Ress;
            if (selectedRess == null)
                return;

            int ressId = selectedRess.RessID;
            domainContext.SaveRessSetting(ressId, 3, settingsValue);
        }

        void AddUser_Click(object sender, RoutedEventArgs e)
        {
            AddPortalUserDlg dlg = new AddPortalUserDlg();
            dlg.Closed += (s2, e2) =>
            {
                // Nothing happens unless the dialog closed with OK.
                if (dlg.DialogResult.GetValueOrDefault())
                {
                    int ressId = (dlg.wbAcbPortalUser.SelectedItem as PortalAddUserResourceList).ResourceId;
                   
                    if (dlg.wbAcbPortal.SelectedItem == null)
                        return;
                    Server.Services.Setup.Portal.Portal portal = (Server.Services.Setup.Portal.Portal)dlg.wbAcbPortal.SelectedItem;
                    if (portal == null)
                        return;

                    // Portal id and default customer are copied now, because they are used later
                    // inside the nested completion handlers.
                    int? portalId = portal.PortalId;
                    int? defaultCustomerId = portal.DefaultCustId;

                    // Refreshes Resses first so that the chosen resource is present in the entity
                    // set before its portal fields are edited.
                    this.domainContext.Refresh(this.domainContext.GetRessQuery()).Completed += (s3, e3) => {
                        OperationBase op = s3 as OperationBase;
                        if (op.HasError == false) {
                            var ress = this.domainContext.Resses.FirstOrDefault(x => x.RessID == ressId);
                            if (ress != null) {
                                this.newlyCreatedRessTmp = ress;
                                // A new access row ties the user to the portal's default customer;
                                // it is submitted together with the Ress edits.
                                PortalUserAccess access = new PortalUserAccess();
                                access.ResourceId = ress.RessID;
                                access.CustId = defaultCustomerId;
                                this.domainContext.PortalUserAccesses.Add(access);
                                ress.PortalId = portalId;
                                ress.UserLogin = dlg.tbxUserlogin.Text;
                                ress.UserPW = dlg.tbxPassword.Password;
                                // The flag is true exactly when no password was typed in the
                                // dialog.
                                ress.UserPWIsHashed = string.IsNullOrEmpty(ress.UserPW);

                                EventHandler saveSettings = null;
                                saveSettings = (s4, e4) => {
                                    var submitOp = s4 as SubmitOperation;
                                    if (submitOp.HasError) {
                                        // On a failed submit, every pending change in the context
                                        // is discarded, including the new access row and the Ress
                                        // edits.
                                        this.domainContext.RejectChanges();
                                    } else {
                                        // With no password typed, the server resets it and the new
                                        // value appears in a preselected input box. The list
                                        // reloads whether or not the reset succeeds.
                                        if (string.IsNullOrEmpty(ress.UserPW)) {
                                            this.domainContext.ResetPassword(ress.UserLogin).Completed += (s5, e5) => {
                                                var pwOp = s5 as InvokeOperation<string>;
                                                if (pwOp.HasError == false) {
                                                    WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("The new users password is:", pwOp.Value, true);
                                                    inputBox.InputTextBox.SelectAll();
                                                    inputBox.Show();
                                                }
                                                OnLoadData(LoadDataOperationArgs.All);
                                            };
                                        } else
                                            OnLoadData(LoadDataOperationArgs.All);
                                    }
                                };

                                this.domainContext.SubmitChanges().Completed += saveSettings;
                            }
                        }
                    };
                }
            };
            dlg.Show();
        }

        void DeleteUser_Click(object sender, RoutedEventArgs e)
        {
            // Removal does not delete the Ress. It clears PortalId on each selected row, then
            // sends one submit and reloads when it completes.
            var itemsList = UserAccessDataGrid.SelectedItems;
            foreach (Ress ress in itemsList)
            {
                ress.PortalId = null;
            }
            domainContext.SubmitChanges().Completed += (s2, e2) => { OnLoadData(LoadDataOperationArgs.All); };            
        }

        void ChangePassword_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            Ress ress = button.DataContext as Ress;

            if (button != null)
            {
                // Opens the password window for the login of the row whose button was clicked.
                ChangePasswordChildWindow win = new ChangePasswordChildWindow(true, ress.UserLogin);
                win.Show();
            }
        }

        void UserAccessDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // Commits the cell first so the edited value reaches the entity before HasChanges is
            // checked.
            UserAccessDataGrid.CommitEdit();
            // While the context is busy no submit is sent; the edit stays pending until a later
            // submit.
            if (DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext) == false) {
                if (this.domainContext.HasChanges) {
                    var op = this.domainContext.SubmitChanges();
                    op.Completed += (s2, e2) => {
                        var o = s2 as SubmitOperation;
                        if (o.HasError) {
                            // Rolls back every pending change in the context, not only this cell.
                            this.domainContext.RejectChanges();
                        }
                    };
                }
            }
        }

        void GetUserAccessSource_LoadedData(object sender, LoadedDataEventArgs e) {
            // After a successful load, a newly added user gets focus. Otherwise the first row is
            // selected, or -1 when the list is empty. The selection then drives
            // LoadExtendedSettings.
            if (e.HasError == false && e.Cancelled == false) {
                if (this.newlyCreatedRessTmp != null) {
                    this.UserAccessDataGrid.FocusOnNewRow(0, this.newlyCreatedRessTmp);
                    this.newlyCreatedRessTmp = null;
                } else {
                    this.UserAccessDataGrid.SelectedIndex = e.AllEntities.Count() > 0 ? 0 : -1;
                }
            }
        }

        void SearchTextbox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Any key typed in the search box clears the selection.
            this.UserAccessDataGrid.SelectedItem = null;
        }

        void gridCellTemplate_Loaded(object sender, RoutedEventArgs e) {
            Grid grid = sender as Grid;
            if (grid == null)
                return;

            ResSettingCustomResult result = grid.DataContext as ResSettingCustomResult;
        }
	}

    /// <summary>
    /// Turns the string "1" into true and any other string, or null, into false. Back-conversion
    /// gives "1" or "0". A non-string value makes the cast throw.
    /// </summary>
    public class BooleanValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((string)value == "1")
                return true;
            else
                return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)value)
                return "1";
            else return "0";
        }
    }
}

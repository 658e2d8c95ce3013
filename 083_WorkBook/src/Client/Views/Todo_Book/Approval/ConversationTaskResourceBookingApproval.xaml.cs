using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using WorkBook.Server.Services;
using WorkBook.Client;
using WorkBook.Client.Infrastructure;
using Infrastructure.View;
using System.Windows.Browser;
using WorkBook.Client.Helper;
using WorkBook.Client.Topping;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationTaskResourceBookingApproval : BaseUserControlView
    {
        /// <summary>
        /// Holds the current change-log panel state; it is read from the app setting in the
        /// constructor and written back on each toggle.
        /// </summary>
        private bool showChangelog;
        private Visibility showHeader;
        /// <summary>
        /// Whenever the header is Only for mobile UISetting the parent will set this to show or hide this
        /// header
        /// </summary>
        public Visibility ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; NotifyPropertyChanged("ShowHeader"); }
        }


        private JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
        private bool loadAllEmployees;

        /// <summary>
        /// Setting this to true shows the approver column. Setting it to false never hides the
        /// column again. The value is passed to the approval query on every load.
        /// </summary>
        public bool LoadAllEmployees
        {
            get { return loadAllEmployees; }
            set
            {
                loadAllEmployees = value;
                if (loadAllEmployees)
                {
                    ((WBAutoCompleteColumn)(MainGrid["ApproverResourceColumn"])).Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        public ConversationTaskResourceBookingApproval()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The handler keeps IsBusy in step with the context's loading and submitting flags.
            // The handlers below rely on IsBusy to drop clicks while a call is in flight.
            domainContext.PropertyChanged += ken;
            MainGrid.ItemsSource = domainContext.TaskResBookingApprovalViews;
            ChangeLogGrid.ItemsSource = domainContext.TableChangeLogTaskResViews;
            showChangelog = SettingHelper.GetAppSetting<bool>("TaskResBookingShowChangeLog");
            
            // This applies the stored change-log state before the first layout, so the panel opens
            // the way the user last left it.
            ShowHideSubGrid();

            ((WBAutoCompleteColumn)(MainGrid["BookingResourceColumn"])).ItemsSource = domainContext.Resses;
            ((WBAutoCompleteColumn)(MainGrid["ApproverResourceColumn"])).ItemsSource = domainContext.Resses;
        }

        private void ShowHideSubGrid()
        {
            TabController.Visibility = showChangelog ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            splitter.Visibility = showChangelog ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            if (showChangelog)
            {
                MainColumn.Height = new GridLength(0.6, GridUnitType.Star);
                SubGridColumn.Height = new GridLength(0.4, GridUnitType.Star);
            }
            else
            {
                MainColumn.Height = new GridLength(1, GridUnitType.Star);
                // The collapsed sub-grid row keeps a 1-pixel height instead of a star share, so
                // the main grid takes all remaining space.
                SubGridColumn.Height = new GridLength(1, GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// UpdateConversationList
        /// </summary>
        private void UpdateConversationList()
        {
            PagedCollectionView view = MainGrid.ItemsSource as PagedCollectionView;
            if (view == null)
            {
                return;
            }

            // With no pending bookings left, the conversation is marked approved. This runs after
            // every approval load, including refreshes after approve or reject.
            if (view.ItemCount == 0)
            {
                ConversationHelper.ApproveConversation(161);
            }

        }


        /// <summary>
        /// OnLoadData
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Refreshes the employee and contact list that feeds both resource autocomplete
            // columns.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetRessEmployeesAndContactsQuery());



            // The conversation check runs only once the booking list has loaded, so ItemCount
            // reflects the fresh data.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.TaskResBookingApprovalViewQuery(LoadAllEmployees)).Completed +=
                 (ss, ee) =>
                 {

                     UpdateConversationList();
                 };
        }
        #region "Check and Approve and Reject"
        /// <summary>
        /// The per-row reject button skips the yes/no confirmation and asks only for a comment. The
        /// rejection still applies to every selected row, not only the row of the clicked button.
        /// </summary>
        private void wbBtnReject_ButtonClicked(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmReject = new WorkBookMessageInputBox(Strings.IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT, false, null);
            confirmReject.Closed += confirmReject_Closed;
            confirmReject.Show();
        }

        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItems.Count == 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.NoItemSelectedGeneric));
                return;
            }
            WorkBookMessageInputBox confirmAccept = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.SelectedItemsConfirmation), EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.RejectSelectedItem), MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirmAccept.Closed += (messageInput_Closed);
            confirmAccept.Show();
        }

        /// <summary>
        /// The bulk reject runs in two steps: a yes/no confirmation, then the reject-comment box.
        /// Only Yes leads to the comment box.
        /// </summary>
        private void messageInput_Closed(object sender, EventArgs e)
        {
            if ((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.Yes)
            {
                WorkBookMessageInputBox confirmReject = new WorkBookMessageInputBox(Strings.IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_REJECTCOMMENT, false, null);
                confirmReject.Closed += confirmReject_Closed;
                confirmReject.Show();
            }
        }

        /// <summary>
        /// The ids are taken from the selection when the comment box closes, not when the button
        /// was clicked. The entered comment is sent with every id. A cancelled box does nothing.
        /// </summary>
        private void confirmReject_Closed(object sender, EventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            var dlg = sender as WorkBookMessageInputBox;

            if (dlg.DialogResult.Value)
            {
                // IsBusy is set here before the call starts. That closes the gap until the context
                // raises its own loading or submitting change.
                IsBusy = true;
                List<int> ids = new List<int>();
                foreach (TaskResBookingApprovalView trba in MainGrid.SelectedItems)
                {
                    ids.Add(trba.TaskResId);
                }

                domainContext.TaskResBookingReject(ids, dlg.Result).Completed +=

                     (ss, ee) =>
                     {
                         this.IsBusy = false;
                         this.OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                     };
            }
        }

        private void wbBtnApprove_ButtonClicked(object sender, EventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // Approves only the booking bound to the clicked row, without any confirmation.
            if (sender is Button)
            {
                Button button = sender as Button;
                TaskResBookingApprovalView trba = button.DataContext as TaskResBookingApprovalView;
                if (trba != null)
                {
                    this.IsBusy = true;
                    domainContext.TaskResBookingApprove(trba.TaskResId).Completed +=

                     (ss, ee) =>
                     {
                         this.IsBusy = false;
                         this.OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                     };
                }
            }
        }

        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItems.Count <= 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.NoItemSelectedGeneric));
                return;
            }
            WorkBookMessageInputBox confirmAccept = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.SelectedItemsConfirmation), EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasic.ApproveSelectedItem), MessageBoxButtons.YesNo, MessageBoxType.Question);
            confirmAccept.Closed += (confirm_Closed);
            confirmAccept.Show();

        }

        private void confirm_Closed(object sender, EventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            var dlg = sender as WorkBookMessageInputBox;

            // Approves all selected bookings in one call. Only a Yes answer proceeds.
            if (dlg.MessageBoxResult == MessageBoxResult.Yes)
            {
                this.IsBusy = true;
                List<int> ids = new List<int>();
                foreach (TaskResBookingApprovalView trba in MainGrid.SelectedItems)
                {
                    ids.Add(trba.TaskResId);
                }
                domainContext.TaskResBookingApproveMultiple(ids).Completed +=

                     (ss, ee) =>
                     {
                         this.IsBusy = false;
                         this.OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                     };
            }
        }

        private void JumpToJob_ButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                TaskResBookingApprovalView booking = button.DataContext as TaskResBookingApprovalView;
                if (booking != null)
                {
                    // The job id goes into the navigation query string, for example jobId=42 gives
                    // "JobBook/Scheduling?jobId=42".
                    MainPage.Instance.NavigateTo(string.Concat("JobBook/Scheduling?jobId=", booking.JobId));
                }
            }
        }
        private void OpenTaskCard_ButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                TaskResBookingApprovalView booking = button.DataContext as TaskResBookingApprovalView;
                if (booking != null)
                {
                    TaskControlHelper helper = new TaskControlHelper(this.LayoutRoot) { TaskId = booking.TaskId };
                    helper.Show(Placement.Dialog);
                }
            }
        }

        #endregion

        /// <summary>
        /// MainGrid_CellEditEnded, saves the edited booking and reloads the data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            // The edit must be committed first so the edited cell value reaches the entity before
            // SubmitChanges. Otherwise the submit misses the last edit. A full reload then
            // follows, rather than a refresh.
            MainGrid.CommitEdit();
            this.domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.FullReload);
            };
        }


        /// <summary>
        /// MainGrid_SelectionChanged, loads the change log of the selected booking
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBDataGrid dg = sender as WBDataGrid;
            if (dg == null || dg.SelectedItem == null)
            {
                return;
            }
            // Each new selection reloads the change log for that booking only. A cleared selection
            // leaves the previous log in place.
            int taskResId = ((TaskResBookingApprovalView)dg.SelectedItem).TaskResId;
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.TableChangeLogTaskResViewQuery(taskResId));
        }

        private void ShowChangeLog(object sender, RoutedEventArgs e)
        {
            // The toggle is saved to the app setting right away, so the next time this view is
            // built it opens in the same state.
            showChangelog = !showChangelog;
            SettingHelper.UpdateAppSetting<bool>("TaskResBookingShowChangeLog", showChangelog);
            ShowHideSubGrid();
        }

        private void ChangeValues_ButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                TaskResBookingApprovalView booking = button.DataContext as TaskResBookingApprovalView;
                if (booking != null)
                {
                    // A booking with no resource is passed as resource 0.
                    ConversationTaskResourceBookingApprovalChangeDataDlg dlg = new ConversationTaskResourceBookingApprovalChangeDataDlg(booking.TaskResId, booking.ResourceId.GetValueOrDefault(0), booking.Hours);
                    dlg.Closed += (ss, ee) =>
                        {
                            // Data is reloaded only when the dialog closed with a true result.
                            // Cancel or a null result leaves the grid as it is.
                            if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                            {
                                this.OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                            }
                        };
                    
                    dlg.Show();
                }
            }
        }


        private void ken(object ss, PropertyChangedEventArgs ee)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
    }

    /// <summary>
    /// Returns whether the bound value equals the integer in the converter parameter, for example
    /// value 2 with parameter "2" gives true. A null value gives false.
    /// </summary>
    public class ValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value == null)
            {
                return false;
            }
            // A boxed short must be compared as a short, because unboxing it straight to int
            // throws InvalidCastException.
            if (value is short)
            {
                short shortValue = short.Parse(parameter.ToString());
                return (short)(value) == shortValue;
            }
            var v = (int)(value);
            int convertvalue = int.Parse(parameter.ToString());
            bool res = v == convertvalue;
            return res;


        }

        /// <summary>
        /// A true value returns the parameter as an int. A false value returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            int convertvalue = int.Parse(parameter.ToString());
            bool boolvalue = (bool)value;
            if (boolvalue)
            {
                return convertvalue;
            }
            return null;
        }
    }
    /// <summary>
    /// Returns green unless the booking's Available value is zero or negative, in which case it
    /// returns a light red. A missing row or a null Available counts as green.
    /// </summary>
    public class AvailableColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var green = new SolidColorBrush(Color.FromArgb(255, 0, 255, 0));
            TaskResBookingApprovalView availHour = value as TaskResBookingApprovalView;
            if (availHour == null || availHour.Available == null)
            {
                return green;
            }
            if (availHour.Available <= 0)
            {
                green = new SolidColorBrush(Color.FromArgb(255, 255, 102, 102));
            }
            return green;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

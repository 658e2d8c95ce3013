/*
 * Drives a grid where approvers approve or reject time registrations and mark them billable.
 * ApprovalViewType decides which columns show and which server queries and approval operations
 * run. OnLoadData clears the domain context and batches two loads: the registrations and the
 * approver's resource record. Each checkbox handler writes its value into the row entity and calls
 * UpdateData, which runs the admin or project-manager approval. The fields edittingTimeregister
 * and isReject carry the row from the click, through the reject-comment dialog, to the completion
 * callbacks. IsBusy blocks a second update while one is pending.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Views.Convas; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
// using RadiantQ.ThirdParty.Json; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Controls.CustomControls;
// using System.Windows.Controls.Data; (namespace held by no part)
using WorkBook.Client.Controls;
using System.ComponentModel;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class TimeSheetApproval
    {
        /// <summary>
        /// Four modes. The first two are project-manager modes and the last two are admin modes,
        /// and most of the code branches on that split.
        /// </summary>
        public enum ApprovalUserType
        {
            ToDoTimeAprovalPM,
            FinanceTimeAprovalPM,
            ToDoTimeAprovalAdmin,
            FinanceTimeAprovalAdmin,
        }

        public int SelectedUserId
        {
            get { return MainPage.Instance.Menu.TodoSubMenu.EmpID; }
            set { selectedUserId = value; }
        }

        /// <summary>
        /// Backing field for ApprovalViewType; changing the mode through the property also adjusts
        /// the grid columns.
        /// </summary>
        private ApprovalUserType approvalViewType;

        /// <summary>
        /// One context per view; it holds the loaded rows and user record, and its loading and
        /// submitting flags feed IsBusy.
        /// </summary>
        TimeApprovalDomainContext timeApprovalDomainContext = new TimeApprovalDomainContext();

        /// <summary>
        /// The row whose approval or rejection is in flight. Click handlers set it; the dialog and
        /// completion callbacks read it and clear it when done.
        /// </summary>
        TimeRegForApproval edittingTimeregister = null;

        /// <summary>
        /// True when the pending update is a rejection, which makes OnTimeRegApproveCompleted drop
        /// the row at once instead of re-querying it.
        /// </summary>
        bool isReject = false;

        string captionApproval;

        string currentUserName;

        int selectedUserId;

        public TimeSheetApproval()
        {
            InitializeComponent();

            // Keeps IsBusy in step with the context's loading and submitting flags.
            this.timeApprovalDomainContext.PropertyChanged += this.OntimeApprovalDomainContextPropertyChanged;

            // Choosing another employee in the submenu reloads the view.
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += OnTodoSubMenuOnResourceSelectorSelectionChanged;
        }

        /// <summary>
        /// Column layout per mode. Each null check skips a column that the grid does not have.
        /// </summary>
        public ApprovalUserType ApprovalViewType
        {
            get
            {
                return approvalViewType;
            }
            set
            {
                // Both project-manager modes show AdminApprovedColumn and ProjectApprovalColumn
                // and hide ProjectApprovedColumn and AdminApprovalColumn; the admin modes do the
                // reverse.
                approvalViewType = value;

                if (this.TimeApprovalGrid["AdminApprovedColumn"] != null)
                {
                    this.TimeApprovalGrid["AdminApprovedColumn"].Visibility = (ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM || ApprovalViewType == ApprovalUserType.FinanceTimeAprovalPM) ? Visibility.Visible : Visibility.Collapsed;
                }

                if (this.TimeApprovalGrid["ProjectApprovedColumn"] != null)
                {
                    this.TimeApprovalGrid["ProjectApprovedColumn"].Visibility = (ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM || ApprovalViewType == ApprovalUserType.FinanceTimeAprovalPM) ? Visibility.Collapsed : Visibility.Visible;
                }

                if (this.TimeApprovalGrid["AdminApprovalColumn"] != null)
                {
                    this.TimeApprovalGrid["AdminApprovalColumn"].Visibility = (ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM || ApprovalViewType == ApprovalUserType.FinanceTimeAprovalPM) ? Visibility.Collapsed : Visibility.Visible;
                }

                if (this.TimeApprovalGrid["ProjectApprovalColumn"] != null)
                {
                    this.TimeApprovalGrid["ProjectApprovalColumn"].Visibility = (ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM || ApprovalViewType == ApprovalUserType.FinanceTimeAprovalPM) ? Visibility.Visible : Visibility.Collapsed;
                }

                if (this.TimeApprovalGrid["ProjectManagerColumn"] != null)
                {
                    this.TimeApprovalGrid["ProjectManagerColumn"].Visibility = (ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM) ? Visibility.Collapsed : Visibility.Visible;
                    this.TimeApprovalGrid["ProjectManagerColumn"].IsReadOnly = !(this.ApprovalViewType == ApprovalUserType.ToDoTimeAprovalPM);
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the text actually changes, so bindings are not
        /// refreshed for equal values.
        /// </summary>
        public string CaptionApproval
        {
            get
            {
                return this.captionApproval;
            }
            set
            {
                if (this.captionApproval != value)
                {
                    this.captionApproval = value;
                    this.NotifyPropertyChanged("CaptionApproval");
                }
            }
        }

        public string CurrentUserName
        {
            get
            {
                return this.currentUserName;
            }
            set
            {
                if (this.currentUserName != value)
                {
                    this.currentUserName = value;
                    this.NotifyPropertyChanged("CurrentUserName");
                }
            }
        }


        protected override void OnLoadData(bool isReload)
        {
            // The toolbar is shown only in FinanceTimeAprovalPM.
            this.ToolbarBorder.Visibility = ApprovalViewType == ApprovalUserType.FinanceTimeAprovalPM ? Visibility.Visible : Visibility.Collapsed;

            // Both entity sets are emptied first so rows from an earlier employee do not linger.
            // This also lets OnGetCurrentUserQueryCompleted take the first Ress as this load's
            // result.
            this.timeApprovalDomainContext.TimeRegForApprovals.Clear();

            this.timeApprovalDomainContext.Resses.Clear();

            EntityQuery<TimeRegForApproval> loadOper;

            BatchLoader batchLoader = new BatchLoader(timeApprovalDomainContext);

            string caption1 = "Project management approval, approver ";
            string caption2 = "Administrative approval, approver ";

            // Both project-manager modes use the same by-current-user query;
            // FinanceTimeAprovalAdmin falls to the default, whose query takes no user id. The
            // first argument is null here, whereas the reload after approving passes one row's
            // RecId.
            switch (ApprovalViewType)
            {
                case ApprovalUserType.ToDoTimeAprovalPM:
                    this.CaptionApproval = caption1;
                    loadOper = timeApprovalDomainContext.GetTimeSheetApprovalByCurrentUserQuery(null, SelectedUserId);
                    break;
                case ApprovalUserType.FinanceTimeAprovalPM:
                    this.CaptionApproval = caption1;
                    loadOper = timeApprovalDomainContext.GetTimeSheetApprovalByCurrentUserQuery(null, SelectedUserId);
                    break;
                case ApprovalUserType.ToDoTimeAprovalAdmin:
                    this.CaptionApproval = caption2;
                    loadOper = timeApprovalDomainContext.GetTimeSheetApprovalAdminQuery(null, SelectedUserId);
                    break;
                default:
                    this.CaptionApproval = caption2;
                    loadOper = timeApprovalDomainContext.GetTimeSheetApprovalFinaceAdminQuery(null);
                    break;
            }

            // Both queries go into the same batch, and each has its own completion handler.
            batchLoader.Add<TimeRegForApproval>(loadOper, this.OnGetTimeSheetApprovalCompleted, false);

            batchLoader.Add<Ress>(timeApprovalDomainContext.GetCurrentUserQuery(SelectedUserId), this.OnGetCurrentUserQueryCompleted, false);
        }

        /// <summary>
        /// Also called directly with null arguments after an approval completes; e is never read.
        /// </summary>
        private void OntimeApprovalDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = timeApprovalDomainContext.IsSubmitting || timeApprovalDomainContext.IsLoading;
        }

        private void OnTodoSubMenuOnResourceSelectorSelectionChanged()
        {
            this.LoadData();
        }

        /// <summary>
        /// With OK and a non-empty comment, the comment is stored and the rejection is sent. With
        /// OK and an empty comment, RejectChanges reverts pending edits, including the ticked
        /// reject box, and a message is shown. Cancel reverts the same way with no message.
        /// </summary>
        private void OnMessageInportClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageInport = sender as WorkBookMessageInputBox;
            if (messageInport.DialogResult == true)
            {
                if (!string.IsNullOrEmpty(messageInport.Result))
                {
                    edittingTimeregister.ApprovalRejectComment = messageInport.Result;

                    this.UpdateData(edittingTimeregister);
                    return;
                }

                this.timeApprovalDomainContext.RejectChanges();

                edittingTimeregister = null;
                isReject = false;

                string message = EnumMessageBasicSettingHelper.GetMessage(63612);

                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("Workbook",
                    message, MessageBoxButtons.OK, MessageBoxType.Information);

                messageBox.Show();
            }
            else
            {
                this.timeApprovalDomainContext.RejectChanges();

                edittingTimeregister = null;
                isReject = false;
            }
        }
        /// <summary>
        /// Acts only when the box becomes checked; unticking sends nothing.
        /// </summary>
        private void OnRejectCheckboxClicked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb.IsChecked == true)
            {
                TimeRegForApproval timeRegApproval = cb.DataContext as TimeRegForApproval;
                // UpdateSource pushes the checkbox value into the entity before RejectRegistration
                // is read.
                cb.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
                // With no comment yet, a dialog asks for one and OnMessageInportClosed continues
                // the flow. With a comment already present, the rejection is sent directly.
                if (timeRegApproval.RejectRegistration.Value && string.IsNullOrEmpty(timeRegApproval.ApprovalRejectComment))
                {
                    edittingTimeregister = timeRegApproval;
                    isReject = true;

                    WorkBookMessageInputBox messageInport = new WorkBookMessageInputBox("Reject Comment", false);
                    messageInport.Closed += this.OnMessageInportClosed;
                    messageInport.Show();
                }
                else if (timeRegApproval.RejectRegistration.Value)
                {
                    edittingTimeregister = timeRegApproval;
                    isReject = true;

                    this.UpdateData(timeRegApproval);
                }
            }
        }

        /// <summary>
        /// Sets edittingTimeregister but leaves isReject false, so completion re-queries this row
        /// instead of dropping it.
        /// </summary>
        private void OnProjectApprovalClick(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb != null)
            {
                TimeRegForApproval timeRegApproval = cb.DataContext as TimeRegForApproval;

                cb.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();

                edittingTimeregister = timeRegApproval;

                this.UpdateData(timeRegApproval);
            }
        }

        /// <summary>
        /// Does not set edittingTimeregister, so completion takes the branch that only commits the
        /// grid edit and submits changes.
        /// </summary>
        private void OnIsBillableClick(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            if (cb != null)
            {
                TimeRegForApproval timeRegApproval = cb.DataContext as TimeRegForApproval;

                cb.GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();

                this.UpdateData(timeRegApproval);
            }
        }
        private void OnAllRadioButtonClick(object sender, RoutedEventArgs e)
        {
            this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals;
        }

        private void OnJobRadioButtonRadioButtonClick(object sender, RoutedEventArgs e)
        {
            // Shows only rows whose job company matches the current company; the employee filter
            // below does the same with the employee's company.
            this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals.Where(t => t.JobCompId == MainPage.Instance.CurrentCompany.CompID);
        }

        private void OnEmployeeRadioButtonClick(object sender, RoutedEventArgs e)
        {
            this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals.Where(t => t.EmpCompId == MainPage.Instance.CurrentCompany.CompID);
        }

        /// <summary>
        /// Reapplies whichever radio filter is checked; if none is checked, the grid source is left
        /// as it is. SubmitDomainService reuses this handler, so a submit also rebuilds the grid
        /// source.
        /// </summary>
        private void OnGetTimeSheetApprovalCompleted(object sender, EventArgs e)
        {
            OperationBase loadOper = sender as OperationBase;

            if (!RIAHelper.CheckError(loadOper, false))
            {
                if (this.AllRadioButton.IsChecked == true)
                {
                    this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals;
                }
                else if (this.JobRadioButton.IsChecked == true)
                {
                    this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals.Where(t => t.JobCompId == MainPage.Instance.CurrentCompany.CompID);
                }
                else if (this.EmployeeRadioButton.IsChecked == true)
                {
                    this.TimeApprovalGrid.ItemsSource = this.timeApprovalDomainContext.TimeRegForApprovals.Where(t => t.EmpCompId == MainPage.Instance.CurrentCompany.CompID);
                }
            }
        }

        private void OnGetCurrentUserQueryCompleted(object sender, EventArgs e)
        {
            LoadOperation loadOper = sender as LoadOperation;

            if (!RIAHelper.CheckError(loadOper, false))
            {
                // Taking the first entry relies on OnLoadData having cleared Resses before this
                // query.
                Ress ress = this.timeApprovalDomainContext.Resses.FirstOrDefault();
                if (ress != null)
                {
                    this.CurrentUserName = ress.RessNavn;
                }
            }
        }

        /// <summary>
        /// Runs after either approval operation finishes, even when CheckError reports an error.
        /// </summary>
        private void OnTimeRegApproveCompleted(object sender, EventArgs e)
        {
            OperationBase operation = sender as OperationBase;

            RIAHelper.CheckError(operation, false);

            // Recomputes IsBusy from the context flags, replacing the true that UpdateData set.
            // SubmitDomainService below does nothing while IsBusy is true, so this must run first.
            this.OntimeApprovalDomainContextPropertyChanged(this.timeApprovalDomainContext, null);


            if (edittingTimeregister != null)
            {
                // A rejected row leaves this approver's list, so it is removed locally and the
                // removal is submitted.
                if (this.isReject)
                {
                    this.isReject = false;

                    this.TimeApprovalGrid.CommitEdit();
                    this.timeApprovalDomainContext.TimeRegForApprovals.Remove(edittingTimeregister);
                    this.SubmitDomainService();

                    edittingTimeregister = null;
                }
                else
                {
                    // An approval is checked by reloading just this row by RecId, using the query
                    // that matches the current mode.
                    EntityQuery<TimeRegForApproval> loadOper;

                    switch (ApprovalViewType)
                    {
                        case ApprovalUserType.ToDoTimeAprovalPM:
                            loadOper = timeApprovalDomainContext.GetTimeSheetApprovalByCurrentUserQuery(edittingTimeregister.RecId, SelectedUserId);
                            break;
                        case ApprovalUserType.FinanceTimeAprovalPM:
                            loadOper = timeApprovalDomainContext.GetTimeSheetApprovalByCurrentUserQuery(edittingTimeregister.RecId, SelectedUserId);
                            break;
                        case ApprovalUserType.ToDoTimeAprovalAdmin:
                            loadOper = timeApprovalDomainContext.GetTimeSheetApprovalAdminQuery(edittingTimeregister.RecId, SelectedUserId);
                            break;
                        default:
                            loadOper = timeApprovalDomainContext.GetTimeSheetApprovalFinaceAdminQuery(edittingTimeregister.RecId);
                            break;
                    }

                    ((LoadOperation)timeApprovalDomainContext.Load(loadOper)).Completed += this.OnLoadingAfterApprovingCompleted;
                }
            }
            else
            {
                // Billable changes have no tracked row; the grid edit is committed and all pending
                // changes are submitted.
                this.TimeApprovalGrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(this.timeApprovalDomainContext);
            }
        }

        /// <summary>
        /// If the reload returns nothing, the row no longer belongs to this view's query, so it is
        /// removed and the removal submitted. edittingTimeregister is cleared on every path,
        /// including errors.
        /// </summary>
        private void OnLoadingAfterApprovingCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                TimeRegForApproval newEntity = (sender as LoadOperation<TimeRegForApproval>).Entities.FirstOrDefault();

                if (newEntity == null)
                {
                    this.TimeApprovalGrid.CommitEdit();
                    this.timeApprovalDomainContext.TimeRegForApprovals.Remove(edittingTimeregister);
                    this.SubmitDomainService();
                }
            }

            edittingTimeregister = null;
        }

        /// <summary>
        /// Does nothing while busy or when given null. A click during a pending operation therefore
        /// changes only the local entity and sends no approval.
        /// </summary>
        private void UpdateData(TimeRegForApproval timeRegApproval)
        {
            if (!this.IsBusy && timeRegApproval != null)
            {
                // Set before invoking so that a second click cannot start another operation.
                this.IsBusy = true;



                // Admin modes call the admin approval and project-manager modes call the
                // project-manager approval; both pass the logged-in account's user id.
                if (ApprovalViewType == ApprovalUserType.FinanceTimeAprovalAdmin || ApprovalViewType == ApprovalUserType.ToDoTimeAprovalAdmin)
                {
                    this.timeApprovalDomainContext.TimeRegApproveAdmin(timeRegApproval, MainPage.Instance.CurrentAccount.UserID).Completed += this.OnTimeRegApproveCompleted;
                }
                else
                {
                    this.timeApprovalDomainContext.TimeRegApproveProjectManager(timeRegApproval, MainPage.Instance.CurrentAccount.UserID).Completed += this.OnTimeRegApproveCompleted;
                }
            }
        }

        /// <summary>
        /// Submits only when not busy, when the context has changes and when there are no
        /// validation errors; otherwise nothing is sent.
        /// </summary>
        private void SubmitDomainService()
        {
            if (!this.IsBusy && this.timeApprovalDomainContext.HasChanges)
            {
                if (!RIAHelper.HasValidationError(this.timeApprovalDomainContext))
                {
                    this.timeApprovalDomainContext.SubmitChanges().Completed += this.OnGetTimeSheetApprovalCompleted;
                }
            }
        }
    }
}

/*
 * Shows subsistence allowance entries waiting for approval and lets the user approve or reject
 * them, following the same load, submit and refresh cycle as the mileage page. Loading clears the
 * context's GetJobSubsistenceForApprovals set and refills it through a BatchLoader, then binds the
 * grid to it. Each approve or reject action first disables the page. The page is enabled again
 * when the user cancels, nothing is selected, the context is busy, or the reload after a submit
 * returns. After that reload, entries the server no longer returns are detached, and an empty set
 * approves the related conversation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
	[UriMapping("Todo/Approval/AllowanceApproval")]
	public partial class SubsistenceAllowance : BasePageView
	{
		#region Private Variables

        /// <summary>
        /// Explicit user id; while it is null the submenu's employee id is used.
        /// </summary>
        private int? selectedUserId = null;
                
		private SubsistenceAllowanceDomainContext domainContext = new SubsistenceAllowanceDomainContext();
        #endregion

        public int SelectedUserId
        {
            get { return selectedUserId ?? MainPage.Instance.Menu.TodoSubMenu.EmpID; }
            set
            {
                selectedUserId = value;
                // Setting the id reloads at once by calling OnLoadData directly, whether or not
                // the page is visible.
                this.OnLoadData( LoadDataOperationArgs.Search);
            }
        }

		#region Constructors

		public SubsistenceAllowance()
		{
            this.NewLoadDataMethod = true;
            // Hooked before InitializeComponent, so IsBusy follows the context from construction
            // on.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged); 
          
            //register event ResourceSelectorSelectionChanged
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
			InitializeComponent();
		}

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page shown in the frame reloads; a hidden page ignores the change and keeps
            // its current rows.
            if (this == MainPage.Instance.Frame.Content)
            {
                OnLoadData( LoadDataOperationArgs.Search);
            }
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// IsBusy mirrors loading or submitting; while it is set, SubmitChangeToDomainService
			// re-enables the page instead of submitting.
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}
		#endregion

		#region Methods
        private BatchLoader loader;
        private BatchLoader batchSaver;

        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Bound to the live entity set, so entities detached after a submit drop out of the
            // grid.
            datagridAllowance.ItemsSource = domainContext.GetJobSubsistenceForApprovals;
        }
        protected override void OnLoadData(LoadDataOperationArgs args)
        {
            // Cleared before the query so that entries of a previous user do not linger.
            domainContext.GetJobSubsistenceForApprovals.Clear();
            loader = new BatchLoader(this.domainContext);
            // SelectedUserId is read at this point, so the submenu's employee id is used when no
            // explicit id has been set.
            loader.Add<GetJobSubsistenceForApproval>(domainContext.GetJobSubsistenceaAllowanceApproverQuery(SelectedUserId),null,true);
            loader.Execute(OnBatchLoaderDone);
        }
	
        private void UpdateConversationList()
        {
            // Counts the entity set after handled entries were detached; when none are left, the
            // related conversation is approved.
            if (domainContext.GetJobSubsistenceForApprovals.Count == 0)
            {
                ConversationHelper.ApproveConversation(105);
            }
            
        }
		#endregion

		#region Root Events

        private void OkClick_Click(object sender, RoutedEventArgs e)
        {
            // Stays disabled until the submit-and-reload cycle ends, so no second approval can be
            // queued meanwhile; it is enabled again below when no row is current.
            this.IsEnabled = false;
            var selectedJobSubsistenceForApproval = datagridAllowance.SelectedItem as GetJobSubsistenceForApproval;
            if (selectedJobSubsistenceForApproval != null)
            {
                //approve the selected subsistence of current row
                batchSaver = new BatchLoader(domainContext);
                List< int> parameter=new List<int>();
                // AllowanceApprove takes a list, so the single id is wrapped in one.
                parameter.Add(selectedJobSubsistenceForApproval.JobSubsistenceAllowanceId);
                batchSaver.Add( domainContext.AllowanceApprove(parameter), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);
               
            }else
            {
                this.IsEnabled = true;
            }
        }
        private void OkClickSelected_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            var selectedJobSubsistenceForApproval = datagridAllowance.SelectedItem as GetJobSubsistenceForApproval;
          
            // An empty selection re-enables the page and shows a hint; otherwise the Yes/No answer
            // is handled in confirm_Closed.
            if (datagridAllowance.SelectedItems.Count <= 0)
            {
                IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");
            }else
            {
                var confirm = new WorkBookMessageInputBox("Confirm approval", EnumMessageBasicSettingHelper.GetMessage(64427),
                  MessageBoxButtons.YesNo, MessageBoxType.Question);
                 confirm.Closed += confirm_Closed;
                 confirm.Show();
                  
            }
           

        }
        void confirm_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmWindow = sender as WorkBookMessageInputBox;
            // Yes collects the id of every selected row, so two selected rows give one
            // AllowanceApprove call with both ids; any other answer re-enables the page.
            if (confirmWindow.MessageBoxResult == MessageBoxResult.Yes)
            {

                //approve the subsistences of all selected rows
                batchSaver = new BatchLoader(domainContext);
               
                var selectedRows = new List<int>();
                foreach (var row in datagridAllowance.SelectedItems)
                {
                    selectedRows.Add(((GetJobSubsistenceForApproval)row).JobSubsistenceAllowanceId);
                }
                batchSaver.Add( domainContext.AllowanceApprove(selectedRows), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);

            }else
            {
                this.IsEnabled = true;
            }

           
            
        }



        private void RejectClick_Click(object sender, RoutedEventArgs e)
        {
            // The page stays disabled until the comment box closes.
            this.IsEnabled = false;
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Reject Comment", false);
            confirm.Closed += confirmReject_Closed;
            confirm.Show();
            
        }
     
        private void confirmReject_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox confirmWindow = sender as WorkBookMessageInputBox;
            // When the comment box is accepted, every selected row is rejected with the entered
            // text as the reason; otherwise the page is enabled again.
            if (confirmWindow.DialogResult.Value)
            {
                batchSaver = new BatchLoader(domainContext);
                
                var selectedRows = new List<int>();
                foreach (var row in datagridAllowance.SelectedItems)
                {
                    selectedRows.Add(((GetJobSubsistenceForApproval)row).JobSubsistenceAllowanceId);
                }
                batchSaver.Add(domainContext.AllowanceReject(selectedRows, confirmWindow.Result), null, true);
                batchSaver.Execute(SubmitChangeToDomainService);

            }else
            {
                this.IsEnabled = true;
            }
        }
        private void RejectSelectedClick_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;

            // An empty selection re-enables the page and shows a hint; otherwise the confirmation
            // leads to messageInput_Closed and then to the comment box.
            if (datagridAllowance.SelectedItems.Count==0){
                this.IsEnabled = true;
                WorkBookMessageInputBox.Show("Select at least one row");}else{

                    var confirm = new WorkBookMessageInputBox("Confirm reject", EnumMessageBasicSettingHelper.GetMessage(64428),
                    MessageBoxButtons.YesNo, MessageBoxType.Question);
                    confirm.Closed += messageInput_Closed;
                    confirm.Show();
                }

          

        }
        void messageInput_Closed(object sender, EventArgs e)
        {
            // The comment box opens only when the user chose Yes; otherwise the page is re-enabled.
            WorkBookMessageInputBox confirmWindow = sender as WorkBookMessageInputBox;
            if (confirmWindow == null || confirmWindow.MessageBoxResult != MessageBoxResult.Yes)
            {
                this.IsEnabled = true;
                return;
            }
            WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("Reject Comment", false);
            confirm.Closed += confirmReject_Closed;
            confirm.Show();

        }
        void SubmitChangeToDomainService(object sender, EventArgs e)
        {
            // While the context is busy nothing is submitted and the page is only re-enabled.
            if (!this.IsBusy)
            {
                domainContext.SubmitChanges(delegate(SubmitOperation submitOperation)
                {
                    // After submitting, the query is reloaded with RefreshCurrent so that cached
                    // entities take the server's values.
                    domainContext.Load(domainContext.GetJobSubsistenceaAllowanceApproverQuery(SelectedUserId), System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, (System.Action<LoadOperation<GetJobSubsistenceForApproval>>)delegate(LoadOperation<GetJobSubsistenceForApproval> loadOperation)
            {
                // Re-enabled before the error check, so the page becomes usable again even when
                // the reload fails.
                this.IsEnabled = true;
                if (loadOperation.HasError)
                    return;
                // Cached entries missing from the fresh result, such as those just approved or
                // rejected, are detached before UpdateConversationList checks for an empty set.
                List<GetJobSubsistenceForApproval> entities = this.domainContext.GetJobSubsistenceForApprovals.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();
                entities.ForEach(entity =>this.domainContext.GetJobSubsistenceForApprovals.Detach(entity));
                UpdateConversationList();

                 
            }, null);
                   
                }, null);


            }
            else
            {
                this.IsEnabled = true;
            }
        }

       

		#endregion
	}
}

/*
 * Lists time entries in a grid and writes edited cells back through a
 * ConversationFollowupDomainContext, whose loading and submitting state drives IsBusy. A button or
 * a double-click opens the selected row's task in one task window that is reused across openings.
 * A link navigates to the job's detailed description page. When the task window closes and its
 * task control reports NeedToRefresh, the view reloads its data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationJobsWhereYouAreResponsible : Infrastructure.View.BaseUserControlView
    {
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        /// <summary>
        /// One instance lives as long as the view; each opening only changes its TaskId.
        /// </summary>
        WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

        public ConversationJobsWhereYouAreResponsible()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            MainGrid.ItemsSource = domainContext.TimeEntrySimpleLists;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        protected override void OnLoadData(UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            DomainContextExtensionLoadMergeRefresh.Refresh<TimeEntrySimpleList>(domainContext, domainContext.GetTimeEntrySimpleListQuery());
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// 提交修改
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // An edit ending while busy is not submitted now; its change stays in the context for
            // the next idle submit.
            if (this.IsBusy) return;
            // Commits the cell into the entity first, so HasChanges sees the edit.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

        private void OpenTaskCard_Click(object sender, System.EventArgs e)
        {
            // Uses the grid's selection, not the sender, so this works for both the button and a
            // double-click.
            var item = MainGrid.SelectedItem as TimeEntrySimpleList;

            if (item == null) return;
            // Entries without a task have nothing to open.
            if (!item.TaskId.HasValue) return;

            taskCard.TaskId = item.TaskId;
            taskCard.Closed += (s2, e2) =>
            {
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    // 使用刷新方式重载数据
                    // 方便之后处理在Task窗口修改其他信息后的OnLoadData事件刷新
                    this.OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Refresh);
                }
            };
            taskCard.Show(false);
        }

        private void JumpTo_Clicked(object sender, System.EventArgs e)
        {
            Button btn = sender as Button;
            var item = btn.DataContext as TimeEntrySimpleList;
            if (item != null)
                MainPage.Instance.NavigateTo("JobBook/DetailedDescription/DetailedDescription2?jobId=" + item.JobID);
        }

        private void DoubleClick_Click(object sender, MouseButtonEventArgs e)
        {
            // Double-click shares the button path, opening the selected row's task.
            OpenTaskCard_Click(sender, e);
        }
    }
}

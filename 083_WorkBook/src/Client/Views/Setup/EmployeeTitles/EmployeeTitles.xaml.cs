/*
 * A setup page that lists EmpPost records from a domain context in a grid and saves each edit as
 * soon as a cell edit ends. The grid has an auto-complete column fed from the context's Resses.
 * Changing CapPlanEmpId on a row first opens an OK/Cancel warning: OK submits with a progress
 * window, and Cancel rejects all pending changes. Adding a row calls a server insert that returns
 * the new PostId, which is kept so the reload that follows can open that row for editing. The
 * page's busy flag mirrors the context's loading and submitting state, and saves and reloads
 * return early while it is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.EmployeeTitles;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.EmployeeTitles
{
    [UriMapping("Setup/EmployeeTitles")]
    public partial class EmployeeTitles : global::Infrastructure.View.BasePageView
    {
        /// <summary>
        /// The one context shared by every handler; the grid binds straight to its EmpPosts, so
        /// edits and removals there are what SubmitChanges sends.
        /// </summary>
        private EmployeeTitlesDomainContext domainContext = new EmployeeTitlesDomainContext();

        /// <summary>
        /// Non-null only while the warning box is open; it doubles as a guard that stops further
        /// edits from being submitted meanwhile.
        /// </summary>
        private Controls.WorkBookMessageInputBox confirm;

        public EmployeeTitles()
        {
            NewLoadDataMethod = true;

            InitializeComponent();

            // Keeps IsBusy in step with loading and submitting, which gates SubmitChanges,
            // OnLoadData and the delete button.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            this.dgEmpPost.CellEditEnded += new EventHandler<DataGridCellEditEndedEventArgs>(dgEmpPost_CellEditEnded);
            this.dgEmpPost.ItemsSource = this.domainContext.EmpPosts;
            ((WBAutoCompleteColumn)this.dgEmpPost["capPlanEmpColumn"]).ItemsSource = this.domainContext.Resses;
        }

        private void dgEmpPost_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // While a warning is pending, any other edit is cancelled so it is not committed
            // together with the change still awaiting an answer.
            if (this.confirm != null)
            {
                dgEmpPost.CancelEdit();

                return;
            }

            dgEmpPost.CommitEdit();

            var empPost = e.Row.DataContext as EmpPost;
            if (empPost != null)
            {
                // GetOriginal holds the values from before the first change; when there is none,
                // the CapPlanEmpId check is skipped and the edit is saved directly.
                var originalData = empPost.GetOriginal() as EmpPost;
                if (originalData != null)
                {
                    // Only a changed CapPlanEmpId needs confirmation; changes to other columns
                    // fall through to the silent save at the end.
                    if (originalData.CapPlanEmpId != empPost.CapPlanEmpId)
                    {
                        if (this.confirm == null)
                        {
                            confirm = new Controls.WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK, EnumMessageBasicSettingHelper.GetMessage(64490), Controls.MessageBoxButtons.OKCancel, Controls.MessageBoxType.Warning);
                            confirm.Closed += new EventHandler((s, eventargs) =>
                            {
                                if (confirm.DialogResult == true)
                                {
                                    this.SubmitChanges(true);
                                }
                                else
                                {
                                    // Cancel rejects every pending change in the context, not just
                                    // this row.
                                    domainContext.RejectChanges();
                                }

                                // Cleared after either answer so the next cell edit is handled
                                // normally again.
                                confirm = null;

                            });
                            confirm.Show();
                        }

                        // Nothing is saved here; the save happens in the Closed handler if the
                        // user picks OK.
                        return;
                    }
                }
            }

            this.SubmitChanges(false);
        }

        /// <summary>
        /// PostId of the row just inserted by OnAddItem_Click; used and then reset by the next
        /// reload.
        /// </summary>
        private int? focusPostId = null;
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (IsBusy) return;
            // The resource list for the auto-complete column is fetched only on first load or
            // company change; Save reloads just the posts.
            if (e == LoadDataOperationArgs.Initialize || e == LoadDataOperationArgs.CompanyChanged)
            {
                domainContext.Refresh(domainContext.GetResourceListQuery());
            }
            domainContext.Refresh(this.domainContext.GetEmpPostsQuery()).Completed += (s2, e2) =>
            {
                if (focusPostId.HasValue)
                {
                    // SingleOrDefault would throw if two loaded posts shared this PostId.
                    var item = this.domainContext.EmpPosts.SingleOrDefault(p => p.PostId == focusPostId.Value);
                    if (item != null)
                        EnterEditMode(this.dgEmpPost, item, 0/*first column is selected by default*/);
                    // Reset even when the row is not found, so later reloads do not try again.
                    this.focusPostId = null;
                }
            };

            // 重新加載後，監聽是否有添加數據進行編輯
        }
        private void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Does nothing while busy or with no pending changes; showIsrunning adds a progress window
        /// bound to the submit.
        /// </summary>
        private void SubmitChanges(bool showIsrunning = false)
        {
            if (base.IsBusy) { return; }
            if (domainContext.HasChanges)
            {
                var operation = domainContext.SubmitChanges();
                operation.Completed += (s, e) =>
                {
                    var op = s as System.ServiceModel.DomainServices.Client.SubmitOperation;
                    // A failed submit rolls back local changes so the reload below shows server
                    // data.
                    if (op == null || op.HasError)
                    {
                        domainContext.RejectChanges();
                    }
                    OnLoadData(LoadDataOperationArgs.Save/*prevent focus回到最初第一行*/);
                };

                if (showIsrunning)
                {
                    var process = new OperationInProgressChildWindow(operation, null, null);
                    process.Show();
                }
            }
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            // Set by hand to mark the page busy until the insert call completes.
            base.IsBusy = true;
            domainContext.EmpPostInsert().Completed += (s2, e2) =>
            {
                base.IsBusy = false;
                var op = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation<int>;
                if (op != null && !op.HasError)
                {
                    // On error no id is stored, so the reload focuses no row.
                    focusPostId = op.Value;
                }
                OnLoadData(LoadDataOperationArgs.Save/*prevent focus回到最初第一行*/);
            };
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            var item = dgEmpPost.SelectedItem as EmpPost;
            if (item != null && !base.IsBusy)
            {
                // Removal is submitted at once, without a confirmation step.
                domainContext.EmpPosts.Remove(item);
                this.SubmitChanges(false);
            }
        }

        private void EnterEditMode(Controls.WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            // Scrolls using the first column whatever column is then made current.
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }
    }
}

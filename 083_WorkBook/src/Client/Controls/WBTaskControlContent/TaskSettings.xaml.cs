/*
 * Shows the detail rows for one task in a grid grouped by GroupName. Setting TaskId reloads at
 * once while the view is active. While inactive, it only marks the view dirty so the load happens
 * later. The busy flag follows the domain context's loading and submitting state.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using DevExpress.Xpf.Editors; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
	public partial class TaskSettings : BaseUserControlView
	{
		private TaskListDomainContext domainContext = new TaskListDomainContext();
		public TaskSettings()
		{
		    this.NewLoadDataMethod = true;
			this.InitializeComponent();
			this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
			// The grid is bound once to the context's result collection, so every load refills the
			// same list.
			this.grdMain.ItemsSource = this.domainContext.GetTaskDetails2Results;
		}

		void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.IsBusy = (this.domainContext.IsSubmitting || this.domainContext.IsLoading);
		}

	    public int TaskId
	    {
            get { return (int) GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId", typeof(int), typeof(TaskSettings), new PropertyMetadata((ss, ee) =>
        {
            var login = ss as TaskSettings;
            if (login == null) return;
            // An inactive view defers the reload by marking itself dirty instead of calling the
            // server.
            if (!login.IsActive)
            {
                login.IsDirty = true;
                return;
            }
            login.OnLoadData(LoadDataOperationArgs.OpenArgsRefreshData);
        }));

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			// Clearing first keeps rows from a previous task from staying visible while the new
			// query runs.
			this.domainContext.GetTaskDetails2Results.Clear();
			var q = this.domainContext.Load(this.domainContext.GetTaskDetails2Query(this.TaskId));
			q.Completed += (ss2, ee2) =>
					{
						// Grouping is applied only when the grid's source is a
						// PagedCollectionView. Otherwise the loaded rows are shown ungrouped.
						var x = this.grdMain.ItemsSource as PagedCollectionView;
					    if (x == null) return;
					    if (x.CanGroup)
					    {
					        // Clearing before adding keeps repeated loads from stacking several
					        // GroupName groupings.
					        x.GroupDescriptions.Clear();
					        var groupDescriptionLocal = new PropertyGroupDescription("GroupName");
					        x.GroupDescriptions.Add(groupDescriptionLocal);
					    }
					};
		}
	}
}

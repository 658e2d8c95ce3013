/*
 * Shows task details from GetTaskDetails2DataSource in grdMain, grouped by GroupName. The
 * TaskListDomainContext is taken from the XAML resources, and its loading and submitting state is
 * mirrored into IsBusy. The data source is reloaded only on a ReloadData request. RecordId and
 * Title raise change notifications so that bindings pick up new values.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.CustomValidation; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Todo.TaskAndActivities;
// using WorkBook.Server.Services.JobBook.PurchaseOrder; (namespace held by no part)
using System.Windows.Data;
using WorkBook.Server.Services.Todo;

namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities.TaskListContent
{
    public partial class TaskSettings : BaseUserControlView
    {
        private int? recordId;
        public int? RecordId
        {
            get
            {
                return recordId;
            }
            set
            {
                recordId = value;
                NotifyPropertyChanged("RecordId");
            }
        }
        private string title;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                NotifyPropertyChanged("Title");
            }
        }
         private TaskListDomainContext domainContext;
         
        public TaskSettings()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The context is the one declared in the XAML resources, so it exists only after
            // InitializeComponent. If the resource is missing or has a different type, the cast
            // yields null and the next line throws.
            domainContext = this.Resources["domainContext"] as TaskListDomainContext;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Other load requests are ignored. A reload clears the source first so that old rows
            // do not remain alongside the new ones.
            if (e == LoadDataOperationArgs.ReloadData)
            {
                GetTaskDetails2DataSource.Clear();
                GetTaskDetails2DataSource.Load();
            }
        }

        private void GetTaskDetails2DataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Grouping is reapplied after every load, and only when the grid's items are a
            // PagedCollectionView that allows grouping.
            var collection = grdMain.ItemsSource as PagedCollectionView;
          
            if (collection == null) return;
            if (collection.CanGroup)
            {
                // Clearing first keeps repeated loads from stacking duplicate GroupName groupings.
                collection.GroupDescriptions.Clear();
                var group = new PropertyGroupDescription("GroupName");
                collection.GroupDescriptions.Add(group);

            }
             
          

        }
    }
}

/*
 * User control that lists time registrations for one task id in grdMain. Its domain context comes
 * from the XAML resources, the context's TimeRegs collection feeds the grid, and the context's
 * property changes keep IsBusy current. TaskId is set from outside, and each load refreshes the
 * collection with the sidebar query for that id.
 */
namespace WorkBook.Client.Views.Home.SimpleTaskView.Sidebar {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.TimeAndExpense;
    using WorkBook.UI.Infrastructure.View;

    public partial class TimeRegInfoSideBarCtrl : Infrastructure.View.BaseUserControlView {
        TimeAndExpenseDomainContext domainContext;
        int taskId;

        /// <summary>
        /// Setting TaskId only stores the id and raises a notification; the grid changes on the
        /// next load.
        /// </summary>
        public int TaskId { get {
            return this.taskId;
        }

            set {
            this.taskId = value;
            NotifyPropertyChanged("TaskId");
        } }

        public TimeRegInfoSideBarCtrl() {
            NewLoadDataMethod = true;
            InitializeComponent();
            // The lookup comes after InitializeComponent because the resource is defined in the
            // XAML that call loads.
            this.domainContext = (this.Resources[ "domainContext" ] as TimeAndExpenseDomainContext);
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.domainContext_PropertyChanged);
            this.grdMain.ItemsSource = domainContext.TimeRegs;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext);
        }

        protected override void OnLoadData(LoadDataOperationArgs e) {
            // Task id 0 counts as no task: no query runs, and the grid keeps whatever it showed
            // before.
            if (this.TaskId != 0)
                this.domainContext.Refresh(this.domainContext.GetTodoSideBarTimeRegInfoQuery(this.TaskId));

        }
    }
}

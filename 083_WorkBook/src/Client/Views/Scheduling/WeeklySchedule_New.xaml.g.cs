namespace WorkBook.Client.Views.Scheduling {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Controls;
    using Infrastructure.View.UriMapper;
    using WorkBook.Client.Controls.Menu;
    // using WorkBook.Client.Controls.Views; (namespace held by no part)
    // using WorkBook.Infrastructure.Service.WorkflowService; (namespace held by no part)
    // using WorkBook.UI.Infrastructure.MessageBox; (namespace held by no part)
    using WorkBook.UI.Infrastructure.View;
    
    
    /// <summary>
    /// WeeklySchedule_New
    /// </summary>
    [global::Infrastructure.View.UriMapper.UriMappingAttribute("Scheduling/SchedulingViews/EmployeeTaskList")]
    public class WeeklySchedule_New : Infrastructure.View.BasePageView {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.DomainDataSource domainDataSource;
        
        private bool _contentLoaded;
        
        public WeeklySchedule_New() {
            this.NewLoadDataMethod = true;
            InitializeComponent();
        }
        
        protected override void OnLoadData(LoadDataOperationType LoadType) { }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Scheduling/WeeklySchedule_New.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.domainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("domainDataSource")));
        }
    }
}

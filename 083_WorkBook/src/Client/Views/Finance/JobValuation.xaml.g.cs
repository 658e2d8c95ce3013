namespace WorkBook.Client.Views.Finance {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Controls;
    using Infrastructure.View.UriMapper;
    using WorkBook.Client.Controls.Menu;
    using WorkBook.UI.Infrastructure.View;
    
    
    /// <summary>
    /// JobValuation
    /// </summary>
    [global::Infrastructure.View.UriMapper.UriMappingAttribute("Finance/JobValuation")]
    public class JobValuation : Infrastructure.View.BasePageView {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        private bool _contentLoaded;
        
        public JobValuation() {
            InitializeComponent();
        }
        
        protected override void OnLoadData(bool isLoadData) { }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Finance/JobValuation.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
        }
    }
}

namespace WorkBook.Client.Views.Todo_Book.Approval {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Controls;
    using WorkBook.Server.Services.Todo.Approval;
    using Infrastructure.View;
    using WorkBook.Client.Helper;
    using System.ServiceModel.DomainServices.Client;
    
    
    public partial class Material : BasePageView {
            
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.TextBox SearchFilterTextBox;
        
        internal WorkBook.Client.Controls.WBDataGrid materialDataGrid;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Todo-Book/Approval/Material.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.SearchFilterTextBox = ((System.Windows.Controls.TextBox)(this.FindName("SearchFilterTextBox")));
            this.materialDataGrid = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("materialDataGrid")));
        }
    }
}

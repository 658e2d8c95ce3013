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
    
    
    public partial class GeneralLedgerApproval : BasePageView {
            
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.TextBlock report_PersonalGeneralLedgerApprovalJounrNo_TextBlock;
        
        internal System.Windows.Controls.TextBox SearchFilterTextBox;
        
        internal WorkBook.Client.Controls.WBDataGrid GeneralLedgerApprovalDataGrid;
        
        internal System.Windows.Controls.GridSplitter GridSplitter1;
        
        internal WorkBook.Client.Controls.WBDataGrid GeneralLedgerApprovalSubDataGrid;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Todo-Book/Approval/GeneralLedgerApproval.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.report_PersonalGeneralLedgerApprovalJounrNo_TextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("report_PersonalGeneralLedgerApprovalJounrNo_TextBlock")));
            this.SearchFilterTextBox = ((System.Windows.Controls.TextBox)(this.FindName("SearchFilterTextBox")));
            this.GeneralLedgerApprovalDataGrid = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("GeneralLedgerApprovalDataGrid")));
            this.GridSplitter1 = ((System.Windows.Controls.GridSplitter)(this.FindName("GridSplitter1")));
            this.GeneralLedgerApprovalSubDataGrid = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("GeneralLedgerApprovalSubDataGrid")));
        }
    }
}

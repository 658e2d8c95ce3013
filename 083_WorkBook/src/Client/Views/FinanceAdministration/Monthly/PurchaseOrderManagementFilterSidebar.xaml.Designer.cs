#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration.Monthly {
    
    
    public partial class PurchaseOrderManagementFilterSidebar {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal WorkBook.UI.Controls.Sidebars.SidebarHeader sidebarHeader;
        
        internal System.Windows.Controls.ListBox statusFilterListBox;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox responsibleFilterAutoCompleteBox;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox projectManagerFilterAutoCompleteBox;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox supplierFilterAutoCompleteBox;
        
        internal WorkBook.Client.Controls.WBDatePicker deliveryFilterDatePicker;
        
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/FinanceAdministration/Monthly/PurchaseOrderMana" +
                        "gementFilterSidebar.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.sidebarHeader = ((WorkBook.UI.Controls.Sidebars.SidebarHeader)(this.FindName("sidebarHeader")));
            this.statusFilterListBox = ((System.Windows.Controls.ListBox)(this.FindName("statusFilterListBox")));
            this.responsibleFilterAutoCompleteBox = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("responsibleFilterAutoCompleteBox")));
            this.projectManagerFilterAutoCompleteBox = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("projectManagerFilterAutoCompleteBox")));
            this.supplierFilterAutoCompleteBox = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("supplierFilterAutoCompleteBox")));
            this.deliveryFilterDatePicker = ((WorkBook.Client.Controls.WBDatePicker)(this.FindName("deliveryFilterDatePicker")));
        }
    }
}

#pragma warning restore 1591

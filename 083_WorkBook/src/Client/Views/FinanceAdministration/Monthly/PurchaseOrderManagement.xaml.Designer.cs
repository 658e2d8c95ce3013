#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration.Monthly {
    
    
    public partial class PurchaseOrderManagement : Infrastructure.View.BasePageView {
        
        internal System.Windows.Controls.Border Caption;
        
        internal System.Windows.Controls.StackPanel StatusBar;
        
        internal System.Windows.Controls.TextBlock PurchaseOrderMan;
        
        internal WorkBook.Client.Controls.WBButton FilterSidebarButton;
        
        internal System.Windows.Controls.Grid DataRoot;

        internal System.Windows.Controls.TextBox purchaseOrderSearch;

        internal WorkBook.Client.Controls.WBDataGrid purchaseOrderGrid;
        
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/FinanceAdministration/Monthly/PurchaseOrderMan" +
                        "agement.xaml", System.UriKind.Relative));
            this.Caption = ((System.Windows.Controls.Border)(this.FindName("Caption")));
            this.StatusBar = ((System.Windows.Controls.StackPanel)(this.FindName("StatusBar")));
            this.PurchaseOrderMan = ((System.Windows.Controls.TextBlock)(this.FindName("PurchaseOrderMan")));
            this.FilterSidebarButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("FilterSidebarButton")));
            this.DataRoot = ((System.Windows.Controls.Grid)(this.FindName("DataRoot")));
            this.purchaseOrderSearch = ((System.Windows.Controls.TextBox)(this.FindName("purchaseOrderSearch")));
            this.purchaseOrderGrid = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("purchaseOrderGrid")));
        }
    }
}

#pragma warning restore 1591

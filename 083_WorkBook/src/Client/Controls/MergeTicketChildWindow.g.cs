#pragma warning disable 1591

namespace WorkBook.Client.Controls {
    
    
    public partial class MergeTicketChildWindow : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox ACBJob;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox ACBTicket;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Controls/MergeTicketChildWindow.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.ACBJob = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("ACBJob")));
            this.ACBTicket = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("ACBTicket")));
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace WorkBook.Client.Controls.Tags {
    
    
    public partial class WBTagElement : System.Windows.Controls.UserControl {
        
        internal System.Windows.Controls.UserControl self;
        
        internal System.Windows.Controls.Border LayoutRoot;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Controls/Tags/WBTagElement.xaml", System.UriKind.Relative));
            this.self = ((System.Windows.Controls.UserControl)(this.FindName("self")));
            this.LayoutRoot = ((System.Windows.Controls.Border)(this.FindName("LayoutRoot")));
        }
    }
}

#pragma warning restore 1591

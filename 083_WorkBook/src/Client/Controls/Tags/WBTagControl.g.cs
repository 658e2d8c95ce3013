#pragma warning disable 1591

namespace WorkBook.Client.Controls.Tags {
    
    
    public partial class WBTagControl : System.Windows.Controls.UserControl {
        
        internal WorkBook.Client.Converter.ReverseBoolConverter ReverseBoolConverter;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal WorkBook.UI.Controls.CommonControls.WBRichTextBox RichTextControl;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Controls/Tags/WBTagControl.xaml", System.UriKind.Relative));
            this.ReverseBoolConverter = ((WorkBook.Client.Converter.ReverseBoolConverter)(this.FindName("ReverseBoolConverter")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.RichTextControl = ((WorkBook.UI.Controls.CommonControls.WBRichTextBox)(this.FindName("RichTextControl")));
        }
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration {
    
    
    public partial class ReverseJournalInputBox : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow {
        
        internal WorkBook.Client.Controls.CustomChildWindow.WBChildWindow ReverseJournalBox;
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal System.Windows.Controls.TextBlock CopyReverseVoucherHeaderTextBlock;
        
        internal System.Windows.Controls.RadioButton ReverseRadioButton;
        
        internal System.Windows.Controls.RadioButton CopyRadioButton;
        
        internal System.Windows.Controls.CheckBox NewVoucherCheckBox;
        
        internal System.Windows.Controls.TextBlock NewVoucherTextBlock;
        
        internal System.Windows.Controls.TextBox NewVoucherTextBox;
        
        internal System.Windows.Controls.CheckBox NewDateCheckBox;
        
        internal System.Windows.Controls.TextBlock NewDateTextBlock;
        
        internal WorkBook.Client.Controls.CustomDatePicker NewDateDatePicker;
        
        internal System.Windows.Controls.CheckBox NewTypeCheckBox;
        
        internal System.Windows.Controls.TextBlock NewTypeTextBlock;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox NewTypeWba;
        
        internal WorkBook.Client.Controls.WBButton CancelButton;
        
        internal WorkBook.Client.Controls.WBButton OKButton;
        
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/FinanceAdministration/ReverseJournalInputBox.x" +
                        "aml", System.UriKind.Relative));
            this.ReverseJournalBox = ((WorkBook.Client.Controls.CustomChildWindow.WBChildWindow)(this.FindName("ReverseJournalBox")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.CopyReverseVoucherHeaderTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("CopyReverseVoucherHeaderTextBlock")));
            this.ReverseRadioButton = ((System.Windows.Controls.RadioButton)(this.FindName("ReverseRadioButton")));
            this.CopyRadioButton = ((System.Windows.Controls.RadioButton)(this.FindName("CopyRadioButton")));
            this.NewVoucherCheckBox = ((System.Windows.Controls.CheckBox)(this.FindName("NewVoucherCheckBox")));
            this.NewVoucherTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("NewVoucherTextBlock")));
            this.NewVoucherTextBox = ((System.Windows.Controls.TextBox)(this.FindName("NewVoucherTextBox")));
            this.NewDateCheckBox = ((System.Windows.Controls.CheckBox)(this.FindName("NewDateCheckBox")));
            this.NewDateTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("NewDateTextBlock")));
            this.NewDateDatePicker = ((WorkBook.Client.Controls.CustomDatePicker)(this.FindName("NewDateDatePicker")));
            this.NewTypeCheckBox = ((System.Windows.Controls.CheckBox)(this.FindName("NewTypeCheckBox")));
            this.NewTypeTextBlock = ((System.Windows.Controls.TextBlock)(this.FindName("NewTypeTextBlock")));
            this.NewTypeWba = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("NewTypeWba")));
            this.CancelButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("CancelButton")));
            this.OKButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("OKButton")));
        }
    }
}

#pragma warning restore 1591

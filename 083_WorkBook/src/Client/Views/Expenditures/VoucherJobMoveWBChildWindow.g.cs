#pragma warning disable 1591

namespace WorkBook.Client.Views.Expenditures {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.CustomChildWindow;
    // using WorkBook.Client.Controls.CustomPager; (namespace held by no part)
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.UI.Controls.CustomControls;
    
    
    public partial class VoucherJobMoveWBChildWindow : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow {
        
        internal System.Windows.Controls.Grid LayoutRoot;
        
        internal WorkBook.Client.Controls.WBDataGrid MainCustomDataGrid;
        
        internal WorkBook.Client.Controls.WBDataGridColumns.WBButtonCheckBoxColumn MoveAllDataGridColumn;
        
        internal WorkBook.Client.Controls.WBDataGridColumns.WBDecimalColumn NetMoveColumn;
        
        internal WorkBook.Client.Controls.WBDataGridColumns.WBTextColumn postColumn;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox CustomerAutoCompleteCombobox;
        
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox JobNoAutoCompleteCombobox;
        
        internal WorkBook.Client.Controls.CustomDatePicker PostingDateCustomeDatePicker;
        
        internal System.Windows.Controls.TextBox CommentTextBox;
        
        internal System.Windows.Controls.CheckBox AllCheckBox;
        
        internal WorkBook.Client.Controls.WBButton CancelButton;
        
        internal WorkBook.Client.Controls.WBButton OKButton;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/JobBook/Expenditures/VoucherJobMoveWBChildWi" +
                        "ndow.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.MainCustomDataGrid = ((WorkBook.Client.Controls.WBDataGrid)(this.FindName("MainCustomDataGrid")));
            this.MoveAllDataGridColumn = ((WorkBook.Client.Controls.WBDataGridColumns.WBButtonCheckBoxColumn)(this.FindName("MoveAllDataGridColumn")));
            this.NetMoveColumn = ((WorkBook.Client.Controls.WBDataGridColumns.WBDecimalColumn)(this.FindName("NetMoveColumn")));
            this.postColumn = ((WorkBook.Client.Controls.WBDataGridColumns.WBTextColumn)(this.FindName("postColumn")));
            this.CustomerAutoCompleteCombobox = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("CustomerAutoCompleteCombobox")));
            this.JobNoAutoCompleteCombobox = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("JobNoAutoCompleteCombobox")));
            this.PostingDateCustomeDatePicker = ((WorkBook.Client.Controls.CustomDatePicker)(this.FindName("PostingDateCustomeDatePicker")));
            this.CommentTextBox = ((System.Windows.Controls.TextBox)(this.FindName("CommentTextBox")));
            this.AllCheckBox = ((System.Windows.Controls.CheckBox)(this.FindName("AllCheckBox")));
            this.CancelButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("CancelButton")));
            this.OKButton = ((WorkBook.Client.Controls.WBButton)(this.FindName("OKButton")));
        }
    }
}

#pragma warning restore 1591

/*
 * Child window for editing the SubsSeq held in the SubData dependency property. OK first pushes
 * the description and code text boxes into their bindings, then closes with true only when SubData
 * reports no validation errors, so the dialog stays open while errors remain. Cancel closes with
 * false.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SubSeqDlg : ChildWindow
    {
        public SubsSeq SubData
        {
            get
            {
                return (SubsSeq)GetValue(SubDataProperty);
            }
            set
            {
                SetValue(SubDataProperty, value);
            } 
        }       
        
        /// <summary>
        /// The default is one SubsSeq created once at registration, so every dialog whose SubData
        /// is never set edits that same object.
        /// </summary>
        public static readonly DependencyProperty SubDataProperty =
            DependencyProperty.Register(
            "SubData",
           typeof(SubsSeq), 
            typeof(SubSeqDlg),
            new PropertyMetadata(
                new SubsSeq()
                )
            );
        
        public SubSeqDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.txtDescription.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.txtCode.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            if (SubData.ValidationErrors.Count == 0)
            {
                this.DialogResult = true;
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

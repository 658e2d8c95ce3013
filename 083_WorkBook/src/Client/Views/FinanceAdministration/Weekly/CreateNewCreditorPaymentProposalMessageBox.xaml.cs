using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreateNewCreditorPaymentProposalMessageBox : WBChildWindow
    {
        /// <summary>
        /// InitializeComponent is called, so the XAML markup is loaded into this window.
        /// </summary>
        public CreateNewCreditorPaymentProposalMessageBox()
        {
            InitializeComponent();
        }
    }
}

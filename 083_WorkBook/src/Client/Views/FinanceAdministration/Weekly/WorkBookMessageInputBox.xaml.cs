using System.Windows;
using System.Windows.Controls;
// using WorkBook.UI.Helper; (namespace held by no part)
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    ///<summary>
    /// Date: 4.3.2015
    /// Description: Custom messaage box window
    ///</summary>
    public class CreditorInvoiceEntryNewMessageBox : WBChildWindow
    {        
        ///<summary>
        /// Date: 4.3.2015
        /// Description: Constructor
        ///</summary>
        public CreditorInvoiceEntryNewMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so the constructor builds no visual content.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}

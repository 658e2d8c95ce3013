using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.Common.Security; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controllers; (namespace held by no part)
// using WorkBook.Web.Models; (namespace held by no part)
// using WorkBook.Client.Web.Services; (namespace held by no part)
// using WorkBook.Client.Common.Dates; (namespace held by no part)
// using WorkBook.Client.Common.Exceptions; (namespace held by no part)
// using WorkBook.Client.Common.Logging; (namespace held by no part)
// using WorkBook.Client.Common.CrashReporting; (namespace held by no part)
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views
{
    public partial class UserErrorWindow : WBChildWindow
    {
        /// <summary>
        /// Shows the supplied message if there is one, otherwise the innermost exception's message.
        /// The full exception text, including the stack trace, goes in the details box.
        /// </summary>
        public UserErrorWindow(Exception ex, string message = null)
        {
            InitializeComponent();
            errorMessageTextBlock.Text = message ?? ex.GetBaseException().Message;
            errorDetailsTextBlock.Text = ex.ToString();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }

}

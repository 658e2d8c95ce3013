using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Common.Security;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controllers;
using WorkBook.Web.Models;
using WorkBook.Client.Web.Services;
using WorkBook.Client.Common.Dates;
using WorkBook.Client.Common.Exceptions;
using WorkBook.Client.Common.Logging;
using WorkBook.Client.Common.CrashReporting;
using WorkBook.Client.Resources;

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

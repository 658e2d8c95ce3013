/*
 * Dialog for hours with an OK and a Cancel button. Each handler only sets DialogResult, true for
 * OK and false for Cancel, so the result is the only thing this code reports.
 */
#region Directive

using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using WorkBook.Client.Common.Utilities;
// using WorkBook.Client.ApplicationModel; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Controls.CustomControls;

#endregion

namespace WorkBook.Client.Views.Scheduling
{
    public partial class HoursDlg : WBChildWindow
    {
        public HoursDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A true DialogResult reports that the user accepted.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// A false DialogResult reports that the user cancelled.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Shows a dialog for choosing a resource to add as an approver, with the resource list loaded
 * through a domain context. Pressing OK does not close the dialog itself. It raises AddApprover,
 * and the dialog only closes with a true result once the subscriber calls ApproverAdded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;

namespace WorkBook.Client.Controls
{
    public partial class AddManualApproverDlg : WBChildWindow
    {

        private event EventHandler addApprover;
        public event EventHandler AddApprover { add { addApprover += value; } remove { addApprover -= value; } }

        GeneralApprovalDomainContext domainContext = new GeneralApprovalDomainContext();

        public AddManualApproverDlg(int refId)
        {
            this.refId = refId;

            InitializeComponent();
            // The list is bound before Load is called, so the auto-complete box shows the entities
            // as the asynchronous load fills the set.
            resourceACB.ItemsSource = domainContext.RessWithInitials;
            domainContext.Load(domainContext.GetRessWithInitialsQuery());
        }

        private int refId;

        private int? resourceId;
        public int? ResourceId 
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                // OK is enabled once a resource is chosen. Setting the value back to null leaves
                // the button as it is.
                if (resourceId.HasValue)
                {
                    okBtn.IsEnabled = true;
                }
                NotifyPropertyChanged("ResourceId");
            }
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing is left to the subscriber, which must call ApproverAdded. Without a
            // subscriber, OK throws instead of closing.
            if (addApprover != null)
            {
                addApprover(this, EventArgs.Empty);
            }
            else
            {
                throw new Exception("You have to hook up on the AddApprover event and call ApproverAdded() afterwards.");
            }
        }


        public void ApproverAdded()
        {
            // The WBChildWindow setter disables the window before the base DialogResult setter
            // closes it.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

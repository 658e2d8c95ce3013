/*
 * Dialog that asks for a portal name, then creates an active portal entity for the given default
 * customer and submits it through its own portal context. It closes with a true result only after
 * the submit completes without error; Cancel and Escape close it with false.
 */
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using MimeFen.Silverlight.Core; (namespace held by no part)
using WBLayout = WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class PortalSetupCreateNewDlg : WBChildWindow
    {
        private string newPortalName;
        public string NewPortalName
        {
            get { return newPortalName; }
            set
            {
                this.newPortalName = value;
                this.NotifyPropertyChanged("NewPortalName");
            }
        }

        private int defaultCustId;
        public int DefaultCustId
        {
            get { return defaultCustId; }
            set
            {
                this.defaultCustId = value;
                this.NotifyPropertyChanged("DefaultCustId");
            }
        }

        WBLayout.PortalDomainContext domainContextPortal = new WBLayout.PortalDomainContext();

        /// <summary>
        /// Without an argument DefaultCustId stays 0, and the new portal gets that value. The ID is
        /// assigned before InitializeComponent runs.
        /// </summary>
        public PortalSetupCreateNewDlg(int? inputDefaultCustId = null)
        {
            if (inputDefaultCustId != null)
            {
                this.DefaultCustId = inputDefaultCustId.GetValueOrDefault();
            }

            InitializeComponent();
        }

        // Executes when the user clicks the Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        // Executes when the user clicks the OK button.
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // A missing name or one of two characters or fewer is rejected silently and the dialog
            // stays open; "abc" is the shortest accepted length.
            if (this.NewPortalName == null || this.NewPortalName.Length <= 2)
            {
                return;
            }

            WBLayout.Portal newPortal = new WBLayout.Portal
            {
                PortalName = this.NewPortalName,
                IsActive = true,
                DefaultCustId = this.defaultCustId
            };

            // While the window reports busy, the click is ignored after the entity is built but
            // before it is added to the context.
            if (this.IsBusy)
            {
                return;
            }

            // The portal is added on the client first and then sent to the server; on an error the
            // dialog stays open and the entity is removed from the context again.
            this.domainContextPortal.Portals.Add(newPortal);

            //先客户端增删改，然后调用服务端
            this.domainContextPortal.SubmitChanges().Completed += (s2, e2) =>
                {
                    OperationBase op = s2 as OperationBase;
                    // A submit without error closes the dialog with a true result.
                    if (op.HasError == false)
                    {
                        this.DialogResult = true;
                    }
                    else
                    {
                        this.domainContextPortal.Portals.Remove(newPortal);
                    }
                };

        }

        /// <summary>
        /// Pressing Escape inside the grid closes the dialog the same way as Cancel.
        /// </summary>
        private void Grid_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }
    }
}

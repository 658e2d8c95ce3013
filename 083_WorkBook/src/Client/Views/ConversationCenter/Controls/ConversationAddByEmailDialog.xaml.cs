using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    /// <summary>
    /// Asks for the e-mail address of a person to add to a conversation (in no file of the first commit; written from its
    /// caller). OK looks the address up among the resources the user can reach (GetAllRessForPortalUser; compared without
    /// case and surrounding blanks) and closes with true: User is the resource found, or null when the address is unknown
    /// (the caller then creates a contact with Email).
    /// </summary>
    public partial class ConversationAddByEmailDialog : WBChildWindow
    {
        private readonly ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public ConversationAddByEmailDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The address given (trimmed).
        /// </summary>
        public string Email { get; private set; }

        /// <summary>
        /// The resource with that address, or null when none has it.
        /// </summary>
        public Ress User { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var email = (EmailTextBox.Text ?? string.Empty).Trim();
            if (email.Length == 0)
            {
                EmailTextBox.Focus();
                return;
            }

            IsEnabled = false;
            domainContext.Load(domainContext.GetAllRessForPortalUserQuery()).Completed += (s, e2) =>
            {
                IsEnabled = true;
                var op = (LoadOperation<Ress>)s;
                if (RIAHelper.CheckError(op))
                {
                    return;
                }

                Email = email;
                User = op.Entities.FirstOrDefault(x => x.Email != null && string.Equals(x.Email.Trim(), email, StringComparison.OrdinalIgnoreCase));
                DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}

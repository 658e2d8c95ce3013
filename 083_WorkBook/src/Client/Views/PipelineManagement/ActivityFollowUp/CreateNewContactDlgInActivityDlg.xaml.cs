/*
 * Collects a new contact's name and email and, depending on basic setting 861, checks the email
 * against existing contacts before closing. The OK handler uses the setting to decide whether to
 * check: "2" checks and only warns on a duplicate, "3" checks and rejects a duplicate, and any
 * other value closes the dialog at once. The check runs asynchronously, so in checking modes the
 * dialog result is set only inside the callback of DoesEmailExist.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
    public partial class CreateNewContactDlgInActivityDlg : WBChildWindow
    {
        #region Variables

        PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();

        #endregion

        #region Initialize

        public CreateNewContactDlgInActivityDlg()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void NewContactNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void NewEmailTextBox_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string email = newEmailTextBox.Text;

            bool emailExists = false;
            var showWarningInsteadOfErrorMessage = false;
            var stopSubmitIfEmailExists = false;
            // Only the values "2" and "3" turn the check on; "2" sets both flags, while "3" sets
            // only the stop flag, so duplicates are rejected rather than warned about.
            var basicSetting861 = EnumMessageBasicSettingHelper.GetBasicSetting(861);
            if (basicSetting861 == "2")
            {
                stopSubmitIfEmailExists = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (basicSetting861 == "3")
            {
                stopSubmitIfEmailExists = true;
            }
            if (stopSubmitIfEmailExists)
            {
                // The result arrives later on Completed; OKButton_Click returns right away and the
                // dialog stays open until the callback sets DialogResult.
                var op = this.domainContext.DoesEmailExist(email, 0);
                op.Completed +=
                    (s2, e2) =>
                    {
                        var myOp = s2 as InvokeOperation;
                        // If the sender is not an InvokeOperation, the callback returns without
                        // setting DialogResult and the dialog stays open.
                        if (myOp == null)
                        {
                            return;
                        }
                        emailExists = (bool)myOp.Value;
                        if (emailExists && !showWarningInsteadOfErrorMessage)
                        {
                            // In reject mode the email box is cleared, and the thrown message
                            // exception ends the callback before DialogResult is set, so the
                            // dialog stays open for another address.
                            newEmailTextBox.Text = string.Empty;
                            throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(61705));
                        }
                        else if (emailExists)
                        {
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64685));
                        }

                        // Reached when the email is new, or in warning mode after the warning is
                        // shown, so with setting "2" a duplicate email is still accepted.
                        DialogResult = true;
                        return;
                    };
            }
            else
            {
                DialogResult = true;
                return;
            }
        }
        #endregion
    }
}

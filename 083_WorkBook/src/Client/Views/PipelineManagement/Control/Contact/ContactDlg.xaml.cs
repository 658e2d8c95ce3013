/*
 * Dialog for entering a new contact, bound to its own Ress through DataContext. OK first requires
 * a non-empty contact person, then checks the email for duplicates depending on the DuplicateEmail
 * basic setting. That check is async, so the dialog closes from the call's completion callback.
 * Escape and Cancel close it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.PipelineManagement;
// using WorkBook.Infrastructure.MVVM; (namespace held by no part)
using WorkBook.Server.Services;
using Ress = WorkBook.Server.Services.PipelineManagement.Ress;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class ContactDlg : WBChildWindow
    {
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();

        /// <summary>
        /// Only a getter is exposed, so the entered values are always read from this instance.
        /// </summary>
        private Ress currentRess = new Ress();
        public Ress CurrentRess
        {
            get
            {
                return currentRess;
            }
        }

        public ContactDlg()
        {
            InitializeComponent();

            this.DataContext = this;

            this.KeyUp += new System.Windows.Input.KeyEventHandler(ContactDlg_KeyUp);
        }

        void ContactDlg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// A failed validation leaves the dialog open with no server call.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool isValid = validate();

            if (!isValid)
            {
                return;
            }

            string emailToCheck = CurrentRess.Email;

            bool emailExists = false;
            bool showWarningInsteadOfErrorMessage = false;

            bool checkForDuplicateEmail = false;

            // Holds the DuplicateEmail setting. "2" checks and only warns, "3" checks and blocks,
            // and any other value skips the check and closes at once.
            string duplicatePhoneNumberFieldsStr = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicSettingCodeEnum.DuplicateEmail);

            if (duplicatePhoneNumberFieldsStr == "2") //No
            {
                checkForDuplicateEmail = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (duplicatePhoneNumberFieldsStr == "3") //Yes
            {
                checkForDuplicateEmail = true;
            }

            if (checkForDuplicateEmail)
            {
                // DialogResult is set inside this callback, so the dialog stays open until the
                // server answers.
                domainContext.DoesEmailExist(emailToCheck, 0).Completed += (s2, e2) =>
                {
                    if (!(s2 is InvokeOperation<Boolean>))
                        return;

                    emailExists = (s2 as InvokeOperation<Boolean>).Value;

                    // In blocking mode the email is emptied and an exception is thrown from the
                    // callback, so DialogResult is never set and the dialog stays open.
                    if (emailExists && !showWarningInsteadOfErrorMessage)
                    {
                        CurrentRess.Email = String.Empty;
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)BasicSettingCodeEnum.DuplicateEmailAddressError));
                    }

                    if (emailExists)
                    {
                        // In warning mode the message is shown and the dialog still closes with
                        // true.
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage((int)BasicSettingCodeEnum.DuplicateEmailAddressWarning));
                    }

                    this.DialogResult = true;
                };
            }
            else
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void cbContactType_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // If a user is changing Contact Type via an arrow key, then we stay in the comboBox
            cbContactType.Focus();
        }

        /// <summary>
        /// Only the contact person box is checked. Empty text fails and gets the configured
        /// message, while text of only spaces passes.
        /// </summary>
        private bool validate()
        {
            bool valid = true;

            string emptyErrorMessage = EnumMessageBasicSettingHelper.GetMessage((int)BasicSettingCodeEnum.ContactPersonError);
            ValidationHelper.Validate(ContactPersonTextBox,
                (ContactPersonTextBox.Text == string.Empty),
                emptyErrorMessage,
                ref valid
            );

            return valid;
        }

    }
}

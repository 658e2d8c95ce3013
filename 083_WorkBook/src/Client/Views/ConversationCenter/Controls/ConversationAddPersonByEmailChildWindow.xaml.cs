/*
 * Dialog that creates a new contact under a chosen parent resource and can tie it to a
 * conversation. Picking a resource type reloads the parent picker from the shared domain context.
 * The user then enters a name and e-mail and submits with the button or Enter. On submit the code
 * re-reads the text boxes, checks the e-mail loosely and asks the server to create the contact. It
 * then uploads any picked picture for the new id, marks the conversation dirty, broadcasts an
 * update and closes with a true result. Portal users get both pickers locked, with type and parent
 * preset from their account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationAddPersonByEmailChildWindow : WBChildWindow
    {
        private ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        /// <summary>
        /// Set by ResourcePicture_Click; while null, SubmitContact skips the upload and closes as
        /// soon as the contact is created.
        /// </summary>
        private IBaseFile ressImgFile;

        private int? _resourceTypeId;
        public int? ResourceTypeId
        {
            get { return _resourceTypeId; }
            // A non-null type clears the chosen parent, disables the parent picker and reloads it
            // for that type; assigning null only stores the value.
            set
            {
                _resourceTypeId = value;
                if (value != null)
                {
                    ContactParentId = 0;
                    this.ResourcesACB.IsEnabled = false;
                    LoadParentResACB();
                }
            }
        }

        public int _contactParentId;
        /// <summary>
        /// Id of the parent resource the contact is created under; 0 means none chosen, and
        /// Button_Click will not submit until it is above 0.
        /// </summary>
        public int ContactParentId
        {
            get { return _contactParentId; }
            set
            {
                _contactParentId = value;
                NotifyPropertyChanged("ContactParentId");
            }
        }

        public bool keepNotEnabled = false;
        public bool KeepNotEnabled
        {
            get { return keepNotEnabled; }
            set
            {
                keepNotEnabled = value;
                NotifyPropertyChanged("KeepNotEnabled");
            }
        }


        public int newContactId;

        public int NewContactId
        {
            get { return newContactId; }
            set
            {
                newContactId = value;
                NotifyPropertyChanged("NewContactId");
            }
        }


        public string _contactName;

        public string ContactName
        {
            get { return _contactName; }
            set
            {
                _contactName = value;
                NotifyPropertyChanged("ContactName");
            }
        }

        public string _contactEmail;

        public string ContactEmail
        {
            get { return _contactEmail; }
            // Null or empty passes silently; any other value lacking '@' or '.' shows a warning
            // but is still stored, so SubmitContact repeats the check.
            set
            {
                if(!string.IsNullOrEmpty(value))
                {
                    if (!value.Contains('@') || !value.Contains('.'))
                    {
                        WorkBookMessageInputBox.Show("Must be a valid e-mail");
                    }
                }
                
                _contactEmail = value;
                NotifyPropertyChanged("ContactEmail");
            }
        }

        private int? conversationId;

        public ConversationAddPersonByEmailChildWindow(int? conversationId)
        {
            this.conversationId = conversationId;
            InitializeComponent();
            var res_type_list = EnumMessageBasicSettingHelper.GetEnumDescr(54);

            this.ResourceTypeACB.ItemsSource = res_type_list;
            this.ResourceTypeACB.Focus();
            this.ResourcesACB.ItemsSource = domainContext.QuickSearhResourceDatas;
            this.ResourcesACB.IsEnabled = false;

            if (MainPage.Instance.CurrentAccount.PortalUser == true)
            {
                this.ResourceTypeACB.IsEnabled = false;
                this.ResourcesACB.IsEnabled = false;

                // Order matters: setting the type resets ContactParentId to 0 and starts the load,
                // so the account's parent must be assigned afterwards; without ParentResId it
                // stays 0.
                this.ResourceTypeId = 3;
                this.ContactParentId = MainPage.Instance.CurrentAccount.ParentResId.HasValue ? MainPage.Instance.CurrentAccount.ParentResId.Value : 0;
            }
        }

        public string _contactFileLocation;
        public string ContactFileLocation
        {
            get { return _contactFileLocation; }
            set
            {
                _contactFileLocation = value;
                NotifyPropertyChanged("ContactFileLocation");
            }
        }

        //Load parent drop down 
        private void LoadParentResACB()
        {
            domainContext.QuickSearhResourceDatas.Clear();
            domainContext.Load<QuickSearhResourceData>(domainContext.GetQuickSearchResourceDataForConversationsByResourceTypeIdQuery(ResourceTypeId.GetValueOrDefault())).Completed += (s2, e2) =>
            {
                // Runs when the query returns. The picker is enabled and focused only if a type is
                // selected and KeepNotEnabled is false, and portal users keep it disabled. The
                // drop-down opens by itself only while no parent is chosen.
                if (this.ResourcesACB != null && this.ResourcesACB.ItemsSource != null)
                {
                    if (this.ResourceTypeACB.SelectedItem != null && KeepNotEnabled == false)
                    {
                        this.ResourcesACB.IsEnabled = !MainPage.Instance.CurrentAccount.PortalUser;
                        if (ContactParentId == 0)
                        {
                            this.ResourcesACB.IsDropDownOpen = true;
                        }
                        this.ResourcesACB.Focus();
                    }
                }
            };
        }

        /// <summary>
        /// Validates Form
        /// </summary>
        private void SubmitContact()
        {
            // Pushes the boxes' current text into ContactName and ContactEmail first, so text not
            // yet committed by losing focus, as when Enter is pressed inside the e-mail box, is
            // what gets checked and sent.
            ContactNameTextBlock.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            ContactEmailTextBlock.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            if(!string.IsNullOrEmpty(ContactEmail))
            {
                // Aborts with no message of its own; the warning was already shown by the
                // ContactEmail setter during UpdateSource.
                if (!ContactEmail.Contains('@') || !ContactEmail.Contains('.'))
                {
                    return;                    
                }
            }

            // Disabling the window blocks a second submit while the call runs; it is re-enabled
            // only on error, since success closes the dialog.
            this.IsEnabled = false;
            domainContext.ResCreateNewContact(ContactParentId,  ContactName, ContactEmail, conversationId).Completed += (s2, e2) =>
            {
                if (((InvokeOperation)s2).HasError)
                {
                    ((InvokeOperation)s2).MarkErrorAsHandled();
                    WorkBookMessageInputBox.Show(((InvokeOperation)s2).Error.Message);
                    this.IsEnabled = true;
                    return;
                }

                InvokeOperation<int> returnedRess = s2 as InvokeOperation<int>;
                NewContactId = returnedRess.Value;

                if (ressImgFile != null)
                {
                    var resId = ((InvokeOperation<int>)s2).Value;
                    // The conversation notification and closing wait for the upload callback, so
                    // the picture is stored against the new id first.
                    ResourceImageHelper.UploadPicture(resId, true, ressImgFile, () =>
                    {
                        if (conversationId.HasValue)
                        {
                            ConversationHelper.SetAsDirty(conversationId.Value);
                            ConversationHelper.NotifyAboutEvent(conversationId, null, null, ConversationNotificationType.Update);
                        }
                        this.DialogResult = true;
                    });
                }
                else
                {
                    if (conversationId.HasValue)
                    {
                        ConversationHelper.SetAsDirty(conversationId.Value);
                        ConversationHelper.NotifyAboutEvent(conversationId, null, null, ConversationNotificationType.Update);
                    }
                    this.DialogResult = true;
                }
            };
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The button needs a parent above 0, while the Enter path in
            // ContactEmailTextBlock_KeyDown calls SubmitContact without this check.
            if (ContactParentId > 0)
                SubmitContact();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ContactEmailTextBlock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                SubmitContact();
            }
        }

        private void ResourcePicture_Click(object sender, RoutedEventArgs e)
        {
            IOHelper.OpenFile("Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp", delegate(IBaseFile file)
            {
                // A cancelled pick passes null and keeps any earlier picture; only the name is
                // shown, the file itself is held for the upload.
                if (file != null)
                {
                    ressImgFile = file;
                    this.ContactFileLocation = file.Name;
                }
            });
        }
    }
}

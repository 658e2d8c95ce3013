/*
 * Lets the user choose a resource type, then a parent resource of that type, then a contact under
 * that parent, and returns the chosen contact in SelectedRess when OK is pressed. Each property
 * setter drives the next step: a new type clears parent and contact and reloads the parent list, a
 * new parent reloads the contacts, and every change re-raises OkButtonEnabled. For the Company
 * type the contact controls are hidden and the parent alone is enough to enable OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Common;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Views.Documents
{
    public partial class ConvertEmailToTicketChangeAuthorDlg : WBChildWindow
    {
        /// <summary>
        /// Set by OkButton_Click to the Ress selected in ContactACB, or null when none is selected,
        /// for the caller to read after the dialog closes.
        /// </summary>
        public Ress SelectedRess;

        private int? _resourceTypeId;
        private int? _contactParentId;
        private int? _contactId;

        public int? ResourceTypeId 
        { 
            get{ return _resourceTypeId;} 
            set
            {
                _resourceTypeId = value;

                // Choosing the Company type hides the contact picker and shows the employee text;
                // any other type shows the contact picker.
                if (value != null)
                {
                    if (value == (int)EnumExt.RessResourceType.Company && value != null)
                    {
                        if (ContactACB != null)
                        {
                            ContactACB.Visibility = Visibility.Collapsed;
                            contactTxt.Visibility = Visibility.Collapsed;
                            parentResourceTxt.Visibility = Visibility.Collapsed;
                            employeeTxt.Visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        if (ContactACB != null)
                        {
                            ContactACB.Visibility = Visibility.Visible;
                            contactTxt.Visibility = Visibility.Visible;
                            parentResourceTxt.Visibility = Visibility.Visible;
                            employeeTxt.Visibility = Visibility.Collapsed;
                        }
                    }
                    
                    // Clearing the parent through its setter loads no contacts, because that
                    // setter only loads for a non-null value.
                    ContactParentId = null;
                    ContactId = null;

                    LoadParentResACB();

                    // The contact box stays disabled until a parent is chosen and LoadContactsACB
                    // enables it.
                    this.ContactACB.IsEnabled = false;
                }

                this.NotifyPropertyChanged("ResourceTypeId"); 
                this.NotifyPropertyChanged("OkButtonEnabled"); 
            }
        }
        
        public int? ContactParentId
        { 
            get{ return _contactParentId;} 
            set
            {
                _contactParentId = value;

                if (value != null)
                {
                    // load the cbb for Contacts, which belong to the  parent resource
                    if (ResourceTypeId != null)
                    {
                        LoadContactsACB();
                    }
                }

                this.NotifyPropertyChanged("ContactParentId");
                this.NotifyPropertyChanged("OkButtonEnabled"); 
            }
        }
        
        public int? ContactId 
        { 
            get{ return _contactId;} 
            set
            {
                _contactId = value;

                this.NotifyPropertyChanged("ContactId"); 
                this.NotifyPropertyChanged("OkButtonEnabled"); 
            }
        }


        /// <summary>
        /// Non-company types need type, parent and contact; Company needs type and parent only.
        /// E.g. type Company, parent 5, contact null gives true; another type with the same values
        /// gives false.
        /// </summary>
        public bool OkButtonEnabled
        {
            get
            {
                if (ResourceTypeId != null && ContactParentId != null && ContactId != null && ResourceTypeId != (int)EnumExt.RessResourceType.Company)
                    return true;

                if (ResourceTypeId != null && ResourceTypeId == (int)EnumExt.RessResourceType.Company && ContactParentId != null)
                    return true;

                return false;
            }
        }

        private MailImportDomainContext domainContext = new MailImportDomainContext();

        public ConvertEmailToTicketChangeAuthorDlg()
        {
            InitializeComponent();
            
            // Both boxes show entity sets of the context, so later loads into those sets fill the
            // boxes without resetting ItemsSource.
            ParentResourceACB.ItemsSource = this.domainContext.Ress1s;
            ContactACB.ItemsSource = this.domainContext.Resses;

            List<WorkBook.Server.Services.Authentication.EnumDescr> enumDescrList = EnumMessageBasicSettingHelper.GetEnumDescr(54);
            ResourceTypeACB.ItemsSource = enumDescrList;

            ResourceTypeACB.Focus();
            
            // Parent and contact boxes stay disabled until a resource type is chosen.
            ParentResourceACB.IsEnabled = false;   
            ContactACB.IsEnabled = false;   
        }
        
        private void LoadParentResACB()
        {
            // The parent box is enabled when the request completes, whether or not it succeeded.
            this.domainContext.Refresh<Ress1>(this.domainContext.GetParentResourcesForACBQuery((int)this.ResourceTypeId)).Completed += (s2, e2) =>
            {
                this.ParentResourceACB.IsEnabled = true;
            };
        }

        private void LoadContactsACB()
        {
            this.ContactACB.IsEnabled = true;
            // Cleared first so contacts of the previous parent do not remain in the shared set
            // alongside the new ones.
            this.domainContext.Resses.Clear();
            this.domainContext.Load<Ress>(this.domainContext.GetRessForContactACBQuery((int)this.ContactParentId)).Completed += (s2, e2) =>
            {
                // Exactly one contact is selected automatically; zero or several leave ContactId
                // null, which keeps OK disabled for non-company types.
                if (this.domainContext.Resses != null && this.domainContext.Resses.Count == 1)
                {
                    this.ContactId = this.domainContext.Resses.First().RessID;
                }
                else
                {
                    this.ContactId = null;
                }
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedRess = ContactACB.SelectedItem as Ress;
            // For Company the contact id is cleared, since only the parent counts for that type.
            if (ResourceTypeId == (int)EnumExt.RessResourceType.Company)
            {
                this.ContactId = null;
            }

            DialogResult = true;
        }
    }
}

/*
 * Collects a name, an optional e-mail and an optional picture for a new contact on an invoice and
 * submits them through JobInvoiceContactAddNew. The constructor starts loading quick-search
 * resources and binds them to the resource box, and the picture button only stores the chosen
 * file. On submit, the server call's return value is used as the new resource id for the picture
 * upload. The window closes after that upload finishes, or at once if no picture was chosen.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Server.Services.Search;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.FileWrapper;

namespace WorkBook.Client.Views.Invoice
{
    public partial class AddInvoiceContact : WBChildWindow
    {
        public int ContactParentId
        {
            get { return _contactParentId; }
            set
            {
                _contactParentId = value;
                NotifyPropertyChanged("ContactParentId");
            }
        }
        private IBaseFile ressImgFile;
        public int NewResourceId;

        public int _contactParentId;
        public string ContactName
        {
            get { return _contactName; }
            set
            {
                _contactName = value;
                NotifyPropertyChanged("ContactName");
            }
        }
        public string _contactName;

        public string ContactEmail
        {
            get { return _contactEmail; }
            set
            {
                if (!value.Contains('@') || !value.Contains('.'))
                {
                    throw new Exception("Must be a valid e-mail");
                }

                _contactEmail = value;
                NotifyPropertyChanged("ContactEmail");
            }
        }
        public string _contactEmail;

        public string ContactFileLocation
        {
            get { return _contactFileLocation; }
            set
            {
                _contactFileLocation = value;
                NotifyPropertyChanged("ContactFileLocation");
            }
        }
        public string _contactFileLocation;
        private int InvoiceId;

        private SearchDomainContext searchDomainContext = new SearchDomainContext();
        private JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();

        public AddInvoiceContact(int invoiceId, int customerId)
        {
            this.InvoiceId = invoiceId;
            this.ContactParentId = customerId;
            InitializeComponent();
            // The resource load is not awaited; the auto-complete box is bound to the entity set,
            // which fills when the load completes.
            searchDomainContext.Load(searchDomainContext.GetQuickSearchResourceDataForConversationsQuery());
            this.ResourcesACB.ItemsSource = this.searchDomainContext.QuickSearhResourceDatas;
        }
        private void SubmitContact()
        {
            // Pushes the name box text into ContactName before it is sent.
            this.ContactNameTextBlock.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            // An empty or whitespace e-mail is allowed; any other value must contain both '@' and
            // '.', or nothing is submitted.
            if (!String.IsNullOrWhiteSpace(this.ContactEmail))
            {
                if (!this.ContactEmail.Contains('@') || !this.ContactEmail.Contains('.'))
                {
                    return;
                }
            }
            // Disabling the window blocks a second submit; it is enabled again only if the call
            // fails.
            IsEnabled = false;
            domainContext.JobInvoiceContactAddNew(InvoiceId, ContactName, ContactEmail).Completed += (s2, e2) =>
            {
                if (((OperationBase)s2).HasError)
                {
                    IsEnabled = true;
                    return;
                }
                DialogResult = true;
                if (this.ressImgFile != null)
                {
                    // The invoke's return value is taken as the new resource's id, which the
                    // picture upload needs.
                    NewResourceId = (int)((InvokeOperation)s2).Value;
                    ResourceImageHelper.UploadPicture(
                            NewResourceId,
                            false,
                            ressImgFile,
                            delegate
                            {
                                this.Close();
                            });
                }
                else
                {
                    this.Close();
                }
            };
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            SubmitContact();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ContactEmailTextBlock_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the e-mail text to the property first, so the setter's check runs
            // before SubmitContact reads it.
            if (e.Key == Key.Enter)
            {
                ((TextBox)sender).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                SubmitContact();
            }
        }

        private void ResourcePicture_Click(object sender, RoutedEventArgs e)
        {
            IOHelper.OpenFile("Picture (*.png,*.jpg,*.bmp) |*.png;*.jpg;*.bmp",
                new Action<IBaseFile>(file =>
                {
                    // A cancelled file dialog gives null, which keeps the earlier picture choice.
                    if (file != null)
                    {
                        this.ressImgFile = file;
                        this.ContactFileLocation = file.Name;
                    }
                }));
        }
    }
}

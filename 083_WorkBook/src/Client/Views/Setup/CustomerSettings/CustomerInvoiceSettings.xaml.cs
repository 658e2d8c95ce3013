/*
 * Edits one customer's invoice settings and saves them automatically. The constructor starts
 * loading every invoice template into the domain context. Setting CustId reloads the customer, or
 * only marks the view dirty while it is inactive. The loaded customer fills the template box from
 * that invoice list, and any property change on the customer submits pending context changes right
 * away. A template can be chosen from a sidebar or by typing an id, and both paths end in
 * OnAddInvoiceTemplate.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    // The settings' invoice template entity (the namespace WorkBook.Client.Views.Invoice would hide it).
    using Invoice = WorkBook.Server.Services.Setup.CustomerSettings.Invoice;

    public partial class CustomerInvoiceSettings
    {
        private InvoiceSettingDomainContext domainContext;
        private int? custId;
        private Cust currentCustomer;
        private BatchLoader loader;

        public CustomerInvoiceSettings()
        {
            InitializeComponent();
            domainContext = new InvoiceSettingDomainContext();
            // Keeps IsBusy in step with loads and submits; see domainContext_PropertyChanged.
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            //重置当前客户相关信息
            domainContext.Invoices.Clear();

            // No Completed handler is attached, so later template lookups only see invoices that
            // have arrived by the time they run.
            loader = new BatchLoader(domainContext);
            loader.Add(domainContext.GetInvoicesQuery());
            loader.Execute();
        }
      

        public int? CustId
        {
            get { return custId; }
            set
            {
                // Assigning the same id again does nothing, so no reload and no dirty flag.
                if (custId != value)
                {
                    custId = value;
                    NotifyPropertyChanged("CustId");
                    if (IsActive)
                    {
                        OnLoadData(true);
                    }
                    else
                    {
                        IsDirty = true;
                    }
                }
            }
        }

        public Cust CurrentCustomer
        {
            set
            {
                currentCustomer = value;
                // Each non-null customer gets a PropertyChanged subscription, so its edits reach
                // CurrentCustomer_PropertyChanged and are submitted. A null value is stored
                // without notifying.
                if (currentCustomer != null)
                {
                    currentCustomer.PropertyChanged += CurrentCustomer_PropertyChanged;
                    NotifyPropertyChanged("CurrentCustomer");
                }
            }
            get { return currentCustomer; }
        }
        
        protected override void OnLoadData(bool isReload)
        {   //是否开启数字发票
            // The digital invoice grid is shown only when this setting is exactly "1". Any other
            // value, including empty, collapses it.
            var isEnableEEnable = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetBasicSetting((int)EnumMessageBasicSetting.DigitalInvoice);
            this.CustomerDigitalInvoiceGrid.Visibility = isEnableEEnable == "1" ? Visibility.Visible : Visibility.Collapsed;
            // With no CustId nothing is loaded, and the previous CurrentCustomer stays.
            if (CustId != null)
            {
                LoadCustomer(CustId.Value);

            }
          
        }

        private void LoadCustomer(int custId)
        {
            // Clearing first means the completed handler's FirstOrDefault can only pick the
            // customer from this query.
            domainContext.Custs.Clear();
            domainContext.Load(domainContext.GetCustByIdQuery(custId)).Completed += OnGetCustByIdCompleted;
        }

        private void OnGetCustByIdCompleted(object sender, EventArgs e)
        {
            var operation = sender as OperationBase;

            // On error nothing is assigned, and the earlier customer and template text stay as
            // they were.
            if (!operation.CheckError(false))
            {
                CurrentCustomer = domainContext.Custs.FirstOrDefault();
             
                if (CurrentCustomer != null)
                {
                    // The null check on TemplateInvoiceId keeps a customer with no template from
                    // matching an invoice; a missing match shows the stored id and keeps the
                    // template.
                    var template = domainContext.Invoices.Where(i => i.InvoiceID == CurrentCustomer.TemplateInvoiceId && CurrentCustomer.TemplateInvoiceId != null).FirstOrDefault();
                    if (template != null)
                    {
                        // A match goes through the same path as a user choice, so the box and
                        // TemplateInvoiceId are set together, for example id 42 and text "42".
                        OnAddInvoiceTemplate(template);
                    }
                    else
                    {
                        this.InvoiceIdTextBox.Text = "" + CurrentCustomer.TemplateInvoiceId;
                    }
                }
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OnUpdateInvoiceSettingCompleted(object sender, EventArgs e)
        {
            (sender as OperationBase).CheckError(false);
        }


        private void CurrentCustomer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The IsSubmitting check stops a second submit from starting while one is in flight.
            // Edits made during it stay pending until the next property change.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnUpdateInvoiceSettingCompleted;
                OnSubmitChanged(this, "Setup/CustomerSettings/CustomerInvoiceSettings");
            }
        }

        private void OnGotoSidebar(object sender, RoutedEventArgs e)
        {
            var sidebar = WorkBook.UI.Controls.Sidebars.SidebarFactory.CreateSidebar(
                    new WorkBook.UI.Controls.Sidebars.SidebarType { Class = typeof(AddInvoiceTemplateSibar) }, LayoutRoot) as AddInvoiceTemplateSibar;

            // A sidebar that is new, or reused but hidden, is initialised again.
            if (!sidebar.HasActived || sidebar.Visibility == Visibility.Collapsed)
            {
                sidebar.InitializeSidebar("Add invoice template", WorkBook.Client.Controls.Time.JobSelector.AddJobSidebarMode.AddJob, WebContext.Current.User.UserID, null);
                // The handler is attached only on first activation, so a reused sidebar does not
                // call OnAddInvoiceTemplate more than once.
                if (!sidebar.HasActived)
                {
                    sidebar.AddInvoiceTemplate += OnAddInvoiceTemplate;
                }
            }

            WorkBook.UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(sidebar);
        }

        private void OnAddInvoiceTemplate(Invoice invoice)
        {
            // Changing TemplateInvoiceId fires the customer's PropertyChanged, which submits the
            // change. A null invoice clears both the id and the box.
            if (invoice != null)
            {
                this.CurrentCustomer.TemplateInvoiceId = invoice.InvoiceID;
                this.InvoiceIdTextBox.Text = "" + this.CurrentCustomer.TemplateInvoiceId;
            }
            else
            {
                this.CurrentCustomer.TemplateInvoiceId = null;
                this.InvoiceIdTextBox.Text = "";
            }
        }

        private void OnAddInvoiceTemplateTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            TextBox keyDownTxt = sender as TextBox;
            // Tab and Enter both commit the typed id. Other keys only edit the text.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                IsIvoiceIdValid(keyDownTxt.Text);
            }
        }

        private void IsIvoiceIdValid(string text)
        {
            Invoice template = null;
            // The lookup reads InvoiceIdTextBox rather than the text argument and only searches
            // invoices already loaded.
            if (Client.Common.Utilities.GUI.IsNumber(text))
            {
                template = domainContext.Invoices
                    .Where(item => item.InvoiceID == Convert.ToInt32(InvoiceIdTextBox.Text.Trim())).FirstOrDefault();
            }
            // Empty text clears the template. Non-numeric text, or an id with no loaded invoice,
            // only shows the message and leaves the template as it was. For example "abc" or an
            // unknown id shows the message, and "" clears.
            if (template != null || string.IsNullOrEmpty(text))
            {
                OnAddInvoiceTemplate(template);
            }
            else
            {
                WorkBook.Client.Controls.WorkBookMessageInputBox msgBox = new WorkBook.Client.Controls.WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.IsNotValid), WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information);
                msgBox.Show();

            }
        }

        private void InvoiceIdTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box commits its text the same way as Enter or Tab.
            TextBox lostTxt = sender as TextBox;
            IsIvoiceIdValid(lostTxt.Text);
        }

    }
}

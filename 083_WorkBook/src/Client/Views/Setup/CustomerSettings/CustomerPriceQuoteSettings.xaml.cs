/*
 * Edits one customer's price quote settings and saves every change as soon as the domain context
 * reports pending changes. Setting CustId, or loading an active view, batch-loads all job prices
 * together with the customer. When the batch finishes, the customer becomes the DataContext, and
 * the quote text boxes, the quote-required combo box, the template box and the delete button all
 * read and write through it. A failed submit rejects the local changes. Templates come from a
 * sidebar or from an id typed and confirmed with Enter.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CustomerPriceQuoteSettings
    {
        private PriceQuoteDomainContext domainContext;
        /// <summary>
        /// Created again by each OnLoadData call, and nothing is loaded until then.
        /// </summary>
        private BatchLoader loader;

        private int? custId;
        private Currency currentCurrency;

        public CustomerPriceQuoteSettings()
        {
            InitializeComponent();
            domainContext = new PriceQuoteDomainContext();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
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
        
        public Currency CurrentCurrency
        {
            set
            {
                currentCurrency = value;
                // Notifies even when the value is null or unchanged.
                NotifyPropertyChanged("CurrentCurrency");
            }
            get { return currentCurrency; }
        }
        
      
        protected override void OnLoadData(bool isReload)
        {

            if (CustId != null)
            {
                // Clearing before the batch lets the template lookup in OnBatchLoaderDone see only
                // the prices from this load.
                domainContext.JobPrices.Clear();

                loader = new BatchLoader(domainContext);
                loader.Add(domainContext.GetJobPriceQuery());
                loader.Add(domainContext.GetCustByIdQuery(CustId.Value));
                loader.Execute().Completed += OnBatchLoaderDone;

                // Fills the quote-required choices from enum descriptions. Selecting one writes
                // its EnumVal in OnPriceRequiredComboBoxSelectionChanged.
                PriceRequiredComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)WorkBook.Client.Helper.EnumMessageBasicSetting.Override_or_require_quote);

            }
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Matches on the current custId field, so a CustId changed during the batch finds no
            // customer and the DataContext is left as it was.
            Cust cust = domainContext.Custs.Where(x => x.CustId == custId).SingleOrDefault();
            if (cust != null)
            {
                this.DataContext = cust;
                // Passes null when the customer has no template or the id has no loaded price,
                // which leaves the template box empty.
                OnAddPriceTemplate(domainContext.JobPrices.Where(item => item.PriceId == cust.TemplatePriceId && cust.TemplatePriceId != null).FirstOrDefault());
            }
        }

        private void OnGetCurrencyByCurrencyIDQueryCompleted(object sender, System.EventArgs e)
        {
            if (!(sender as OperationBase).CheckError(false))
            {
                CurrentCurrency = (sender as LoadOperation<Currency>).Entities.SingleOrDefault();
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
            // Submits only on a HasChanges notification while changes exist, so an edit that makes
            // the context dirty starts a save.
            if (domainContext.HasChanges && e.PropertyName == "HasChanges")
            {
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    OperationBase operation = s2 as OperationBase;
                    if (operation.HasError)
                    {
                        // A failed save returns the entities to their last loaded values, which
                        // also clears HasChanges.
                        domainContext.RejectChanges();
                    }
                };
            }
        }

        //无JOB报价
        private void OnPriceRequiredComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote.Cust cust = this.DataContext as WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote.Cust;
            if (cust != null)
            {
                var priceRequired = PriceRequiredComboBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr;
                // Writes are skipped while the context is loading or submitting, so a selection
                // made then is not stored on the customer.
                if (priceRequired != null && !domainContext.IsSubmitting && !domainContext.IsLoading)
                    cust.QuoteRequired = priceRequired.EnumVal;
            }
        }

        private void OnTextBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                TextBoxFocus(sender);
            }
        }

        private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            TextBoxFocus(sender);
        }

        /// <summary>
        /// Copies a text box's text into the matching customer property when the user presses Enter
        /// or leaves the box. Names not listed are ignored, and a box whose DataContext is not a
        /// Cust is not handled.
        /// </summary>
        private void TextBoxFocus(object sender)
        {
            TextBox txt = sender as TextBox;
            Cust cust = txt.DataContext as Cust;
            switch (txt.Name)
            {
                case "custQuoteTitleTextBox":
                    cust.QuoteTitle = custQuoteTitleTextBox.Text;
                    break;
                case "custQuoteIntroductionTextBox":
                    cust.QuoteIntroduction = custQuoteIntroductionTextBox.Text;
                    break;
                case "custQuoteCommentTextBox":
                    cust.QuoteComment = custQuoteCommentTextBox.Text;
                    break;
            }
        }

        private void OnAddPriceTemplateTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            TextBox priceTemplateTxt = sender as TextBox;
            // Only Enter commits. Empty or non-numeric text, or an id with no loaded price, shows
            // the message and leaves the template unchanged. Removing a template goes through
            // deleteTemplate_Click.
            if (e.Key == Key.Enter)
            {
                JobPrice t = null;
                if (Client.Common.Utilities.GUI.IsNumber(priceTemplateTxt.Text))
                {
                    // The lookup reads PriceTemplateTextBox instead of the sender and only
                    // searches prices already loaded.
                    t = domainContext.JobPrices
                        .Where(item => item.PriceId == Convert.ToInt32(PriceTemplateTextBox.Text.Trim())).FirstOrDefault();
                }
                if (t != null)
                {
                    OnAddPriceTemplate(t);
                }
                else
                {
                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.IsNotValid), MessageBoxButtons.OK, MessageBoxType.Information);
                    msgBox.Show();

                }
            }
        }

        private void OnGotoSidebar(object sender, RoutedEventArgs e)
        {
            var sidebar = (AddPriceTemplateSidebar)WorkBook.UI.Controls.Sidebars.SidebarFactory.CreateSidebar(
                    new WorkBook.UI.Controls.Sidebars.SidebarType { Class = typeof(AddPriceTemplateSidebar) }, LayoutRoot) as AddPriceTemplateSidebar;

            // A sidebar that is new, or reused but hidden, is initialised again. The handler below
            // is attached only on first activation, so it is not added twice.
            if (!sidebar.HasActived || sidebar.Visibility == Visibility.Collapsed)
            {
                sidebar.InitializeSidebar("Add price template", WorkBook.Client.Controls.Time.JobSelector.AddJobSidebarMode.AddJob, WebContext.Current.User.UserID, null);
                if (!sidebar.HasActived)
                {
                    sidebar.AddPriceTemplate += OnAddPriceTemplate;
                }
            }

            WorkBook.UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(sidebar);
        }

        private void OnAddPriceTemplate(JobPrice price)
        {
            // Clearing first leaves the box empty when price is null.
            PriceTemplateTextBox.Text = string.Empty;
            
            if (price != null)
            {
                // Shows id and title, for example price 12 titled "Standard" as "12 - Standard".
                PriceTemplateTextBox.Text = price.PriceId.ToString() + " - " + price.PriceTitle;

                Cust cust = this.DataContext as Cust;
                // The id is written only while the context is idle. That write marks the context
                // dirty, and OnDomainContextPropertyChanged then submits it.
                if (cust != null && !domainContext.IsSubmitting && !domainContext.IsLoading)
                {
                    cust.TemplatePriceId = price.PriceId;
                }
            }
        }

        private void deleteTemplate_Click(object sender, RoutedEventArgs e)
        {
            Cust cust = this.DataContext as Cust;
            if (cust != null)
            {
                // Does nothing when no template is set or while the context is busy. Otherwise
                // clearing the id starts the same automatic save.
                if (cust.TemplatePriceId != null && !domainContext.IsSubmitting && !domainContext.IsLoading)
                {
                    cust.TemplatePriceId = null;
                    PriceTemplateTextBox.Text = string.Empty;
                }
            }
        }
    }
}

/*
 * Shows the debtors linked to one customer resource in an editable grid. From it the user can
 * link, unlink, mark a debtor as primary, create a debtor from the customer, or jump to a debtor's
 * receivables account. Nothing is queried until the control's Loaded event has fired; after that,
 * changing CustId, CurrentRessID or ResourceChanged re-queries the debtors through one shared
 * domain context. The resource ID picked during loading is kept in a field and reused by the link,
 * unlink, primary and create actions. Grid cell edits are submitted straight away, and the
 * control's busy state follows the context's loading and submitting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Selvovo;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Views.Selvovo.BasicData;
using WorkBook.Client.Helper;
// using WorkBook.Client.Resources.Selvovo; (namespace held by no part)
using WorkBook.Client.Views.Invoice;
// The grid's entity (the resource book's Debtor control of Selvovo.BasicData has the same name).
using Debtor = WorkBook.Server.Services.Selvovo.Debtor;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class DebtorTab : BaseUserControlView
    {
        #region variables

        /// <summary>
        /// Set only in OnLoadData, from CustId or from the parent search item. Until that runs it
        /// is 0, and the link, unlink, primary and create actions pass whatever value it holds.
        /// </summary>
        int resourceID;

        /// <summary>
        /// One context serves every query, submit and invoke call in this control, so its Debtors
        /// set is what the grid shows.
        /// </summary>
        BasicDataDomainContext domainContext = new BasicDataDomainContext();

        #endregion variables

        /// <summary>
        /// current resource
        /// </summary>
        public int? CurrentRessID
        {
            set
            {
                // The old value is kept so that a reload happens only when a non-null value
                // differs from it and the first load has already run. The load itself reads CustId
                // or the parent search item, not this property.
                int? oldValue = currentRessID;
                currentRessID = value; 
                NotifyPropertyChanged("CurrentRessID"); 

                // get data if a new customer has been selected and the current view has been already activated
                if (value != null)
                    if (oldValue != value && !base.IsLoadFirstTime)
                        OnLoadData(true);
            }
            get { return currentRessID; }
        }

        int? currentRessID;

        /// <summary>
        /// Customer ID
        /// </summary>
        public int? CustId
        {
            set
            {
                // Assigning the same value again does nothing. A new non-null ID reloads once the
                // first load has run, while null is stored without a reload.
                if (custId != value)
                {
                    custId = value;
                    NotifyPropertyChanged("CustId");

                    // get data if a new customer has been selected and the current view has been already activated
                    if (!base.IsLoadFirstTime && value != null)
                        OnLoadData(true);
                }
            }
            get { return custId; }
        }

        int? custId;

        /// <summary>
        /// Set by the Loaded handler; while it is false OnLoadData returns at once, so property
        /// changes made earlier trigger no query.
        /// </summary>
        bool isLoaded;
        bool resourceChanged;

        #region con-/destructor

        public DebtorTab()
        {
            this.InitializeComponent();

            domainContext.PropertyChanged += domainContext_PropertyChanged;

            Loaded += (s, e) =>
                          {
                              isLoaded = true;

                              // When the company's sales tax method is VAT, the VAT column is
                              // filled and shown. When the method ID is below VAT, the sales tax
                              // code column is shown instead, and for any higher ID this handler
                              // shows neither. The loads are asynchronous, and each column is
                              // bound to the entity set that its load fills.
                              if (MainPage.Instance.CurrentCompany.SalesTaxMethodID == (int)CompanyEnumeration.SalesTaxMethodEnum.VAT)
                              {
                                  domainContext.Load<ArpVat>(domainContext.GetArpVATDebitorQuery());
                                  ((WBAutoCompleteColumn)this.debtorGrid["colVAT"]).ItemsSource = domainContext.ArpVats;
                                  ((WBAutoCompleteColumn)this.debtorGrid["colVAT"]).Visibility = Visibility.Visible;
                              }
                              if (MainPage.Instance.CurrentCompany.SalesTaxMethodID < (int)CompanyEnumeration.SalesTaxMethodEnum.VAT)
                              {
                                  domainContext.Load<SalesTaxCode>(domainContext.GetSalesTaxCodesQuery());
                                  ((WBAutoCompleteColumn)this.debtorGrid["colSalesTax"]).ItemsSource = domainContext.SalesTaxCodes;
                                  ((WBAutoCompleteColumn)this.debtorGrid["colSalesTax"]).Visibility = Visibility.Visible;
                              }
                          };

            // Both account-name columns are excluded from user customization of the grid.
            DataGridColumnProperties.SetAllowCustomization((WBTextColumn)this.debtorGrid["ArpAccNameTextColumn"], false);
            DataGridColumnProperties.SetAllowCustomization((DataGridTemplateColumn)this.debtorGrid["arpAccNameColumn"], false);
        }

        #endregion con-/destructor

        #region eventsCathcers
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any load or submit in progress, including the tax-code loads, keeps the control
            // busy.
            this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }
        #endregion eventsCathcers
        
        public bool ResourceChanged
        {
            // Every assignment reloads, even when the value is unchanged or false.
            set { resourceChanged = value;
            NotifyPropertyChanged("ResourceChanged");
            OnLoadData(true);
            }
            get { return resourceChanged; }
        }

        private void Operation_Completed(object sender, EventArgs e)
        {
            OperationBase operation = sender as OperationBase;

            // Shared completion handler for unlink and set-primary: the operation is checked
            // through RIAHelper, then the data is loaded again through the base class.
            RIAHelper.CheckError(operation, false);

            base.LoadData();
        }

        private void AddNewCoupling_Click(object sender, RoutedEventArgs e)
        {
            bool isSave = true;
            if (isSave == true)
            {
                isSave = false;


                // The popup gets the current company, the stored resourceID and true. The grid is
                // reloaded whenever the popup closes, without looking at its result.
                AddLinkDebtorPopup addLinkDebtorDialog = new AddLinkDebtorPopup(MainPage.Instance.CurrentCompany.CompID, resourceID, true);
                addLinkDebtorDialog.Closed += DebtorPopup_Closed;
                addLinkDebtorDialog.Show();

                isSave = true;
            }
        }

        private void DebtorPopup_Closed(object sender, EventArgs e)
        {
            LoadData();
        }

        private void DeleteCoupling_Click(object sender, RoutedEventArgs e)
        {
            // Unlinking needs a Debtor row to be selected; otherwise the user is only asked to
            // select one.
            if(debtorGrid.SelectedItem is WorkBook.Server.Services.Selvovo.Debtor)
            {
                var msgBoxDelete = new WorkBookMessageInputBox("Remove the selected link?", "Please confirm", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // Lets the message row of the box take the remaining height.
                msgBoxDelete.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                msgBoxDelete.Closed += MsgBoxDelete_Closed;
                msgBoxDelete.Show();

            }
            else
            {
                WorkBookMessageInputBox.Show("Please select an item in the grid.");
            }
        }
        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            var s = sender as WorkBookMessageInputBox;
            // Cancel leaves the link in place. The selection is read when the box closes, so the
            // debtor removed is whichever row is selected at that moment.
            if (s.MessageBoxResult == MessageBoxResult.OK)
            {
                int debtorId = (debtorGrid.SelectedItem as Debtor).DebtorID;

                domainContext.RemoveCustomerDebtorLink(resourceID, debtorId).Completed += Operation_Completed;

            }
        }

        private void SetPrimary_Click(object sender, RoutedEventArgs e)
        {
            if (debtorGrid.SelectedItem is WorkBook.Server.Services.Selvovo.Debtor)
            {
                // The primary debtor is set right away, without asking for confirmation.
                int debtorId = (debtorGrid.SelectedItem as Debtor).DebtorID;
                domainContext.SetPrimaryDebtor(resourceID, debtorId).Completed += Operation_Completed;


            }
            else
            {
                WorkBookMessageInputBox.Show("Please select an item in the grid.");
            }
        }

        private void CreateFromCustomer_Click(object sender, RoutedEventArgs e)
        {
            var msgBoxCreate = new DebtorFromCustomerCreationDialog(resourceID, MainPage.Instance.CurrentCompany.CompID, MainPage.Instance.CurrentCompany.SalesTaxMethodID);
            msgBoxCreate.Closed += MsgBoxCreate_Closed;
            msgBoxCreate.Show();

        }
        private void MsgBoxCreate_Closed(object sender, EventArgs e)
        {
            var close = sender as DebtorFromCustomerCreationDialog;
            // Only a confirmed dialog reloads; a cancelled one leaves the grid as it is.
            if (close.DialogResult == true)
            {
                base.LoadData();
            }
        }

        /// <summary>
        /// GetData from DB (or with bool isReload from DomainContext)
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (isLoaded == false)
                return;

            // Marking the first load as done lets later CustId and CurrentRessID changes trigger
            // reloads; IsDirty is set on every load.
            base.IsLoadFirstTime = false;
            base.IsDirty = true;

            ResourcebookSearchList parentControl;
            // An explicit CustId wins over the parent's selection: CustId 15 loads the debtors of
            // resource 15, whatever is selected in the search list.
            if (CustId != null)
            {
                resourceID = CustId.GetValueOrDefault();
                // Clearing first keeps debtors of a previously shown resource out of the shared
                // set while the new query runs.
                domainContext.Debtors.Clear();
                domainContext.Load<Debtor>(domainContext.GetDebtorsQuery(CustId.GetValueOrDefault()));
                debtorGrid.ItemsSource = domainContext.Debtors;
                return;
            }

            parentControl = this.FindParent(typeof(ResourcebookSearchList)) as ResourcebookSearchList;
            // The parent's current item is used only when it is a customer. Any other resource
            // type leaves both the grid and resourceID unchanged.
            if (parentControl.CurrentSearchItem != null && parentControl.CurrentSearchItem.ResourceTypeId == (int)ResourcebookEnumeration.ResourceTypeEnum.Customer)
            {
                resourceID = parentControl.CurrentSearchItem.ResourceId;
                domainContext.Debtors.Clear();
                domainContext.Load<Debtor>(domainContext.GetDebtorsQuery(resourceID));
                debtorGrid.ItemsSource = domainContext.Debtors;
            }
        }

        // user wants to jump to the connected accounttreceivable
        private void btnGotoDebtorList_Click(object sender, EventArgs e)
        {
            // The button's data context is expected to be the row's debtor; clicks from anything
            // else are ignored.
            WBButton button = sender as WBButton;

            if (button == null)
                return;

            WorkBook.Server.Services.Selvovo.Debtor debtor = button.DataContext as WorkBook.Server.Services.Selvovo.Debtor;
            if (debtor == null)
                return;

            // The server resolves the receivables account ID from the debtor's customer ID and
            // debtor ID. If the operation reports an error, nothing happens.
            domainContext.GetDebtorArpAccountBasedOnCustomerId(debtor.CustId, debtor.DebtorID).Completed += (s2, e2) =>
                {
                    InvokeOperation<int> operation = s2 as InvokeOperation<int>;

                    if (operation.HasError || operation.Value == null)
                        return;

                    int accID = operation.Value;

                    // Check the access rights before navigation
                    if (((App)Application.Current).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > 0)
                    {
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable?arpAccId=" + accID, null);
                    }

                };
        }

        private void debtorGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end while a load or submit is running are not sent now. They stay pending
            // in the context until a later cell edit ends while it is idle.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            if (domainContext.HasChanges)
            {
                // Committing the grid edit first moves the current edit into the entity before the
                // context's changes are submitted.
                debtorGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}

/*
 * Shows and edits the debtors linked to one customer resource in a grid backed by a single domain
 * context. The resource comes either from CustId or from the parent Selvovo's current resource. It
 * is stored in resourceID when loading, so the add, remove, set-primary and create-from-customer
 * actions all act on the resource loaded last. Completed remove and set-primary operations, the
 * closing of the add popup and an accepted creation dialog all call LoadData. In-grid edits are
 * submitted straight away when the context is idle, and the context's loading and submitting flags
 * drive IsBusy.
 */
#region Imported Namespaces

using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Client.Views.Invoice;
using WorkBook.Server.Services.Selvovo;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class DebtorCustomerView : BaseUserControlView
    {
        /// <summary>
        /// One context serves both loads and submits; its PropertyChanged, wired in the
        /// constructor, keeps IsBusy true while either is in progress.
        /// </summary>
        private BasicDataDomainContext domainContext = new BasicDataDomainContext();
        /// <summary>
        /// Resource the debtor actions apply to; it is 0 until OnLoadData has found a resource, and
        /// it keeps its old value when OnLoadData finds none.
        /// </summary>
        private int resourceID;

        public DebtorCustomerView()
        {
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        private bool resourceChanged = false;

        public bool ResourceChanged
        {
            get { return resourceChanged; }
            // Acts as a trigger: every set, even with the same value, raises the notification and
            // reloads.
            set
            {
                resourceChanged = value;
                NotifyPropertyChanged("ResourceChanged");
                OnLoadData(true);
            }
        }

        private int? custId;

        public int? CustId
        {
            get { return custId; }
            set
            {
                // Only a real change reloads; while the view is inactive, the change is just
                // recorded in IsDirty instead of loading.
                if (custId != value)
                {
                    custId = value;
                    NotifyPropertyChanged("CustId");
                    if (IsActive)
                        OnLoadData(true);
                    else
                        IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Shared completion handler for remove and set-primary; RIAHelper.CheckError is given the
        /// operation, and LoadData runs afterwards whether or not it reported an error.
        /// </summary>
        private void Operation_Completed(object sender, EventArgs e)
        {
            OperationBase operation = sender as OperationBase;
            RIAHelper.CheckError(operation);
            LoadData();
        }

        private void AddNewCoupling_Click(object sender, RoutedEventArgs e)
        {
            bool razorCheck = true;
            if (razorCheck)
            {
                razorCheck = false;
                // The popup gets the current company, the resource loaded last and true; closing
                // it reloads whatever its outcome.
                AddLinkDebtorPopup popup = new AddLinkDebtorPopup(MainPage.Instance.CurrentCompany.CompID, resourceID, true);
                popup.Closed += new EventHandler(DebtorPopup_Closed);
                popup.Show();
                razorCheck = true;
            }
        }

        private void DebtorPopup_Closed(object sender, EventArgs e)
        {
            LoadData();
        }

        private void DeleteCoupling_Click(object sender, RoutedEventArgs e)
        {
            if (debtorGrid.SelectedItem is Debtor)
            {
                WorkBookMessageInputBox delQ = new WorkBookMessageInputBox("Remove the selected link?", "Please confirm", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // Star-sizing the first row lets the message row take the box's remaining height.
                delQ.LayoutRoot.RowDefinitions[0].Height = new GridLength(1.0, GridUnitType.Star);
                // Removal happens only in the Closed handler, after the user has answered.
                delQ.Closed += new EventHandler(MsgBoxDelete_Closed);
                delQ.Show();

            }
            else
            {
                WorkBookMessageInputBox.Show("Please select an item in the grid.");
            }
        }

        private void MsgBoxDelete_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox delQ = sender as WorkBookMessageInputBox;
            if (delQ.MessageBoxResult == MessageBoxResult.OK)
            {
                // The grid selection is read again when the box closes, so the link removed is the
                // one selected at that moment.
                Debtor relation = debtorGrid.SelectedItem as Debtor;
                domainContext.RemoveCustomerDebtorLink(resourceID, relation.DebtorID).Completed += Operation_Completed;
            }
        }

        private void SetPrimary_Click(object sender, RoutedEventArgs e)
        {
            if (debtorGrid.SelectedItem is Debtor)
            {
                Debtor relation = debtorGrid.SelectedItem as Debtor;
                // Unlike removal, setting the primary debtor asks for no confirmation.
                domainContext.SetPrimaryDebtor(resourceID, relation.DebtorID).Completed += Operation_Completed;
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select an item in the grid.");
            }
        }

        private void CreateFromCustomer_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is given the resource loaded last, the current company and that company's
            // sales tax method.
            DebtorFromCustomerCreationDialog createDialog = new DebtorFromCustomerCreationDialog(resourceID, MainPage.Instance.CurrentCompany.CompID, MainPage.Instance.CurrentCompany.SalesTaxMethodID);
            createDialog.Closed += MsgBoxCreate_Closed;
            createDialog.Show();
        }

        private void MsgBoxCreate_Closed(object sender, EventArgs e)
        {
            DebtorFromCustomerCreationDialog createDialog = sender as DebtorFromCustomerCreationDialog;
            // Only an accepted dialog reloads; a cancelled or unset result leaves the grid as it
            // is.
            if (createDialog.DialogResult == true && createDialog.DialogResult != null)
            {
                LoadData();
            }
        }

        /// <summary>
        /// An explicit CustId takes precedence; otherwise the current resource of the parent
        /// Selvovo is used, and only when its RessourceType is 3. With neither, the grid
        /// keeps its previous contents.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Example: CustId 42 sets resourceID to 42 and loads GetDebtorsQuery(42), whatever the
            // parent Selvovo shows.
            if (CustId != null)
            {
                resourceID = (int)CustId;
                // Clearing first keeps the debtors of the previous resource out of the grid; Load
                // is asynchronous, so the grid bound to the Debtors set fills in when the results
                // arrive.
                domainContext.Debtors.Clear();
                domainContext.Load(domainContext.GetDebtorsQuery((int)CustId));
                debtorGrid.ItemsSource = domainContext.Debtors;
            }
            else
            {
                // FindParent returning null is not checked, so this view has to sit inside a
                // Selvovo when CustId is null.
                Selvovo ress = this.FindParent(typeof(Selvovo)) as Selvovo;

                // Anything other than a current resource of RessourceType 3 also leaves resourceID
                // at its old value.
                if (ress.CurrentResource != null && ress.CurrentResource.RessourceType == 3)
                {
                    resourceID = ress.CurrentResource.RessourceID;
                    domainContext.Debtors.Clear();
                    domainContext.Load(domainContext.GetDebtorsQuery(resourceID));
                    debtorGrid.ItemsSource = domainContext.Debtors;
                }
            }
        }

        private void debtorGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits that end during a load or submit are not sent here; their pending changes stay
            // in the context and go out with the next edit that ends while it is idle.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;

            if (domainContext.HasChanges)
            {
                // CommitEdit ends the grid's edit before SubmitChanges sends all pending changes
                // of the context.
                debtorGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}

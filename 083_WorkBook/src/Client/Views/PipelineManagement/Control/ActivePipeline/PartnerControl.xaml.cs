/*
 * Shows a pipeline's partner and that partner's contacts in two auto-complete boxes, and opens a
 * dialog for editing partners. Loading is a chain of async steps: the pipeline is loaded, then the
 * partner list, then the contacts of the pipeline's partner. Each step starts only in the
 * completion handler of the step before. Picking another partner reloads only the contacts. Two
 * domain contexts share one PropertyChanged handler, which keeps IsBusy current and submits
 * pending changes once neither context is loading or submitting.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.PipelineManagement.Dialogs; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement;
// using WorkBook.Server.Services.PipelineManagement.Status; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class PartnerControl : BaseUserControlView
    {
        /// <summary>
        /// Zero means no pipeline is set, and OnLoadData then loads nothing.
        /// </summary>
        private int pipeLineId;

        private Pipeline _currentPipeline;

        /// <summary>
        /// Pipelines come from domainContext, while partners and contacts come from
        /// resourceListDomain. Both feed the same PropertyChanged handler.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        private RessourceListDomainContext resourceListDomain = new RessourceListDomainContext();

        public PartnerControl()
        {
            InitializeComponent();

            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.resourceListDomain.PropertyChanged += this.OnDomainContextPropertyChanged;
        }

        /// <summary>
        /// Setting the id does not load anything. LoadData has to run afterwards for the new
        /// pipeline to show.
        /// </summary>
        public int PipeLineId
        {
            get { return pipeLineId; }
            set
            {
                if (this.pipeLineId != value)
                {
                    this.pipeLineId = value;
                }
            }
        }

        public Pipeline CurrentPipeline
        {
            get { return _currentPipeline; }
            set
            {
                _currentPipeline = value;
                NotifyPropertyChanged("CurrentPipeline");
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (this.PipeLineId != 0)
            {
                // Clearing first leaves only this query's result in Pipelines, which the Count ==
                // 1 test and the later Single() call rely on.
                domainContext.Pipelines.Clear();
                domainContext.Load(domainContext.GetPipelineByPipelineIdQuery(PipeLineId)).Completed += OnGetPipelineByPipelineIdCompleted;
            }
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either context is loading or submitting. Submits are attempted only once
            // both contexts are idle.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || this.resourceListDomain.IsLoading || this.resourceListDomain.IsSubmitting;
            if (!IsBusy && domainContext.HasChanges)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }

            if (!this.IsBusy)
            {
                // Pending changes in Ressources are cleared rather than submitted. Only after that
                // is resourceListDomain checked for changes to submit.
                if (this.resourceListDomain.Ressources.HasChanges)
                {
                    this.resourceListDomain.Ressources.Clear();
                }

                if (this.resourceListDomain.HasChanges)
                {
                    RIAHelper.SubmitChangesAndHandleErrors(this.resourceListDomain);
                }
            }
        }


        private void OnPartnerCustomAutoCompleteBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a newly added selection that is a Ressource reloads contacts. Clearing the box
            // adds nothing, so the contact box keeps its last items.
            if (e.AddedItems.Count > 0)
            {
                Ressource selectedPartner = this.PartnerCustomAutoCompleteBox.SelectedItem as Ressource;
                if (selectedPartner != null)
                {
                    this.resourceListDomain.Ressources.Clear();
                    this.resourceListDomain.Load(this.resourceListDomain.GetContactsQuery(selectedPartner.RessourceID)).Completed += this.OnGetContactsQueryCompleted;
                }
            }
        }

        /// <summary>
        /// Second step of the chain. It fills the partner box and then loads contacts for the
        /// partner stored on the pipeline.
        /// </summary>
        private void OnGetPartnersQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.PartnerCustomAutoCompleteBox.ItemsSource = (sender as LoadOperation<Ressource>).Entities;

                // Single() requires exactly one pipeline, which holds because this step only
                // starts after Count == 1 was seen. Ressources holds the partners just loaded, so
                // a PartnerId of 7 selects the partner with RessourceID 7 and loads its contacts.
                // If nothing matches, the contact box stays as it was.
                Ressource partner = this.resourceListDomain.Ressources.FirstOrDefault(r => r.RessourceID == this.domainContext.Pipelines.Single().PartnerId);
                if (partner != null)
                {
                    this.resourceListDomain.Ressources.Clear();
                    this.resourceListDomain.Load(this.resourceListDomain.GetContactsQuery(partner.RessourceID)).Completed += this.OnGetContactsQueryCompleted;
                }
            }
        }

        /// <summary>
        /// First step of the chain. With zero or several pipelines the chain stops here, and
        /// CurrentPipeline keeps its old value.
        /// </summary>
        private void OnGetPipelineByPipelineIdCompleted(object sender, EventArgs e)
        {
            if (domainContext.Pipelines.Count == 1)
            {
                CurrentPipeline = domainContext.Pipelines.Single();

                this.resourceListDomain.Ressources.Clear();
                this.resourceListDomain.Load(this.resourceListDomain.GetPartnersQuery()).Completed += this.OnGetPartnersQueryCompleted;
            }
        }

        /// <summary>
        /// Last step of the chain. It is also reached from a manual partner selection.
        /// </summary>
        private void OnGetContactsQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.ContactCustomAutoCompleteBox.ItemsSource = (sender as LoadOperation<Ressource>).Entities;
            }
        }

        /// <summary>
        /// Closing the dialog reruns LoadData whatever its result, so edits made there show up in
        /// both boxes.
        /// </summary>
        private void OnEditPartners(object sender, RoutedEventArgs e)
        {
            PartnerEditDialog dialog = new PartnerEditDialog();
            dialog.Closed += (ds, de) =>
            {
                this.LoadData();
            };

            dialog.Show();
        }

    }


    public partial class PartnerEditDialog : ChildWindow
    {
        /// <summary>
        /// Lists partners in a grid filtered by the name box and submits each cell edit when it
        /// ends. It has its own context, so its edits are sent apart from the control that opened
        /// it.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();

        public PartnerEditDialog()
        {
            InitializeComponent();
            grdContactList.ItemsSource = domainContext.Resses;
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            LoadData();
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and raises Closed, which PartnerControl
            // handles by reloading.
            this.DialogResult = true;
        }

        private void OnSearchClick(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        private void OnContactNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                LoadData();
            }
        }

        private void OnClearClick(object sender, RoutedEventArgs e)
        {
            // An empty name reloads the list without a filter text.
            txtName.Text = string.Empty;
            LoadData();
        }

        private void LoadData()
        {
            // Clearing before the load keeps the grid, which is bound to Resses, limited to the
            // current filter's results.
            domainContext.Resses.Clear();
            domainContext.Load(domainContext.GetPartnerEditListQuery(txtName.Text))
                .Completed += new EventHandler(PartnerEdit_Completed);
        }

        private void PartnerEdit_Completed(object sender, EventArgs e)
        {
            // Errors are only reported; the grid keeps whatever was loaded.
            RIAHelper.CheckError(sender as OperationBase);
        }

        private void ContactListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            grdContactList.CommitEdit();

            // If a load or submit is still running, this edit is not sent now; it goes out once
            // the context is idle again.
            RIAHelper.SubmitChangesAndHandleErrors(domainContext, OnSubmitCompleted);
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The context reports the end of a load or submit before it applies the results, so
            // the held-back edit is sent from the dispatcher.
            if (e.PropertyName == "IsSubmitting" || e.PropertyName == "IsLoading")
            {
                Dispatcher.BeginInvoke(() => RIAHelper.SubmitChangesAndHandleErrors(domainContext, OnSubmitCompleted));
            }
        }

        private void OnSubmitCompleted(SubmitOperation op)
        {
            // A rejected edit is rolled back, so it is not sent again when the context is idle.
            if (op.HasError)
            {
                domainContext.RejectChanges();
            }
        }
    }
}

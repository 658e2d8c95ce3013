/*
 * Runs a child window that creates a new active pipeline under one parent resource, for the
 * current company. The constructor sets the company, which loads dimensions and currencies and
 * then asks for a suggested currency. Setting the resource loads its contact persons. It also asks
 * for the parent resource, whose reply fills the name and icon and then loads pipeline indexes to
 * propose a title. OK copies the form into the shared PipelineForDetail, re-fetches and validates
 * dimensions, calls MakeNewPipelineForDetail, then reloads the resource's pipelines to pick up the
 * new id before closing with DialogResult true.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Media.Imaging;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class CreateNewPipeLineForSubPages : WBChildWindow
    {
        /// <summary>
        /// One context serves every load here, and LoadData binds the combo boxes to its entity
        /// sets, so each Clear followed by a Load shows only the fresh results.
        /// </summary>
        private PipelineManagementDomainContext pipeDomainContext = new PipelineManagementDomainContext();
        /// <summary>
        /// The same instance goes to the dimension tab when the company changes and to the server
        /// on OK, so both work on one object.
        /// </summary>
        private PipelineForDetail newPipelineDetail = new PipelineForDetail();
        private int companyID;

        public int CompanyID
        {
            get { return companyID; }
            set
            {
                companyID = value;
                NotifyPropertyChanged("CompanyID");
                // Each company change reloads user-defined dimensions and currencies, so the
                // currency suggestion is requested again for the new company.
                companyChanged();
            }
        }

        private int? contactId = null;
        public int? ContactId
        {
            get { return contactId; }
            set
            {
                contactId = value;
                NotifyPropertyChanged("ContactId");
            }
        }

        /// <summary>
        /// Read once when the window is built; GetEmployeesQueryCompleted uses it to preselect the
        /// logged-in user as responsible employee.
        /// </summary>
        private int uid = WebContext.Current.User.UserID;

        private int empId;
        public int EmpId
        {
            get { return empId; }
            set
            {
                empId = value;
                NotifyPropertyChanged("EmpId");
            }
        }

        private int? currencyId;
        public int? CurrencyId
        {
            get { return currencyId; }
            set
            {
                currencyId = value;
                NotifyPropertyChanged("CurrencyId");
                // Every set, including the null written after a failed or unmatched suggestion,
                // re-runs currency validation, so the combo shows an error whenever no currency is
                // chosen.
                CurrencyComboBox_SelectionChanged();
            }
        }

        public CreateNewPipeLineForSubPages(int pipelineIdInput, int resourceIdInput)
        {
            this.InitializeComponent();
            // Company is set first because its setter already uses dimensionSettingsTab, which
            // InitializeComponent has created by this point.
            this.CompanyID = MainPage.Instance.CurrentCompany.CompID;
            this.PipeLineId = pipelineIdInput;
            this.ResourceId = resourceIdInput;

            // The reply to this call starts the chain that fills the parent name and icon and then
            // the proposed title.
            this.pipeDomainContext.GetSpecicPipelineResourceListBasedOnRessId(resourceIdInput).Completed += GetPipelineParentResource_Completed;
            this.LoadData();
            this.dimensionSettingsTab.GetAllDimensionsOnce(2);
        }
        
        /// <summary>
        /// It is the input used to load pipeline details, and after a successful create it is
        /// overwritten with the new pipeline's id for the caller to read.
        /// </summary>
        public int PipeLineId { get; set; }

        private int resourceId;
        public int ResourceId
        {
            get { return resourceId; }
            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
                this.resourceChanged(value);
                // Forwarded so the dimension tab works with the same parent resource as this
                // window.
                this.dimensionSettingsTab.ResourceId = value;
            }
        }
        
        /// <summary>
        /// Binding to the context's entity sets means loaded entities appear in the combos without
        /// further code.
        /// </summary>
        private void LoadData()
        {
            this.CompanyComboBox.ItemsSource = this.pipeDomainContext.GetCompanyListResults;
            this.ResponsibleComboBox.ItemsSource = this.pipeDomainContext.EmpLists;
            this.contactComboBox.ItemsSource = this.pipeDomainContext.RessSimples;
            this.CurrencyComboBox.ItemsSource = this.pipeDomainContext.Currencies;

            // Empty set Initialized
            this.pipeDomainContext.GetCompanyListResults.Clear();
            this.pipeDomainContext.Load<GetCompanyListResult>(this.pipeDomainContext.GetCompanyListQuery());

            // Empty set Initialized
            this.pipeDomainContext.PipelineDetails.Clear();
            this.pipeDomainContext.Load<PipelineDetail>(this.pipeDomainContext.GetPipeLineDetailQuery(this.PipeLineId));

            // Empty set Initialized
            this.pipeDomainContext.EmpLists.Clear();
            // Its completion preselects the current user once the employee list has arrived.
            this.pipeDomainContext.Load<EmpList>(this.pipeDomainContext.GetEmployeesQuery()).Completed+= GetEmployeesQueryCompleted;
        }

        /// <summary>
        /// Clears the chosen contact, reloads the contact persons of the resource and, when exactly
        /// one comes back, selects it; otherwise the user must pick one.
        /// </summary>
        private void resourceChanged(int resourceId)
        {
            this.ContactId = null;
            this.pipeDomainContext.RessSimples.Clear();
            this.pipeDomainContext.Load<RessSimple>(this.pipeDomainContext.GetContactPersonsQuery(resourceId)).Completed += delegate(object s2, System.EventArgs e2)
            {
                if (this.pipeDomainContext.RessSimples.Count() == 1)
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        this.ContactId = 
                            this.pipeDomainContext.RessSimples.FirstOrDefault().RessID;
                    });
            };
        }

        private void GetPipelineParentResource_Completed(object sender, System.EventArgs e)
        {
            // A failed or non-matching operation leaves name and icon untouched and also skips the
            // index load, so no title is proposed.
            var op = sender as InvokeOperation;
            if (op == null || op.HasError)
            {
                return;
            }
            var ressSimple = op.Value as RessSimple;
            if (ressSimple != null)
            {
                parentResourceName.Text = ressSimple.RessNavn;
                if (ressSimple.RessTypeID == 3)
                {
                    parentResourceImage.Source = new BitmapImage(new System.Uri("/Workbook.SharedResources;component/Resources/PipelineCustomer_16.png", System.UriKind.Relative));
                }
                else
                {
                    parentResourceImage.Source = new BitmapImage(new System.Uri("/Workbook.SharedResources;component/Resources/PipelineTargetCircle_16.png", System.UriKind.Relative));
                }
            }
            else
            {
                parentResourceName.Text = "";
                parentResourceImage.Source = new BitmapImage();
            }
            // Indexes load only after parentResourceName is set, because the proposed title is
            // built from that text.
            this.pipeDomainContext.PipelineIndexes.Clear();
            this.pipeDomainContext.Load<PipelineIndex>(this.pipeDomainContext.GetPipelineIndexByResourceIdQuery(this.ResourceId)).Completed += this.OnGetPipelineIndexCompleted;
        }
        
        private void GetCurrencies()
        {
            this.pipeDomainContext.Currencies.Clear();
            this.pipeDomainContext.Load<Currency>(this.pipeDomainContext.GetCurrenciesQuery()).Completed += GetCurrenciesCompleted;;
        }

        private void GetCurrenciesCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
                return;

            // The suggestion is asked for only after the currency list has loaded, so its id can
            // be matched against that list; an id missing from it gives null.
            var getSuggestedPipelineCompanyCurrencyOp = this.pipeDomainContext.GetSuggestedPipelineCurrency(ResourceId, CompanyID);
            getSuggestedPipelineCompanyCurrencyOp.Completed += (s2, e2) =>
            {
                var op = s2 as InvokeOperation<int?>;

                if (op == null || op.HasError)
                {
                    this.CurrencyId = null;
                    return;
                }

                var currency = pipeDomainContext.Currencies.FirstOrDefault(c => c.CurrencyID == op.Value);

                this.Dispatcher.BeginInvoke(() =>
                    {
                        if (currency != null)
                        {
                            this.CurrencyId = currency.CurrencyID;
                        }
                        else
                        {
                            this.CurrencyId = null; 
                        }
                    });
            };
        }

        private void GetEmployeesQueryCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }

            // Finds the employee entry whose EmpId equals the logged-in user id; if there is none,
            // the responsible combo is left unset.
            var empList = pipeDomainContext.EmpLists.Where(c => c.EmpId == uid).FirstOrDefault();
            if (empList == null)
            {
                return;
            }

            this.Dispatcher.BeginInvoke(() =>
                {
                    this.EmpId = empList.EmpId;
                });
        }

        private void OnGetPipelineIndexCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
                return;

            // The next index is the last loaded entry's Index plus one, or 1 when none exist. For
            // example, with a last Index of 4 the title becomes "<parent name>, Pipeline 5".
            int pipleineIndex = 0;
            if (this.pipeDomainContext.PipelineIndexes.Count > 0)
            {
                pipleineIndex = this.pipeDomainContext.PipelineIndexes.LastOrDefault().Index + 1;
            }
            else
            {
                pipleineIndex = 1; //Start from 1
            }

            this.TitleTextBox.Text = string.Format("{0}, {1} {2}", parentResourceName.Text, "Pipeline", pipleineIndex);
        }
       
        private void companyChanged()
        {
            this.dimensionSettingsTab.LoadUserDefinedDimensions(CompanyID, 2, this.newPipelineDetail);
            this.GetCurrencies();
        }

        /// <summary>
        /// Called from the CurrencyId setter rather than from a combo event. It raises or clears
        /// the combo's validation message to match the value.
        /// </summary>
        private void CurrencyComboBox_SelectionChanged()
        {
            if (!this.CurrencyId.HasValue)
            {
                this.CurrencyComboBox.SetValidation("You need to select a currency.");
                this.CurrencyComboBox.RaiseValidationError();
                return;
            }
            
            this.CurrencyComboBox.ClearValidationError();
        }

        /// <summary>
        /// Title, company, resource and employee are copied before the currency check. With no
        /// currency the method returns while the window is still enabled, and only the validation
        /// message tells the user why.
        /// </summary>
        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.newPipelineDetail.Title = this.TitleTextBox.Text;
            this.newPipelineDetail.CompId = this.CompanyID;
            this.newPipelineDetail.ResourceId = this.ResourceId;
            this.newPipelineDetail.ResponsibleEmpId = this.EmpId;
            if (this.CurrencyId == null) { return; }
            this.newPipelineDetail.CurrencyId = this.CurrencyId.GetValueOrDefault();
            this.newPipelineDetail.ContactResourceId = this.ContactId;

            // Stays disabled until a failed validation, a failed create or the final reload
            // enables it again, which blocks a second submit.
            this.IsEnabled = false;

            // Id 0 marks the detail as new for MakeNewPipelineForDetail.
            this.newPipelineDetail.PipelineId = 0;
            this.newPipelineDetail.IsActive = true;
            
            // Dimension definitions are refreshed on each OK, so validation checks against the
            // server's current set. On failure the dimensions tab is shown and the window is
            // enabled for correction.
            this.pipeDomainContext.Refresh<DimensionPipeline>(this.pipeDomainContext.GetDimensionsQuery()).Completed += (s2, e2) =>
            {
                if (!this.dimensionSettingsTab.ValidatePipelineDimensions(this.pipeDomainContext.DimensionPipelines))
                {
                    this.MainTabControl.SelectedItem = this.dimensionTabItem;
                    this.IsEnabled = true;
                    return;
                }
                this.pipeDomainContext.MakeNewPipelineForDetail(newPipelineDetail)
                        .Completed += this.SubmitChanges_Completed;
            };
        }

      
        /// <summary>
        /// After a successful create, reloads the resource's pipelines so the new id can be read.
        /// After a failed one, only re-enables the window.
        /// </summary>
        private void SubmitChanges_Completed(object sender, System.EventArgs e)
        {
            if (!((InvokeOperation)sender).HasError)
            {
                this.pipeDomainContext.Pipelines.Clear();

                this.pipeDomainContext.Load<Pipeline>(this.pipeDomainContext.GetPipelineQuery().Where(p => p.ResourceId == this.ResourceId)).Completed += this.GetPipelineQuery_Completed;
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        public void GetPipelineQuery_Completed(object sender, System.EventArgs e)
        {
            this.IsEnabled = true;
            if (!((OperationBase)sender).HasError)
            {
                // Takes the last loaded pipeline as the one just created and stores its id in
                // PipeLineId.
                if (this.pipeDomainContext.Pipelines.Count > 0 && this.pipeDomainContext.Pipelines.Last() != null)
                    this.PipeLineId = this.pipeDomainContext.Pipelines.Last().PipelineId;

                // Setting DialogResult closes the child window. If the reload fails, the window
                // stays open and enabled.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }


    }
}

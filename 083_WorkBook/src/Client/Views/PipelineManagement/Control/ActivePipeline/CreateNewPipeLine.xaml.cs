/*
 * A child window that collects the fields for a new pipeline and creates it through a
 * PipelineManagementDomainContext. The constructor binds the combo boxes to the context's entity
 * collections and starts their loads. Setting CompanyID or ResourceId starts further asynchronous
 * loads, whose completion handlers preselect items and suggest a title and a currency. On OK, the
 * selections are copied into one shared PipelineForDetail, and the dimensions are refreshed and
 * validated before the pipeline is created. The resource's pipelines are then reloaded, so
 * PipeLineId can be set from the last one before the dialog closes with a true result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;
// using WorkBook.Server.Services.SalesOps; (namespace held by no part)
using WorkBook.Client.Controls;
using System.ComponentModel.DataAnnotations;


namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class CreateNewPipeLine : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {

        /// <summary>
        /// Every load in the window goes through this one context, and its collections are the
        /// combo boxes' ItemsSource, so clearing and reloading a collection refreshes the matching
        /// list in place.
        /// </summary>
        PipelineManagementDomainContext pipeDomainContext;

        /// <summary>
        /// Read once when the window is built; GetEmployeesQueryCompleted uses it to preselect the
        /// signed-in user as responsible employee.
        /// </summary>
        int uid = WebContext.Current.User.UserID;
        
        /// <summary>
        /// LoadData ends by assigning CompanyID, which already starts the user-defined dimension
        /// and currency loads before the dimension tab fetches its dimension definitions here.
        /// </summary>
        public CreateNewPipeLine()
        {
            InitializeComponent();
           LoadData();
            dimensionSettingsTab.GetAllDimensionsOnce(Convert.ToInt32(Enums.DimensionTypes.Pipeline));
           
            
        }

        public int PipeLineId { get; set; }

        int resourceId;
        /// <summary>
        /// Every assignment, even of the same value, clears the contact and reloads the resource
        /// list, pipeline indexes, contacts and the suggested currency, then hands the id to the
        /// dimension tab.
        /// </summary>
        public int ResourceId
        {   get
            {
                return resourceId;
            }

            set
            {
                resourceId = value;
                NotifyPropertyChanged("ResourceId");
                resourceChanged(value);
                dimensionSettingsTab.ResourceId = value; 
            }
        }
        int companyID;
        /// <summary>
        /// Each assignment reloads the user-defined dimensions and the currency list for the new
        /// company.
        /// </summary>
        public int CompanyID
        {
            get
            {
                return companyID;
            }
            set
            {
                companyID = value;
                NotifyPropertyChanged("CompanyID");
                companyChanged();
            }
        }

        
        /// <summary>
        /// ItemsSource is bound before the loads start, so each combo box fills as its results
        /// arrive; the detail load has no completion handler.
        /// </summary>
        private void LoadData()
        {
            pipeDomainContext = new PipelineManagementDomainContext();
            this.ResourceComboBox.ItemsSource = pipeDomainContext.GetPipelineResourceListResults;
            this.CompanyComboBox.ItemsSource = pipeDomainContext.GetCompanyListResults;
            this.ResponsibleComboBox.ItemsSource = pipeDomainContext.EmpLists;
            this.contactComboBox.ItemsSource = pipeDomainContext.RessSimples;
            this.CurrencyComboBox.ItemsSource = pipeDomainContext.Currencies;

            pipeDomainContext.GetPipelineResourceListResults.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetPipelineResourceListQuery()).Completed += GetPipelineResourceListQuery_Completed;

            pipeDomainContext.GetCompanyListResults.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetCompanyListQuery()).Completed += GetCompanyListQuery_Completed;

            pipeDomainContext.PipelineDetails.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetPipeLineDetailQuery(PipeLineId));

            pipeDomainContext.EmpLists.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetEmployeesQuery()).Completed += GetEmployeesQueryCompleted;

            // Assigned through the property, not the field, so companyChanged runs; the company
            // completion handler compares against this value once its load finishes.
            CompanyID = MainPage.Instance.CurrentCompany.CompID;
        }

        
        /// <summary>
        /// The contact selection is cleared first so a contact of the previous resource is not
        /// kept. The index query is chained after the resource list reload so
        /// OnGetPipelineIndexCompleted can look up the resource name in a filled list.
        /// </summary>
        private void resourceChanged(int resourceId)
        {
            contactComboBox.SelectedItem = null;

            pipeDomainContext.GetPipelineResourceListResults.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetPipelineResourceListQuery()).Completed += (s, e) =>
            {
                pipeDomainContext.PipelineIndexes.Clear();
                pipeDomainContext.Load(pipeDomainContext.GetPipelineIndexByResourceIdQuery(resourceId)).Completed += OnGetPipelineIndexCompleted;


            };

            
            pipeDomainContext.RessSimples.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetContactPersonsQuery(resourceId)).Completed += (s2, e2) =>
            {
                // A contact is chosen automatically only when the resource has exactly one; with
                // zero or several the selection stays empty.
                if (pipeDomainContext.RessSimples.Count() == 1)
                {
                    contactComboBox.SelectedItem = pipeDomainContext.RessSimples.FirstOrDefault();
                }
            };

            // Matches against the Currencies collection as loaded at that moment;
            // GetCurrenciesCompleted requests the suggestion again once the list has arrived.
            GetSuggestedPipelineCurrency();
        }

        /// <summary>
        /// Selects the list entry whose id equals ResourceId; with no match, for example while
        /// ResourceId is still 0, nothing is selected.
        /// </summary>
        void GetPipelineResourceListQuery_Completed(object sender, EventArgs e)
        {
            var operation = sender as OperationBase;

            if (operation == null || operation.HasError)
            {
                return;
            }
            GetPipelineResourceListResult resource = pipeDomainContext.GetPipelineResourceListResults.FirstOrDefault(
                            r => r.ResouceId == this.ResourceId);
            if (resource != null)
            {
                this.Dispatcher.BeginInvoke(() =>
                {
                    ResourceComboBox.SelectedItem = resource;
                }
                     );
            }

        }
        /// <summary>
        /// Preselects the company whose id equals CompanyID, if the loaded list contains it.
        /// </summary>
        void GetCompanyListQuery_Completed(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
            {
                return;
            }
            var company = pipeDomainContext.GetCompanyListResults.FirstOrDefault(r => r.CompId == CompanyID);
            if (company != null)
                CompanyComboBox.SelectedItem = company;
        }

        private void GetCurrencies()
        {
            pipeDomainContext.Currencies.Clear();
            pipeDomainContext.Load(pipeDomainContext.GetCurrenciesQuery()).Completed += GetCurrenciesCompleted;
            
        }
        private void GetCurrenciesCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
                return;

            GetSuggestedPipelineCurrency();
        }

        /// <summary>
        /// The server returns a nullable currency id. A null id, an id absent from Currencies, or
        /// an error all leave the selection null, which makes CurrencyComboBox_SelectionChanged
        /// show the validation message.
        /// </summary>
        void GetSuggestedPipelineCurrency()
        {
            pipeDomainContext.GetSuggestedPipelineCurrency(ResourceId, CompanyID).Completed += (s2, e2) =>
            {
                var op = s2 as InvokeOperation<int?>;
                if (op != null && !op.HasError)
                    CurrencyComboBox.SelectedItem = pipeDomainContext.Currencies.FirstOrDefault(c => c.CurrencyID == op.Value);
                else
                    CurrencyComboBox.SelectedItem = null;
            };
        }
        /// <summary>
        /// If the signed-in user is not in the employee list, FirstOrDefault returns null and the
        /// responsible selection is cleared.
        /// </summary>
        void GetEmployeesQueryCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false))
                return;
            var emp = pipeDomainContext.EmpLists.Where(c => c.EmpId == this.uid).FirstOrDefault();
            ResponsibleComboBox.SelectedItem = emp;
        }

        /// <summary>
        /// The next number is the Index of the last loaded entry plus one. For example, a last
        /// Index of 3 gives 4, and an empty result gives 1. Resource "North" then yields the title
        /// "North, Pipeline 4".
        /// </summary>
        void OnGetPipelineIndexCompleted(object sender, EventArgs e)
        {
          if (RIAHelper.CheckError(sender as OperationBase, false))
                return;
            int index = 0;
            if (pipeDomainContext.PipelineIndexes.Count > 0)
            {
                index = pipeDomainContext.PipelineIndexes.LastOrDefault().Index + 1;

            }
            else
            {
                index = 1;

            }

            var p = pipeDomainContext.GetPipelineResourceListResults.FirstOrDefault(
                            r => r.ResouceId == this.ResourceId);
            if (p != null)
            {
                string title=string.Format("{0}, {1} {2}", p.ResourceName, "Pipeline",index);
                TitleTextBox.Text = title;
            }

        }
        /// <summary>
        /// Passes the same PipelineForDetail instance that OKButton_Click later fills and submits.
        /// </summary>
        private void companyChanged()
        {
            dimensionSettingsTab.LoadUserDefinedDimensions(CompanyID, Convert.ToInt32(Enums.DimensionTypes.Pipeline),newPipelineDetail);
            GetCurrencies();
        }

        /// <summary>
        /// Marks the currency box invalid whenever its selection becomes empty, including when a
        /// suggestion finds no match.
        /// </summary>
        private void CurrencyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.CurrencyComboBox.SelectedItem == null)
            {
                this.CurrencyComboBox.SetValidation("You need to select a currency.");
                this.CurrencyComboBox.RaiseValidationError();

            }
            else
            {
                this.CurrencyComboBox.ClearValidationError();
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// LoadData sets CompanyID and companyChanged passes it to the dimension tab.
        /// </summary>
        private PipelineForDetail newPipelineDetail=new PipelineForDetail();

        /// <summary>
        /// Title, company and resource come first from the properties, and a combo box selection
        /// overrides them when present. Currency is the only required field: without it the method
        /// returns before the window is disabled.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            newPipelineDetail.Title = this.TitleTextBox.Text;
            newPipelineDetail.CompId = this.CompanyID;
            newPipelineDetail.ResourceId = ResourceId;

            if (this.ResourceComboBox.SelectedItem != null)
            {
                var resource = this.ResourceComboBox.SelectedItem as GetPipelineResourceListResult;
                newPipelineDetail.ResourceId = resource.ResouceId;
            }
            if (this.CompanyComboBox.SelectedItem != null)
            {
                var comp = this.CompanyComboBox.SelectedItem as GetCompanyListResult;
                newPipelineDetail.CompId = comp.CompId;
            }
            if (this.ResponsibleComboBox.SelectedItem != null)
            {
                var payRes = this.ResponsibleComboBox.SelectedItem as EmpList;
                newPipelineDetail.ResponsibleEmpId = payRes.EmpId;
            }
            if (this.CurrencyComboBox.SelectedItem != null)
            {
                var currency = this.CurrencyComboBox.SelectedItem as Currency;
                newPipelineDetail.CurrencyId = currency.CurrencyID;
            }
            else
            {
                return;             
            }
            if (this.contactComboBox.SelectedItem != null)
            {
                var selectPerson = (this.contactComboBox.SelectedItem as RessSimple);
                newPipelineDetail.ContactResourceId = selectPerson.RessID;
            }
            // Disabled while the asynchronous refresh and create run, to block a second submit;
            // each exit path below re-enables it.
            this.IsEnabled = false;

            // PipelineId 0 with IsActive true marks the detail as a new, active pipeline for
            // MakeNewPipelineForDetail.
            newPipelineDetail.PipelineId = 0;
            newPipelineDetail.IsActive = true;


            //Refresh all dimensions from pipelines to deal with deleted dimension members 
           pipeDomainContext.Refresh<DimensionPipeline>(pipeDomainContext.GetDimensionsQuery()).Completed+=(s2,e2)=>
            {
                //Validate dimension member selection
                if (!dimensionSettingsTab.ValidatePipelineDimensions(this.pipeDomainContext.DimensionPipelines))
                {
                    // On invalid dimension selections, the dimension tab is shown and the window
                    // is re-enabled without creating anything.
                    MainTabControl.SelectedItem = dimensionTabItem;
                    this.IsEnabled = true;
                    return;
                }
                pipeDomainContext.MakeNewPipelineForDetail(newPipelineDetail).Completed += SubmitChanges_Completed;

            };


        }
        /// <summary>
            /// Method to load the Pipeline
            /// </summary>
        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            // Re-enabled whether or not the create failed; only on success are the resource's
            // pipelines reloaded.
            this.IsEnabled = true;
            if (!((InvokeOperation)sender).HasError)
            {
                pipeDomainContext.Pipelines.Clear();
                pipeDomainContext.Load(pipeDomainContext.GetPipelineQuery().Where(p => p.ResourceId == ResourceId))
                    .Completed += GetPipelineQuery_Completed;
            }
        }
        /// <summary>
        /// PipeLineId takes the id of the last pipeline in load order. DialogResult becomes true
        /// even when none were loaded, in which case PipeLineId keeps its earlier value.
        /// </summary>
        public void GetPipelineQuery_Completed(object sender, EventArgs e)
        {
            if (!((OperationBase)sender).HasError)
            {
                if (pipeDomainContext.Pipelines.Count > 0 && pipeDomainContext.Pipelines.Last() != null)
                {
                    PipeLineId = pipeDomainContext.Pipelines.Last().PipelineId;
                }
                this.DialogResult = true;
            }

        }

        /// <summary>
        /// Sets a false result and then closes the window; nothing has been sent to the server at
        /// this point.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

     }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    /// <summary>
    /// Add consolidation ledger setting.
    /// </summary>
    /// <version>1.0</version>
    /// <since>.NET .Net 4.0</since>
    /// <seealso><seealso cref="WorkBook.Client.Controls.CustomChildWindow.WBChildWindow"/></seealso>
    public partial class AddConsolidationLedgerDlg
    {
        #region Properties

        /// <summary>
        /// Gets or sets consoldation company identifier.
        /// </summary>     
        public int ConsoldationCompanyId { get; set; }

        /// <summary>
        /// Gets or sets operating company identifier.
        /// </summary>
        public int OperatingCompanyId
        {
            get
            {
                return this.operatingCompanyId;
            }
            set
            {
                // Only a real change clears the combo box error and raises the change notice, so
                // setting the same value again leaves an error in place.
                if (value != this.operatingCompanyId)
                {
                    this.IncludeOperationCompanyWbAutoCompleteCombobox.ClearValidationError();
                    this.operatingCompanyId = value;
                    this.NotifyPropertyChanged("OperatingCompanyId");
                }
            }
        }

        /// <summary>
        /// Gets or sets from financnial period identifier.
        /// </summary>
        public int FromFinPeriodId
        {
            get
            {
                return this.fromFinPeriodId;
            }
            set
            {
                // Same rule as OperatingCompanyId: an unchanged value keeps any validation error
                // on the from-date box.
                if (value != this.fromFinPeriodId)
                {
                    this.FromDateWbAutoCompleteCombobox.ClearValidationError();
                    this.fromFinPeriodId = value;
                    this.NotifyPropertyChanged("FromFinPeriodId");
                }
            }
        }

        /// <summary>
        /// Gets or sets to financnial period identifier.
        /// </summary>
        public int ToFinPeriodId
        {
            get
            {
                return this.toFinPeriodId;
            }
            set
            {
                // Same rule as OperatingCompanyId: an unchanged value keeps any validation error
                // on the to-date box.
                if (value != this.toFinPeriodId)
                {
                    this.ToDateWbAutoCompleteCombobox.ClearValidationError();
                    this.toFinPeriodId = value;
                    this.NotifyPropertyChanged("ToFinPeriodId");
                }
            }
        }
        #endregion Properties

        #region Attributes

        /// <summary>
        /// A reference to consolidation company ledger domain context.
        /// </summary>
        private ConsolidationCompanyLedgerDomainContext domainContext;

        /// <summary>
        /// A reference to operating company identifier.
        /// </summary>
        private int operatingCompanyId;
        /// <summary>
        /// A reference to from financnial period identifier.
        /// </summary>
        private int fromFinPeriodId;

        /// <summary>
        /// A reference to to financnial period identifier.
        /// </summary>
        private int toFinPeriodId;        
       
        #endregion Attributes

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the AddConsolidationLedgerDlg class.
        /// </summary>
        public AddConsolidationLedgerDlg()
        {
            InitializeComponent();
            this.domainContext = new ConsolidationCompanyLedgerDomainContext();

            // Extend the send timeout to one hour.
            ((WebDomainClient<ConsolidationCompanyLedgerDomainContext.IConsolidationCompanyLedgerDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

            // Both date boxes share the one FinancialPeriodMonths set, so they always offer the
            // same periods.
            this.IncludeOperationCompanyWbAutoCompleteCombobox.ItemsSource = this.domainContext.Companies;
            this.FromDateWbAutoCompleteCombobox.ItemsSource = this.domainContext.FinancialPeriodMonths;
            this.ToDateWbAutoCompleteCombobox.ItemsSource = this.domainContext.FinancialPeriodMonths;
        }
        #endregion Constructor

        #region Events

        #region LoadData
        /// <summary>
        /// Load data to show in combo box.
        /// </summary>
        public void LoadData()
        {
            // The period list is cleared here and is only refilled once a company is chosen or the
            // company text is emptied.
            this.domainContext.Companies.Clear();
            this.domainContext.FinancialPeriodMonths.Clear();

            // ConsoldationCompanyId has to be set before this call, because the company query is
            // keyed on it.
            LoadOperation loadOp = this.domainContext.Load<Server.Services.FinanceAdministrator.Monthly.Company>(this.domainContext.GetCompaniesQuery(this.ConsoldationCompanyId));
            loadOp.Completed += new EventHandler(this.OnGetCompaniesCompleted);
        }

        /// <summary>
        /// Handle when query get companies complete.
        /// </summary>        
        /// <param name="sender">The object that raises this event.</param>
        /// <param name="e">The arguments for this event.</param>
        private void OnGetCompaniesCompleted(object sender, EventArgs e)
        {
            // The second argument is passed as false; any error reporting is left to RIAHelper.
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        /// <summary>
        /// Handle when query get financial period months complete.
        /// </summary>        
        /// <param name="sender">The object that raises this event.</param>
        /// <param name="e">The arguments for this event.</param>
        private void OnGetFinancialPeriodMonthsCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }
        #endregion

        #region CancelButton_Click
        /// <summary>
        /// Occurs when click Cancel button.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        #region OKButton_Click
        /// <summary>
        /// Occurs when click OK button.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OnClickOkButton(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first so that only the results of this validation pass are
            // shown.
            this.ClearValidtionControls();
            if(this.ValidationControls())
            {
                // The ids are read again from the selected items, so the call uses the shown
                // selection even if the bound value lags behind it.
                if (this.FromDateWbAutoCompleteCombobox.SelectedItem != null)
                {
                    this.FromFinPeriodId = ((FinancialPeriodMonth)this.FromDateWbAutoCompleteCombobox.SelectedItem).FinPeriodId;
                }

                if (this.ToDateWbAutoCompleteCombobox.SelectedItem != null)
                {
                    this.ToFinPeriodId = ((FinancialPeriodMonth)this.ToDateWbAutoCompleteCombobox.SelectedItem).FinPeriodId;
                }

                //Disable controls
                this.IsEnabled = false;
                
                //Call service method
                this.domainContext.CreateAccountConsolidation(this.ConsoldationCompanyId, this.OperatingCompanyId, this.FromFinPeriodId, this.ToFinPeriodId).Completed +=
                    new EventHandler(this.OnConsolidationCreateAccountConsolidationCompleted);
            }           
        }

        /// <summary>
        /// Handle when query get consolidationCreateAccountConsolidation complete.
        /// </summary>        
        /// <param name="sender">The object that raises this event.</param>
        /// <param name="e">The arguments for this event.</param>
        private void OnConsolidationCreateAccountConsolidationCompleted(object sender, EventArgs e)
        {
            //Enable controls
            this.IsEnabled = true;

            // When CheckError reports an error, the window is enabled again but stays open.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                int result = (sender as InvokeOperation<int>).Value;
                // A result of zero means success and closes the dialog; any other value keeps it
                // open and shows a message.
                if (result == 0)
                {
                    this.DialogResult = true;
                }
                else
                {
                    WorkBookMessageInputBox.Show("Can not create account consolidation company.");
                }
            }            
        }
        #endregion

        #region IncludeOperationCompanyWbAutoCompleteCombobox_Events
        /// <summary>
        /// Handle selection change event of include operation company combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OnSelectionChangedIncludeOperationCompanyWbAutoCompleteCombobox(object sender, SelectionChangedEventArgs e)
        {
            if (this.IncludeOperationCompanyWbAutoCompleteCombobox.SelectedItem != null)
            {
                // Setting SelectedValue pushes CompID through the two-way binding into
                // OperatingCompanyId before the period query reads it.
                this.IncludeOperationCompanyWbAutoCompleteCombobox.SelectedValue = (this.IncludeOperationCompanyWbAutoCompleteCombobox.SelectedItem as Server.Services.FinanceAdministrator.Monthly.Company).CompID;

                // FinancialPeriodMonths is cleared before each load, so only the periods of the
                // chosen company are listed.
                this.domainContext.FinancialPeriodMonths.Clear();
                LoadOperation loadOp = this.domainContext.Load<Server.Services.FinanceAdministrator.Monthly.FinancialPeriodMonth>(this.domainContext.GetFinancialPeriodMonthsQuery(this.OperatingCompanyId));
                loadOp.Completed += new EventHandler(this.OnGetFinancialPeriodMonthsCompleted);
            }
        }

        /// <summary>
        /// Handle key up event of include operation company combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>        
        /// <param name="e">Key event arguments</param>
        private void OnKeyUpIncludeOperationCompanyWbAutoCompleteCombobox(object sender, KeyEventArgs e)
        {
            // Emptying the text resets the company to zero, which ValidationControls treats as "no
            // company".
            if (string.IsNullOrEmpty(this.IncludeOperationCompanyWbAutoCompleteCombobox.Text))
            {
                this.OperatingCompanyId = 0;

                // The periods are queried with company id 0 here, so the result depends on how the
                // server treats that id.
                LoadOperation loadOp = this.domainContext.Load<Server.Services.FinanceAdministrator.Monthly.FinancialPeriodMonth>(this.domainContext.GetFinancialPeriodMonthsQuery(this.OperatingCompanyId));
                loadOp.Completed += new EventHandler(this.OnGetFinancialPeriodMonthsCompleted);                
            }
        }
        #endregion

        #region DateFrom_Events
        /// <summary>
        /// Handle selection change event of from date combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OnSelectionChangedFromDateWbAutoCompleteCombobox(object sender, SelectionChangedEventArgs e)
        {
            if (this.FromDateWbAutoCompleteCombobox.SelectedItem != null)
            {
                this.FromDateWbAutoCompleteCombobox.SelectedValue = (this.FromDateWbAutoCompleteCombobox.SelectedItem as FinancialPeriodMonth).FinPeriodId;               
            }
        }

        /// <summary>
        /// Handle key up event of from date combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>        
        /// <param name="e">Key event arguments</param>
        private void OnKeyUpFromDateWbAutoCompleteCombobox(object sender, KeyEventArgs e)
        {
            // Emptying the text resets the id to zero, which is the "not chosen" value the
            // validation checks for.
            if (string.IsNullOrEmpty(this.FromDateWbAutoCompleteCombobox.Text))
            {
                this.FromFinPeriodId = 0;
            }
        }
        #endregion

        #region ToDate_Events
        /// <summary>
        /// Handle selection change event of to date combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OnSelectionChangedToDateWbAutoCompleteCombobox(object sender, SelectionChangedEventArgs e)
        {
            if (this.ToDateWbAutoCompleteCombobox.SelectedItem != null)
            {
                this.ToDateWbAutoCompleteCombobox.SelectedValue = (this.ToDateWbAutoCompleteCombobox.SelectedItem as FinancialPeriodMonth).FinPeriodId;
            }
        }

        /// <summary>
        /// Handle key up event of to date combobox.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>        
        /// <param name="e">Key event arguments</param>
        private void OnKeyUpToDateWbAutoCompleteCombobox(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(this.ToDateWbAutoCompleteCombobox.Text))
            {
                this.ToFinPeriodId = 0;
            }
        }
        #endregion
        #endregion

        #region Utilities

        #region ClearValidationControl
        /// <summary>
        /// Clear validation.
        /// </summary>
        private void ClearValidtionControls()
        {
            this.IncludeOperationCompanyWbAutoCompleteCombobox.ClearValidationError();
            this.FromDateWbAutoCompleteCombobox.ClearValidationError();
            this.ToDateWbAutoCompleteCombobox.ClearValidationError();
        }
        #endregion

        #region ValidationControls
        /// <summary>
        /// Validate controls.
        /// </summary>
        /// <returns>True if success.</returns>
        private bool ValidationControls()
        {
            bool isValid = true;      
          
            // Each check runs even after an earlier one fails, so every empty field is flagged in
            // the same pass.
            ValidationHelper.Validate(this.IncludeOperationCompanyWbAutoCompleteCombobox, this.OperatingCompanyId == 0, "Please choose the company", ref isValid);
            ValidationHelper.Validate(this.FromDateWbAutoCompleteCombobox, this.FromFinPeriodId == 0, "Please choose from date", ref isValid);
            ValidationHelper.Validate(this.ToDateWbAutoCompleteCombobox, this.ToFinPeriodId == 0, "Please choose to date", ref isValid);
            // The order check compares raw period ids. Equal ids pass, so a single-period range is
            // allowed, e.g. 7 to 7.
            ValidationHelper.Validate(this.ToDateWbAutoCompleteCombobox, (this.FromFinPeriodId > this.ToFinPeriodId), "To date must be greater than from date", ref isValid);
            return isValid;
        }
        #endregion
        #endregion
    }
}

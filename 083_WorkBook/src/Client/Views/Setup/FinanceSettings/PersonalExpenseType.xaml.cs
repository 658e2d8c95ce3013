namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    using Infrastructure.View;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Resources;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.Setup.Finance;
    using WorkBook.UI.Infrastructure.View;

    /// <summary>
    /// Page for Personal Expense Type
    /// </summary>
    [Infrastructure.View.UriMapper.UriMapping("Setup/PersonalExpenseType")]
    public partial class PersonalExpenseType : BasePageView
    {
        // Store this because theses are filterable
        private PagedCollectionView FinAccountsPCV, ArpVatPCV;

        /// <summary>
        /// Id of a newly inserted type to focus after the next reload; 0 means nothing to focus.
        /// </summary>
        private int focusId;

        /// <summary>
        /// Set when the type selection changes during a submit, so the comps are loaded once it
        /// completes.
        /// </summary>
        private bool reloadCompsAfterSubmit;

        // Keeps track of the DomainContext for clearner code in one place
        private EntryConfigurationDomainContext DomainContext = new EntryConfigurationDomainContext();

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseType" /> class.
        /// </summary>
        public PersonalExpenseType()
        {
            this.DomainContext.PropertyChanged += new PropertyChangedEventHandler(this.DomainContext_PropertyChanged);
            // InitializeComponent runs after the handlers are attached, so busy tracking already
            // covers loads started during setup.
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // Setup our items sources
            this.ExpenseEntryTypeDataGrid.ItemsSource = this.DomainContext.ExpenseEntryTypes;
            this.ExpenseEntryTypeCompDataGrid.ItemsSource = this.DomainContext.ExpenseEntryTypeComps;
            this.MCCDataGrid.ItemsSource = this.DomainContext.ExpenseEntryMccs;

            this.ExpenseEntryTypeDataGrid.AddingNewRow += this.ExpenseEntryTypeDataGrid_AddingNewRow;
            this.ExpenseEntryTypeDataGrid.RemovingSelectedRows += this.ExpenseEntryTypeDataGrid_RemovingSelectedRows;

            // Create paged collection views for the comp grid dropdowns columns which need to be filtered
            // based on the selected comp
            this.FinAccountsPCV = new PagedCollectionView(this.DomainContext.EntryFinanceAccounts);
            // Both views filter by the company of the selected comp row, so each dropdown only
            // lists accounts and VAT codes of that company.
            this.FinAccountsPCV.Filter = this.FinAccountFilter;

            this.ArpVatPCV = new PagedCollectionView(this.DomainContext.ExpenseTypeArpVats);
            this.ArpVatPCV.Filter = this.ArpVatFilter;

            ((WBAutoCompleteColumn)ExpenseEntryTypeCompDataGrid["FinanceAccountColumn"]).ItemsSource = this.FinAccountsPCV;
            ((WBAutoCompleteColumn)ExpenseEntryTypeCompDataGrid["VatDomColumn"]).ItemsSource = this.ArpVatPCV;
            ((WBAutoCompleteColumn)ExpenseEntryTypeCompDataGrid["NoVatDomColumn"]).ItemsSource = this.ArpVatPCV;
            ((WBAutoCompleteColumn)ExpenseEntryTypeCompDataGrid["VatEuColumn"]).ItemsSource = this.ArpVatPCV;
            ((WBAutoCompleteColumn)ExpenseEntryTypeCompDataGrid["VatIntColumn"]).ItemsSource = this.ArpVatPCV;

            ((WBAutoCompleteColumn)MCCDataGrid["ExpenseEntryType"]).ItemsSource = this.DomainContext.ExpenseEntryTypes;
            ((WBAutoCompleteColumn)MCCDataGrid["AIDColumn"]).ItemsSource = this.DomainContext.GetActLangListResults;

            // Load that data even the grids might not have items, because when they add one, they might need the data
            this.DomainContext.Load(this.DomainContext.GetActLangListQuery());
        }

        // Remove Selected
        private void ExpenseEntryTypeDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Only the first selected type is removed even when several rows are selected.
            if (entities.Cast<ExpenseEntryType>().Count() == 0)
            {
                return;
            }

           this.DomainContext.RemoveExpenseEntryType(entities.Cast<ExpenseEntryType>().FirstOrDefault()).Completed += (s, e) =>
           {
               //// Need to Clear because it will keep it from refreshing causing the comp grid not update when we click delete selected
               this.DomainContext.ExpenseEntryTypeComps.Clear();
               // The reload selects and loads comps for the first type, so the comps need no
               // separate refresh here.
               this.OnLoadData(LoadDataOperationArgs.Reload);

               // No need to refresh the ExpenseEntryTypeComps, bc the OnLoadData Reload will load the first 
               //// record in Expense Entry Type as well as load the comps for them!
           };
        }

        // Add New
         private void ExpenseEntryTypeDataGrid_AddingNewRow()
         {
             this.DomainContext.InsertExpenseEntryType().Completed += (s, e) =>
             {
                 // Get the ID of the new row
                 if (((InvokeOperation)s).Value is int)
                 {
                     // The insert returns the new id; it is kept so the reload can move focus to
                     // the new row.
                     this.focusId = (int)((InvokeOperation)s).Value;
                 }

                 this.OnLoadData(LoadDataOperationArgs.Reload);
             };
         }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.DomainContext.IsLoading || this.DomainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // Clear these, when a filter is no longer applied, we need to make sure the filter is reapplied
            this.DomainContext.EntryFinanceAccounts.Clear();
            // Clearing the lists forces the filtered views to re-evaluate once the data is loaded
            // again.
            this.DomainContext.ExpenseTypeArpVats.Clear();

            // Load the expense config and refresh the comps to refresh the grid
            this.DomainContext.Refresh(this.DomainContext.GetExpenseEntryTypesQuery()).Completed += (s, e) =>
            {
                // Focus happens only after the types are refreshed, because before that the new
                // row is not in the collection yet.
                if (this.focusId > 0)
                {
                    var item = this.DomainContext.ExpenseEntryTypes.FirstOrDefault(x => x.ExpenseEntryTypeId == this.focusId);
                    if (item != null)
                    {
                        this.ExpenseEntryTypeDataGrid.FocusOnNewRow(2, item, true);
                    }

                    // Reset so later reloads do not jump back to the same row.
                    this.focusId = 0;
                }
            };

            // Load the arp vats
            this.DomainContext.Load(this.DomainContext.GetExpenseTypeArpVatQuery());

            // Load the FinanceAccounts needed for the dropdown column in the Comp grid
            this.DomainContext.Load(this.DomainContext.GetEntryFinanceAccountsQuery());

            // load the entry comps
            this.DomainContext.Load(this.DomainContext.GetEntryCompQuery());

            // Load the MCC's
            this.DomainContext.Refresh(this.DomainContext.GetExpenseEntryMCCQuery());
        }

        private void CreateNewButton_Click(object sender, RoutedEventArgs e)
        {
            this.ExpenseEntryTypeDataGrid.AddNewRow();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            this.ExpenseEntryTypeDataGrid.RemoveSelectedRows();
        }

        // Need this to make sure the change is commited to the place I need
        private void DataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Nothing is submitted while a load or submit runs; an edit that ends in that window
            // is saved by the next cell edit that ends.
            if (this.DomainContext.HasChanges && !this.IsBusy)
            {
                ((WBDataGrid)sender).CommitEdit();
                this.DomainContext.SubmitChanges().Completed += (s, args) =>
                {
                    if (this.reloadCompsAfterSubmit)
                    {
                        this.reloadCompsAfterSubmit = false;
                        this.ExpenseEntryTypeDataGrid_SelectionChanged(this.ExpenseEntryTypeDataGrid, null);
                    }
                };
            }
        }

        // Refresh the comp info for the selected type
        private void ExpenseEntryTypeDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var type = this.ExpenseEntryTypeDataGrid.SelectedItem as ExpenseEntryType;
            // Refreshing during a submit could reload comps before the saved values come back, so
            // the refresh waits until the submit completes.
            if (type == null)
            {
                return;
            }

            if (this.DomainContext.IsSubmitting)
            {
                this.reloadCompsAfterSubmit = true;
                return;
            }

            this.DomainContext.Refresh(this.DomainContext.GetExpenseEntryTypeCompsQuery(type.ExpenseEntryTypeId));
        }

        private void ExpenseEntryTypeDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // SelectedItem is assumed non-null when editing starts.
            var u = ((WBDataGrid)sender).SelectedItem as ExpenseEntryType;

            // Created & Fastcons are not editable
            if (u.ExpensePostType <= 2)
            {
                e.Cancel = true;
            }
        }

        // Filter FinAccountList comming from the DomainContext
        private bool FinAccountFilter(object item)
        {
            // No comp is selected to filter out
            ExpenseEntryTypeComp comp = this.ExpenseEntryTypeCompDataGrid.SelectedItem as ExpenseEntryTypeComp;
            if (comp == null)
            {
                // With no comp selected every item is hidden, so the dropdowns stay empty rather
                // than mixing companies.
                return false;
            }

            if (((EntryFinanceAccount)item).CompId == comp.CompId)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Filter Arp Vats comming from the DomainContext
        private bool ArpVatFilter(object item)
        {
            // No comp is selected to filter out
            ExpenseEntryTypeComp comp = this.ExpenseEntryTypeCompDataGrid.SelectedItem as ExpenseEntryTypeComp;
            if (comp == null)
            {
                return false;
            }

            if (((ExpenseTypeArpVat)item).CompId == comp.CompId)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void ExpenseEntryTypeCompDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Make sure each comps dropdown has the select comps items
            this.FinAccountsPCV.Refresh();
            // Filters read the selected comp only when evaluated, so both views must be refreshed
            // on every comp selection change.
            this.ArpVatPCV.Refresh();
        }

        // If the Type is Normal, then you cant set the account
        private void ExpenseEntryTypeCompDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (this.ExpenseEntryTypeDataGrid.SelectedItem == null)
            {
                return;
            }

            // For the type with id 1 only the finance account column is locked; the VAT columns
            // stay editable.
            e.Cancel = ((ExpenseEntryType)this.ExpenseEntryTypeDataGrid.SelectedItem).ExpenseEntryTypeId == 1
                && e.Column == this.ExpenseEntryTypeCompDataGrid["FinanceAccountColumn"];
        }
    }

    // Converter for Background color for Expense Entry Types Gird
    public class ExpenseTypeConverter : IValueConverter
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "For now, we are not concerned about triggering a null reference exception since performance within the scope of the converter is not in question at this time.")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return new SolidColorBrush(Colors.Transparent);
            }

            // Post type 1 is green, 2 is orange and every other value blue.
            if ((int)value == 1)
            {
                return new SolidColorBrush(Color.FromArgb(255, 0, 176, 80));
            }
            else if ((int)value == 2)
            {
                return new SolidColorBrush(Color.FromArgb(255, 255, 102, 0));
            }
            else
            {
                return new SolidColorBrush(Color.FromArgb(255, 51, 153, 255));
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    // Convert the int value of the type to its string version for Json text of the expense enty type
    public class ExpenseTypeTextConverter : IValueConverter
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "For now, we are not concerned about triggering a null reference exception since performance within the scope of the converter is not in question at this time.")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // Descriptions come from enum group 806; a value with no matching entry throws because
            // FirstOrDefault returns null.
            return " - " + EnumMessageBasicSettingHelper.GetEnumDescr(806).FirstOrDefault(x => x.EnumVal == (int)value).EnumDescr1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    // Convert the ExpensePostType to an image indicating if the row is locked
    public class ExpenseTypeLocked : IValueConverter
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "For the performance concerns,we will not worry this is no null check here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "This has not value because we not intend to show this to the user.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "This is referring to an embedded resource. It needs to show up as null if it is literal.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Should not dispose otherwise it will not be avaliable for binding when needed.")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            BitmapImage bmi = new BitmapImage();

            // Values above 2 get an empty image, so only locked post types 1 and 2 show the lock.
            if ((int)value > 2)
            {
                return bmi;
            }

            string resourcePath = "WorkBook.SharedResources;component/Resources/LockTrue.png";
            StreamResourceInfo streamResourceInfo = Application.GetResourceStream(new Uri(resourcePath, UriKind.RelativeOrAbsolute));
            var stream = streamResourceInfo.Stream;
            bmi.SetSource(stream);
            // The stream can be closed after SetSource because the image has already read it.
            stream.Close();

            return bmi;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Shows and edits one employee's per-year monthly values as grid rows, each with twelve month
 * columns, a total and a currency, all through one EmployeeSettingsDomainContext. Setting EmpId or
 * ValueType to a non-zero value asks the base view to load data, and OnLoadData then refreshes the
 * rows for that employee and value type. The grid, the add and the delete handlers all change the
 * context's ResourceMonthValues set and submit at once. Every handler returns early while IsBusy
 * is true, and IsBusy follows the context's loading and submitting state.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Setup.EmployeeSettings;
    using WorkBook.UI.Infrastructure.View;
    using System.Windows.Data;
    using System.Globalization;

    public partial class EmployeeMonthlyValues : global::Infrastructure.View.BaseUserControlView
    {
        #region Properties
        /// <summary>
        /// Stays false until a ForceReload request arrives and is never reset after that, so plain
        /// load requests are skipped until then.
        /// </summary>
        private bool canLoad;

        private int empId;
        public int EmpId
        {
            get
            {
                return this.empId;
            }
            set
            {
                this.empId = value;

                this.NotifyPropertyChanged("EmpId");
                // Zero means no employee, so no load is asked for.
                if (this.empId != 0)
                {
                    this.LoadData();
                }
            }
        }

        private int valueType;
        public int ValueType
        {
            get
            {
                return this.valueType;
            }
            set
            {
                this.valueType = value;

                this.NotifyPropertyChanged("ValueType");
                // Zero is treated as unset and starts no load.
                if (this.valueType != 0)
                {
                    this.LoadData();
                }
            }
        }

        // A new instance of our domain context
        private EmployeeSettingsDomainContext domainContext = new EmployeeSettingsDomainContext();
       
        #endregion

        #region Constructor

        public EmployeeMonthlyValues()
        {
            // Setting class to load data on request in base class
            this.NewLoadDataMethod = true;


            // Set value type to MV-pm
            this.ValueType = 1;

            // Because ValueType was set to 1 just above, its setter has already called LoadData
            // before the grid exists.
            InitializeComponent();
            // The grid is bound to the context's entity set, so loads, adds and removes show up
            // without rebinding.
            this.MonthlyValues.ItemsSource = this.domainContext.ResourceMonthValues;
            ((WBAutoCompleteColumn)MonthlyValues["CurrencyColumn"]).ItemsSource = this.domainContext.Currencies;


            (MonthlyValues["M1"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(1), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M2"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(2), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M3"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(3), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M4"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(4), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M5"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(5), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M6"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(6), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M7"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(7), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M8"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(8), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M9"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(9), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M10"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(10), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M11"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(11), "^[a-z]", m => m.Value.ToUpper());
            (MonthlyValues["M12"]).Header = Regex.Replace(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(12), "^[a-z]", m => m.Value.ToUpper());

            // Keeps IsBusy in step with the context, which the handlers check before they change
            // anything.
            this.domainContext.PropertyChanged += this.domainContext_PropertyChanged;

            // Fills the Currencies set that was bound to the currency column above.
            this.domainContext.Load<Currency>(this.domainContext.GetCurrencyQuery());


        }

        /// <summary>
        /// IsBusy is true while a load or a submit is running.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
     
        #endregion

        #region DataGrid event handlers

        private void MonthlyValues_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }

            // HasChanges covers the whole context, not only this row, so an edit that changed
            // nothing submits nothing.
            if (this.domainContext.HasChanges)
            {
                ResourceMonthValue monthValue = (e.Row as DataGridRow).DataContext as ResourceMonthValue;
                // Null months count as zero: M1 = 10, M2 = null and M3 = 5, with all other months
                // null, give a Total of 15.
                monthValue.Total = monthValue.M1.GetValueOrDefault() + monthValue.M2.GetValueOrDefault() + monthValue.M3.GetValueOrDefault()
                    + monthValue.M4.GetValueOrDefault() + monthValue.M5.GetValueOrDefault() + monthValue.M6.GetValueOrDefault()
                    + monthValue.M7.GetValueOrDefault() + monthValue.M8.GetValueOrDefault() + monthValue.M9.GetValueOrDefault()
                    + monthValue.M10.GetValueOrDefault() + monthValue.M11.GetValueOrDefault() + monthValue.M12.GetValueOrDefault();
                // The edit is committed to the entity before the submit, so the new cell value and
                // Total are sent together.
                this.MonthlyValues.CommitEdit();
                this.domainContext.SubmitChanges();
            }
        }



        #endregion

        /// <summary>
        /// Add new row to grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            if(IsBusy)
            {
                return;
            }

            Dictionary<int, string> years = new Dictionary<int, string>();





            // The combo offers ten years, from five before the current year to four after it. For
            // current year Y the keys run from Y-5 to Y+4.
            int firstYear = DateTime.Now.Year - 5;

            for (int year = firstYear; year < (firstYear + 10); year++)
            {
                years.Add(year, year.ToString());
            }

            WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64842), years, DisplayMode.ComboBox);
            messageBox.Title = EnumMessageBasicSettingHelper.GetMessage(64841);

            messageBox.Closed += (ss, ee) =>
            {
                // A key of -1 or any result other than OK means nothing was chosen, so no row is
                // added.
                if (messageBox.ResultKey != -1 && messageBox.MessageBoxResult == MessageBoxResult.OK)
                {
                        // Only ResourceId and YearNo are compared, and only among the rows already
                        // loaded. When a match is found, the grid scrolls to it instead of adding
                        // a second row.
                        ResourceMonthValue existingYear = this.domainContext.ResourceMonthValues.FirstOrDefault(x => x.ResourceId == this.EmpId && x.YearNo == messageBox.ResultKey);
                        if(existingYear != null)
                        {
                            ResourceMonthValue selectedRow = existingYear;
                            this.MonthlyValues.ScrollIntoView(selectedRow, false);
                            return;
                        }

                    var newEntry = new ResourceMonthValue();
                    newEntry.ResourceId = this.EmpId;
                    newEntry.ValueType = this.valueType;
                    // New entries have to default to the currency of the currently
                    // logged on company
                    newEntry.CurrencyId = WorkBook.Client.MainPage.Instance.CurrentCompany.CurrencyID.Value;
                    newEntry.YearNo = messageBox.ResultKey;

                    // The busy state is checked again because the dialog may close while a load or
                    // submit is running.
                    if (!this.IsBusy)
                    {
                        this.domainContext.ResourceMonthValues.Add(newEntry);
                        this.domainContext.SubmitChanges();
                    }
                }
            };

            messageBox.Show();
        }

        /// <summary>
        /// Delete selected grid row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsBusy)
            {
                return;
            }

            var selectedItem = this.MonthlyValues.SelectedItem as ResourceMonthValue;

            // With no row selected, the user sees message 63677 and nothing is removed.
            if (selectedItem == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63677));
                return;
            }

            // Cancel current row edit
            this.MonthlyValues.CancelEdit();

            if (!this.IsBusy)
            {
                // The removal is sent to the server right away by the following SubmitChanges.
                this.domainContext.ResourceMonthValues.Remove(selectedItem);

                this.domainContext.SubmitChanges();
            }
        }
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            // A forced reload allows loading from now on, because canLoad is never set back to
            // false.
            if (arg == LoadDataOperationArgs.ForceReload)
            {
                canLoad = true;
            }

            // don't reload data unless we are active    
            if (!IsActive)
            {
                // An inactive view only records that its data is out of date and does not query.
                IsDirty = true;
                return;
            }

            // We will use the canload parameter to make sure we don't load data first time
            // tab is clicked.  We have most likely already loaded data to display up top.
            // Unless, of course, we are force reloading data
            if (!canLoad)
            {
                return;
            }

            // Without an employee there is nothing to query. The query is filtered by both EmpId
            // and ValueType.
            if (this.EmpId != 0)
            {
                this.domainContext.Refresh(this.domainContext.GetResourceMonthValuesQuery(this.EmpId, this.ValueType));
            }
        }
    }


    /// <summary>
    /// Ignores the bound value and uses the converter parameter as an integer key into enum group
    /// 893. It returns that entry's EnumDescr1, or null when the parameter is missing, is not an
    /// integer or has no entry. ConvertBack throws, so it only works for one-way bindings.
    /// </summary>
    public class Enum893Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int intParam;
            if (parameter == null || !int.TryParse(parameter.ToString(), out intParam))
            {
                return null;
            }
            var data = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescByVal(893, intParam);

            if (data == null)
            {
                return null;
            }

            return data.EnumDescr1;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

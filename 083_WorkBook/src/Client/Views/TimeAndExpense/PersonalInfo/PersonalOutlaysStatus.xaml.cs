/*
 * Lists personal expense status results for the employee selected in the time and material menu,
 * filtered by an optional from date and a status code picked with radio buttons. Changing the
 * date, clicking a status button or selecting another employee runs a GetPersonalExpenseStatus
 * query, and IsBusy follows the context's loading and submitting state. ExpenseTypeConverter maps
 * an expense type number to a colour brush.
 */
using Infrastructure.View;
using Infrastructure.View.UriMapper;

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Menu;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;


namespace WorkBook.Client.Views.TimeAndExpense.PersonalInfo
{
    [UriMappingAttribute("TimeAndMaterial/PersonaInformation/OutlaysStatus")]
    public partial class PersonalOutlaysStatus : BasePageView
    {
        /// <summary>
        /// The outlays grid is bound to this context's results collection.
        /// </summary>
        TimeAndExpenseDomainContext dc = new TimeAndExpenseDomainContext();

        public DateTime? FromDate { get 
        { 
            return _fromDate; 
        } set 
        { 
            // Every assignment reloads, even when the date is unchanged; a null date is passed to
            // the query as is.
            _fromDate = value; 
            NotifyPropertyChanged("FromDate");
            OnLoadData(LoadDataOperationArgs.GetList);
        } 
        }
        DateTime? _fromDate;

        public int Status
        {
            get
            {
                // An unset status of 0 reads as 3, the value the statusNotPaid button sets, so
                // loads before any button click use that filter.
                if (_status == 0)
                    return 3;
                else
                    return _status;
            }
            set
            {
                // Setting alone does not reload; RadioButton_Click reloads after assigning.
                _status = value;
            }
        }
        int _status;

        public PersonalOutlaysStatus()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            DatagridPersonalOutlays.ItemsSource = dc.PersonalExpenseStatusResults;
            dc.PropertyChanged += new PropertyChangedEventHandler(dc_PropertyChanged);
            // The employee id is read from the menu inside OnLoadData, so this handler only needs
            // to start a reload.
            MainPage.Instance.Menu.TimeMaterialSubMenu.OnResourceSelectorSelectionChanged += () => OnLoadData(LoadDataOperationArgs.GetList);
        }

        void dc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raised for any context property change, so the busy state tracks both loads and
            // submits.
            IsBusy = dc.IsSubmitting || dc.IsLoading;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            dc.Refresh(dc.GetPersonalExpenseStatusQuery(MainPage.Instance.Menu.TimeMaterialSubMenu.EmpID, FromDate, this.Status));
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Button to code: all 1, paid 2, not paid 3, preparation 4. If none is checked, the
            // previous status is kept.
            if (statusAll.IsChecked == true)
            {
                this.Status = 1;
            }

            if (statusPaid.IsChecked == true)
            {
                this.Status = 2;
            }

            if (statusNotPaid.IsChecked == true)
            {
                this.Status = 3;
            }

            if (statusPreparation.IsChecked == true)
            {
                this.Status = 4;
            }

            OnLoadData(LoadDataOperationArgs.GetList);
        }
    }

    public class ExpenseTypeConverter : IValueConverter
    {
        /// <summary>
        /// value must be a boxed int: Receipt gives green, NotReceipt orange and any other type
        /// blue. Null gives a fully transparent brush.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                int n = (int)value;
                if (n == (int)ExpenseType.Receipt)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 0, 176, 80));
                }
                else if (n == (int)ExpenseType.NotReceipt)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 255, 102, 0));
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 51, 153, 255));
                }
            }
            else
                return new SolidColorBrush(Color.FromArgb(0, 255, 255, 255));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a converted brush cannot be turned back into a type.
            throw new NotSupportedException();
        }
    }

}

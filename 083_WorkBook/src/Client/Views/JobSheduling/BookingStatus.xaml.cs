/*
 * Persists the view's filters (category, scope, "all jobs" choice and start date) to app settings
 * and restores most of them on construction. The grid's inner columns are labelled with
 * consecutive days starting at FromDate, and changing FromDate relabels them. IsBusy follows the
 * domain context's loading and submitting state. Data loads through bookingDS, and once loaded the
 * saved scope id is applied only if it matches one of the loaded PickList values.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.Client.MainPages; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class BookingStatus
    {
        #region Public Properties
        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }

        public int CategoryId
        {
            get { return (int)GetValue(CategoryIdProperty); }
            set { SetValue(CategoryIdProperty, value); }
        }

        public int ScopeId
        {
            get { return (int)GetValue(ScopeIdProperty); }
            set { SetValue(ScopeIdProperty, value); }
        }

        public DateTime FromDate
        {
            get { return (DateTime)GetValue(FromDateProperty); }
            // The value is converted with ToUtcKind before it is stored, so the change callback
            // and the saved setting both see the converted date.
            set { SetValue(FromDateProperty, value.ToUtcKind()); }
        }


        #endregion
        #region DependencyProperty
        public static readonly DependencyProperty JobIdProperty =
            DependencyProperty.Register("JobId", typeof(int), typeof(BookingStatus), new PropertyMetadata(0));

        /// <summary>
        /// The callback writes every new category to "SchedulingCategoryId", including the
        /// constructor's restore, which writes the loaded value straight back.
        /// </summary>
        public static readonly DependencyProperty CategoryIdProperty =
            DependencyProperty.Register("CategoryId", typeof(int), typeof(BookingStatus), new PropertyMetadata(0, (s, e) =>
            {
                var c = s as BookingStatus;
                if (c == null) return;
                SettingHelper.UpdateAppSetting<int>("SchedulingCategoryId", (int)e.NewValue);
            }));

        public static readonly DependencyProperty ScopeIdProperty =
            DependencyProperty.Register("ScopeId", typeof(int), typeof(BookingStatus), new PropertyMetadata(0, (s, e) =>
            {
                var c = s as BookingStatus;
            }));

        /// <summary>
        /// The default is evaluated once, when the type is initialized, and the callback runs only
        /// when a set value differs from the current one.
        /// </summary>
        public static readonly DependencyProperty FromDateProperty =
            DependencyProperty.Register("FromDate", typeof(DateTime), typeof(BookingStatus), new PropertyMetadata(DateTime.Now.ToUtcKind(), (s, e) =>
            {
                var c = s as BookingStatus;
                if (c == null) return;
                c.SetupColumns();
                SettingHelper.UpdateAppSetting<DateTime>("SchedulingFromDate2", (DateTime)e.NewValue);
            }));
        public BookingStatus()
        {
            InitializeComponent();
            // Called directly because the FromDate callback only relabels the columns when the
            // assigned date differs from the current value.
            SetupColumns();
        
            
            CategoryId = SettingHelper.GetAppSetting<int>("SchedulingCategoryId");
            // Only the current time is used here; the saved "SchedulingFromDate2" value is written
            // by the callback but not read back.
            FromDate = DateTime.Now;
            if (SettingHelper.GetAppSetting<bool>("SchedulingAllJob"))
            {
                rbAllJob.IsChecked = true;
            }
            else {
                rbCurrentJob.IsChecked = true;
            }
            
            var context = Resources["JobSchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            context.PropertyChanged += BookingStatus_PropertyChanged;
        }

        void BookingStatus_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-evaluated on every property change of the context, so the busy flag is true while
            // either a load or a submit is in progress.
            IsBusy = ((JobSchedulingDomainContext)sender).IsLoading || ((JobSchedulingDomainContext)sender).IsSubmitting;
        }
        protected override void OnLoadData(bool isReload)
        {
            // The handler removes itself on its first LoadedData, so repeated calls never stack
            // handlers; isReload is not used.
            var datasource = bookingDS;
            EventHandler<System.Windows.Controls.LoadedDataEventArgs> handler = null;
            handler = (s2, e2) => {
                datasource.LoadedData -= handler;
            };
            datasource.LoadedData += handler;
            datasource.Load();
        }
        #endregion


        private void SetupColumns()
        {
            var temp = bookingGrid;
            // Returns quietly when the grid does not exist yet.
            if (temp == null) return;

            var culture = new System.Globalization.CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName);
            var day = new ShortDateNoYearConverter();

            // The first and last columns are skipped, and column i shows FromDate plus (i - 1)
            // days. For example, with 9 columns, columns 1 to 7 show FromDate through FromDate +
            // 6. Each header is the weekday abbreviation over a yearless short date, both in the
            // account's interface culture.
            for (int i = 1; i < temp.Columns.Count - 1; ++i)
            {
                var col = temp.Columns[i];

                var date = FromDate.AddDays(i - 1);
                col.Header = string.Format(culture, "{0:ddd}\n{1}", date, day.Convert(date, null, null, culture));
            }
        }
        private void DDSLoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            var ds = sender as System.Windows.Controls.DomainDataSource;
            // Rejecting the changes and marking the error handled keeps the load error from being
            // raised further.
            if (e.HasError)
            {
                ds.RejectChanges();
                e.MarkErrorAsHandled();
            }
            var pickList = ds.Data.OfType<PickList>();
            var ids = SettingHelper.GetAppSetting<int>("SchedulingScopeId");
            // The saved scope is applied only if a loaded item has that value; otherwise ScopeId
            // keeps its current value.
            if (pickList.FirstOrDefault(p=>p.Value==ids) != null)
            {
                this.ScopeId = ids;
            }
            
        }

        private void DDSLoadingData(object sender, System.Windows.Controls.LoadingDataEventArgs e)
        {
            // RefreshCurrent makes reloaded entities overwrite the copies the client already
            // holds.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }
        private void Scope_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }

        private void wBAutoCompleteComboBox1_DropDownClosed(object sender, RoutedEventArgs e)
        {
            var s = sender as WBAutoCompleteComboBox;
            // Only an int selection is saved; an empty or non-int selection leaves the stored
            // scope unchanged.
            if (s == null || !(s.SelectedValue is int)) return;
            SettingHelper.UpdateAppSetting<int>("SchedulingScopeId",(int)s.SelectedValue);
        }

        private void Category_DropDownClosed(object sender, RoutedEventArgs e)
        {
            // Categories 1, 2 and 3 hide the scope picker and every other category shows it. In
            // both cases the scope is reset to 0, in the property and in the setting.
            if (CategoryId == 2 || CategoryId==1 || CategoryId==3)
            {
                wBAutoCompleteComboBox1.Visibility = Visibility.Collapsed;
            }
            else
            {
                wBAutoCompleteComboBox1.Visibility = Visibility.Visible;
            }
            this.ScopeId = 0;
            SettingHelper.UpdateAppSetting<int>("SchedulingScopeId", 0);

        }

        private void rbJobScope_Click(object sender, RoutedEventArgs e)
        {
            // Saves the checked state of the all-jobs button, which the constructor reads to
            // choose the radio button.
            SettingHelper.UpdateAppSetting<bool>("SchedulingAllJob", rbAllJob.IsChecked);
        }
    }
}

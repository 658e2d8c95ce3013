/*
 * Lists non-posted job expenditures that the query selects by InputDate, and reloads the list
 * whenever InputDate is set. The constructor sets InputDate to the current time, which starts the
 * first load. Row buttons open the job book for the row's job. BackgroundConverter turns an int of
 * 1 into a yellow brush and any other int into no brush.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.Windows.Data;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Navigation;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/AdministrativeFollow-Up/OpenNonPostedJobExpenditures")]
    public partial class OpenNonPostedJobExpenditures : BasePageView
    {
        /// <summary>
        /// Must exist before InputDate is first set, because the setter's reload queries through
        /// it.
        /// </summary>
        private JobExpenditureDomainContext domainContext;
        private DateTime inputDate;
        public DateTime InputDate 
        {
            get
            {
                return inputDate;
            }
            set
            {
                inputDate = value;
                this.NotifyPropertyChanged("InputDate");
                // Every assignment reloads, even one that repeats the current value.
                this.OnLoadData(LoadDataOperationArgs.NewOperation);
            }
        }

        public OpenNonPostedJobExpenditures()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Created before InputDate is set, for the reload in the setter.
            domainContext = new JobExpenditureDomainContext();
            // Starts the first load through the setter.
            this.InputDate = DateTime.Now;
            // Bound to the entity set, so results that arrive after the load started in the line
            // above still show.
            JobExpendituresGrid.ItemsSource = domainContext.GetNonPostedJobExpendituresResults;
        }
		protected override void OnLoadData(LoadDataOperationArgs e)
		{
            domainContext.Refresh<GetNonPostedJobExpendituresResult>(domainContext.GetNonPostedJobExpendituresQuery(InputDate));
		}
        private void JumpToJob_Click(object sender, RoutedEventArgs e)
        {
            Button tmpButton = sender as Button;
            GetNonPostedJobExpendituresResult toNavigateObject = (tmpButton as Button).DataContext as GetNonPostedJobExpendituresResult;
            // A JobID of 1234 gives "JobBook?jobId=1234".
            MainPage.Instance.NavigateTo("JobBook?jobId=" + toNavigateObject.JobID, null);
        }
        /// <summary>
        /// Same navigation as JumpToJob_Click, with an EventArgs signature for events that use that
        /// handler type.
        /// </summary>
        private void JumpToJob_Click2(object sender, EventArgs e)
        {
            Button tmpButton = sender as Button;
            GetNonPostedJobExpendituresResult toNavigateObject = (tmpButton as Button).DataContext as GetNonPostedJobExpendituresResult;
            MainPage.Instance.NavigateTo("JobBook?jobId=" + toNavigateObject.JobID, null);
        }



    }

    public class BackgroundConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed int; a null or any other type makes this cast throw.
            int val = (int)value;
            // 1 gives a yellow background; 0, 2 or any other int gives null, so no brush is
            // applied.
            if (val == 1)
            {
                return new SolidColorBrush(Colors.Yellow);
            }
            else
                return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws on every call, so the converter fits only bindings that never write back.
            throw new NotImplementedException();
        }
    }
}

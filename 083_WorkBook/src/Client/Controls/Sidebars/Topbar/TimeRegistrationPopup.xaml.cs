/*
 * Shows one day's time registrations in a grid grouped by customer, with a total of the hours
 * entered. The constructor sets Date to today and starts a load. The previous and next buttons
 * move Date by one day and load again. Each load clears the context's TimeRegDays set and queries
 * by Date. The Completed handler then rebuilds the grouped view, resizes the second column and
 * writes the total.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Topbar;
using WorkBook.UI.Controls.Sidebars;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class TimeRegistrationPopup : BaseSidebar
    {
        /// <summary>
        /// Registered in DomainContextCollection by the constructor, and reused by every load.
        /// </summary>
        TimeRegistrationDomainContext domainContext = new TimeRegistrationDomainContext();

        private DateTime selectedDate;
        private ObservableCollection<TimeRegDay> timeRegList;
        private PagedCollectionView timeRegListView;

        public DateTime Date
        {
            get
            {
                return selectedDate;
            }
            set
            {
                if (selectedDate != value)
                {
                    selectedDate = value;
                    NotifyPropertyChanged("Date");
                }
            }
        }

        public TimeRegistrationPopup()
        {
            InitializeComponent();

            // Marking today's date as Unspecified means the query gets a date with no local or UTC
            // kind attached.
            Date = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);

            this.Header = sidebarHeader;
            this.Body = BodyGrid;

            sidebarHeader.Toolbar.DataContext = this;

            this.DomainContextCollection.Add(domainContext);

            GetTimeReg();
        }

        public override void ReLoadData()
        {
            GetTimeReg();
        }

        private void GetTimeReg()
        {
            // Clearing first keeps entities from an earlier date from piling up in the context.
            domainContext.TimeRegDays.Clear();

            domainContext.Load(domainContext.GetTimeRegQuery(Date)).Completed += TimeRegistrationPopup_Completed;
        }

        private void TimeRegistrationPopup_Completed(object sender, EventArgs e)
        {
            IList<TimeRegDay> list = (sender as LoadOperation<TimeRegDay>).Entities.ToList();
            // The second column is 90 wide when the day has no rows and 75 otherwise; UpdateLayout
            // applies the width at once.
            if (list.Count() == 0)
            {
                this.TimeRegGrid.Columns[1].Width = new DataGridLength(90);
                this.UpdateLayout();
            }
            else
            {
                this.TimeRegGrid.Columns[1].Width = new DataGridLength(75);
                this.UpdateLayout();
            }
            timeRegList = new ObservableCollection<TimeRegDay>();
            decimal total = 0;
            foreach (TimeRegDay timeRegDay in list)
            {
                timeRegList.Add(timeRegDay);
                // A null HoursEntered counts as zero: 2.5, null and 1.25 give 3.75, shown as
                // "3.75"; an empty day shows "0.00".
                total += !timeRegDay.HoursEntered.HasValue ? 0 : timeRegDay.HoursEntered.Value;
            }

            timeRegListView = new PagedCollectionView(timeRegList);
            timeRegListView.GroupDescriptions.Add(new PropertyGroupDescription("CustomerName"));

            TimeRegGrid.ItemsSource = timeRegListView;
            
            this.TimeRegGrid.Focus();

            txtTotal.Text = total.ToString("#0.00");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Date = Date.AddDays(-1);
            GetTimeReg();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Date = Date.AddDays(1);
            GetTimeReg();
        }

    }
}

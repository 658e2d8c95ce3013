/*
 * Value converters and wrapper types for a job-list Gantt view. CustProxy wraps a customer with
 * its jobs, and JobFlexyProxy wraps a job with its tasks, so Gantt rows can be bound to these
 * pairs. The two Flexy converters read these wrappers out of a FlexyNodeData node to show either
 * dates or task counts. DebtorIdToNameConverter maps a debtor id to its display text by searching
 * the rows already loaded in a bound data source. Every ConvertBack throws, so each converter
 * works one way only.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.JobBook.JobList;


namespace WorkBook.Client.Views.JobList
{
    /// <summary>
    /// Top-level Gantt row: a customer paired with the jobs shown beneath it.
    /// </summary>
    public class CustProxy
    {
        public Cust Cust
        {
            get;
            set;
        }

        public ObservableCollection<JobFlexyProxy> JobFlexis
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Second-level Gantt row: a job paired with its tasks.
    /// </summary>
    public class JobFlexyProxy
    {
        public JobFlexy JobFlexy { get; set; }
        public ObservableCollection<Server.Services.JobBook.JobList.Task> Tasks { get; set; }
    }



    public class DebtorIdToNameConverter : IValueConverter
    {
        /// <summary>
        /// Only the binding's Source is read; it must be a WBDomainDataSource whose loaded rows are
        /// DebtorListJob items.
        /// </summary>
        public Binding ItemsSource { get; set; }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var dhList = ItemsSource.Source as WBDomainDataSource;

                var dhTaskList = dhList.Data.Cast<DebtorListJob>();
                // The (int) unbox needs the bound value to be a boxed int; an id with no matching
                // row gives null rather than an error.
                var dhTask = dhTaskList.FirstOrDefault(x => x.ArpAccId == (int)value);
                if (dhTask != null)
                    return dhTask.ArpAccText;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }


    public class FlexyDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other input, or a wrapper type other than the two proxies, gives null.
            if (value is RadiantQ.Windows.Controls.FlexyGantt.FlexyNodeData)
            {
                var dataValue = ((RadiantQ.Windows.Controls.FlexyGantt.FlexyNodeData)value).Data;
                if (dataValue is CustProxy)
                {
                    // Any parameter other than "start", or a "start" request with no start time,
                    // falls through and returns the end time. Dates use the culture's short date
                    // pattern ("d").
                    if (parameter.ToString() == "start")
                    {
                        if (((CustProxy)dataValue).Cust.OverallStartTime.HasValue)
                            return ((CustProxy)dataValue).Cust.OverallStartTime.Value.ToString("d");
                    }

                    // The customer end is moved back one day before display, so an end time on the
                    // 10th shows as the 9th.
                    if (((CustProxy)dataValue).Cust.OverallEndTime.HasValue)
                        return (((CustProxy)dataValue).Cust.OverallEndTime.Value.AddDays(-1)).ToString("d");
                }
                if (dataValue is JobFlexyProxy)
                {
                    if (parameter.ToString() == "start")
                    {
                        if (((JobFlexyProxy)dataValue).JobFlexy.TaskStart.HasValue)
                            return ((JobFlexyProxy)dataValue).JobFlexy.TaskStart.Value.ToString("d");
                    }

                    // Unlike the customer row, a job's end date is shown unchanged.
                    if (((JobFlexyProxy)dataValue).JobFlexy.TaskEnd.HasValue)
                        return (((JobFlexyProxy)dataValue).JobFlexy.TaskEnd.Value).ToString("d");
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class FlexyCountDataConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The direct cast throws if the bound value is not a FlexyNodeData.
            var data = (RadiantQ.Windows.Controls.FlexyGantt.FlexyNodeData)value;
            if (data.Data is CustProxy)
                return ((CustProxy)data.Data).JobFlexis.SelectMany(g => g.Tasks).Count();

            if (data.Data is JobFlexyProxy)
                return ((JobFlexyProxy)data.Data).Tasks.Count;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    
}

/*
 * Holds the settings of a project filter as event data. Each filter property raises
 * PropertyChanged and sets HasChanges, but only when its value actually changes. ToString turns
 * all the settings into a single string of name=value pairs joined by ampersands.
 */
using System;
using System.ComponentModel;

namespace WorkBook.Client.Views
{
    public class ProjectFilterChangedEventArgs : EventArgs, INotifyPropertyChanged
    {
        #region Property

        private int? jobResponsible;
        private DateTime? fromDate;
        private DateTime? toDate;
        private int? companyId;
        /// <summary>
        /// Not nullable, unlike the other filter numbers: the default of 0 means no bits are set.
        /// </summary>
        private int jobStatusBitMask;
        private int? filterTypeId;
        private int? filterId;
        private string jobNameContains;
        private bool isShowAdvanceFilter;

        public int? JobResponsible
        {
            get
            {
                return jobResponsible;
            }
            set
            {
                // For int?, this comparison treats null and a value as different, and two nulls as
                // equal. So going from null to 5 notifies, while going from null to null does not.
                if (jobResponsible != value)
                {
                    jobResponsible = value;
                    NotifyPropertyChanged("JobResponsible");
                    HasChanges = true;
                }
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                if (fromDate != value)
                {
                    fromDate = value;
                    NotifyPropertyChanged("FromDate");
                    HasChanges = true;
                }
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return toDate;
            }
            set
            {
                if (toDate != value)
                {
                    toDate = value;
                    NotifyPropertyChanged("ToDate");
                    HasChanges = true;
                }
            }
        }

        public int? CompanyID
        {
            get
            {
                return companyId;
            }
            set
            {
                if (companyId != value)
                {
                    companyId = value;
                    NotifyPropertyChanged("CompanyID");
                    HasChanges = true;
                }
            }
        }

        public int JobStatusBitMask
        {
            get
            {
                return jobStatusBitMask;
            }
            set
            {
                if (jobStatusBitMask != value)
                {
                    jobStatusBitMask = value;
                    NotifyPropertyChanged("JobStatusBitMask");
                    HasChanges = true;
                }
            }
        }

        public int? FilterTypeId
        {
            get
            {
                return filterTypeId;
            }
            set
            {
                if (filterTypeId != value)
                {
                    filterTypeId = value;
                    NotifyPropertyChanged("FilterTypeId");
                    HasChanges = true;
                }
            }
        }

        public int? FilterId
        {
            get
            {
                return filterId;
            }
            set
            {
                if (filterId!= value)
                {
                    filterId = value;
                    NotifyPropertyChanged("FilterId");
                    HasChanges = true;
                }
            }
        }

        public string JobNameContains
        {
            get
            {
                return jobNameContains;
            }
            set
            {
                if (jobNameContains != value)
                {
                    jobNameContains = value;
                    NotifyPropertyChanged("JobNameContains");
                    HasChanges = true;
                }
            }
        }

        /// <summary>
        /// Plain property: changing it neither notifies nor sets HasChanges, but ToString still
        /// includes it.
        /// </summary>
        public int UserID { get; set; }

        public bool IsShowAdvanceFilter
        {
            get
            {
                return isShowAdvanceFilter;
            }
            set
            {
                if (isShowAdvanceFilter != value)
                {
                    isShowAdvanceFilter = value;
                    NotifyPropertyChanged("IsShowAdvanceFilter");
                    HasChanges = true;
                }
            }
        }

        /// <summary>
        /// Every filter setter sets this to true on a real change; nothing in this class ever sets
        /// it back to false.
        /// </summary>
        public bool HasChanges { get; set; }
        #endregion
        
        public override string ToString()
        {
            // Null values are formatted as empty text, and dates use the current culture. For
            // example, with JobResponsible null and CompanyID 3, the string starts
            // "JobResponsible=&FromDate=..." and includes "&CompanyID=3".
            string stringOutput = string.Format("JobResponsible={0}&FromDate={1}&ToDate={2}&CompanyID={3}&JobStatusBitMask={4}&FilterTypeId={5}&FilterId={6}&JobNameContains={7}&UserID={8}&IsShowAdvanceFilter={9}",
                JobResponsible, FromDate, ToDate, CompanyID, JobStatusBitMask, FilterTypeId, FilterId, JobNameContains, UserID, IsShowAdvanceFilter);
            return stringOutput;
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Copying the event to a local variable is not done here; the handler list is checked and
        /// then invoked directly.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}

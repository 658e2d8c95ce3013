/*
 * Holds one job as an integer JobId and a JobText, mapped for LINQ to SQL with JobId as the key
 * and shown by ToString as the id and the text joined by a dash. It declares no associations, and
 * its setters notify listeners before and after a change only when the new value differs from the
 * stored one.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobListForExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private string _JobText;

        /// <summary>
        /// Combination of JobId and JobText
        /// </summary>
        public override string ToString()
        {
            // JobId 42 with JobText "abc" gives "42 - abc", and a null JobText gives "42 - ".
            return this.JobId + " - " + this.JobText;
        }

        public JobListForExpenseEntry()
        {
        }

        /// <summary>
        /// As the key, JobId decides object identity within one DataContext: rows sharing a JobId
        /// map to a single instance, so duplicate ids in a result come back as the same object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", IsPrimaryKey=true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false only describes the column; the setter still accepts null, and a null
        /// value shows up as empty text in ToString.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", CanBeNull=false)]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this.SendPropertyChanging();
                    this._JobText = value;
                    this.SendPropertyChanged("JobText");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always passes the shared argument object with an empty property name, whichever setter
        /// calls it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

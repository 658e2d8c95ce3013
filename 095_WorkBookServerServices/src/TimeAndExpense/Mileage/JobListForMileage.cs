/*
 * Describes one job row for LINQ to SQL with a job id, text and company id, mapped under an empty
 * table name with columns that declare no database types, so the shape comes only from member
 * names and CLR types. Setters raise PropertyChanging and PropertyChanged around each real change
 * and skip equal assignments. ToString joins id and text, for example JobId 42 with JobText
 * "Survey" gives "42 - Survey", and a null JobText gives "42 - ".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class JobListForMileage : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public override string ToString()
        {
            return JobId + " - " + JobText;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobId;

        private string _JobText;

        private int _CompId;

        public JobListForMileage()
        {
        }
            
        /// <summary>
        /// Marked as primary key but not database-generated, so the value comes from the data and
        /// LINQ to SQL uses it as the row's identity when tracking objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", IsPrimaryKey = true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // Equal assignments return early and raise no events.
                if ((this._JobId != value))
                {
                    // The changing notification precedes the store so the old value can still be
                    // captured.
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobText")]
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

        /// <summary>
        /// Non-nullable int, so a new object starts with 0 until a value is assigned or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when a handler is attached, using the shared arguments with
        /// an empty property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new arguments per call so each listener receives the name of the property that
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

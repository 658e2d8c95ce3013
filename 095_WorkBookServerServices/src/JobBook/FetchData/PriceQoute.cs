/*
 * Maps one price quote for a job to an object that LINQ to SQL can track: a database-generated
 * integer key, the job's id, a date, an integer status with its text, and an optional title. Each
 * setter follows the same pattern: when the new value differs from the stored one it raises
 * PropertyChanging, stores the value, then raises PropertyChanged naming the property. Both events
 * go through the protected Send methods, which do nothing when no handler is attached.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class PriceQoute : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PriceId;

        private int _JobId;

        private System.DateTime _PriceDate;

        private int _Stat;

        private string _StatusDescription;

        private string _PriceTitle;

        public PriceQoute()
        {
        }

        /// <summary>
        /// IsDbGenerated with IDENTITY means the database assigns this key on insert and LINQ to
        /// SQL reads it back after submitting, so a value set here before an insert is not the one
        /// that gets stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                // Equal values raise no events, so repeating an assignment leaves listeners
                // untouched.
                if ((this._PriceId != value))
                {
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// Links the quote to a job by id; the column is NOT NULL, so every row carries one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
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
        /// DateTime is a value type, so a quote whose date was never set holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceDate", DbType = "DateTime NOT NULL")]
        public System.DateTime PriceDate
        {
            get
            {
                return this._PriceDate;
            }
            set
            {
                if ((this._PriceDate != value))
                {
                    this.SendPropertyChanging();
                    this._PriceDate = value;
                    this.SendPropertyChanged("PriceDate");
                }
            }
        }

        /// <summary>
        /// Stored as a plain integer; StatusDescription holds the matching text, and nothing in
        /// this class keeps the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stat", DbType = "Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }

        /// <summary>
        /// No DbType is given, so LINQ to SQL infers the column type; CanBeNull = false marks the
        /// value as required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusDescription", CanBeNull = false)]
        public string StatusDescription
        {
            get
            {
                return this._StatusDescription;
            }
            set
            {
                if ((this._StatusDescription != value))
                {
                    this.SendPropertyChanging();
                    this._StatusDescription = value;
                    this.SendPropertyChanged("StatusDescription");
                }
            }
        }

        /// <summary>
        /// The only nullable column here: a title of up to 255 Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceTitle", DbType = "NVarChar(255)")]
        public string PriceTitle
        {
            get
            {
                return this._PriceTitle;
            }
            set
            {
                if ((this._PriceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PriceTitle = value;
                    this.SendPropertyChanged("PriceTitle");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-name arguments; the null check avoids invoking an event with no
        /// subscribers.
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

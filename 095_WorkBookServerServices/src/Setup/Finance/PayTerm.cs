/*
 * Maps rows of dbo.PayTerm, a payment term with a generated id, a code and a description, for
 * loading and saving through LINQ to SQL. Setters fire PropertyChanging, update the field and fire
 * PropertyChanged with the property name, but only when the value actually changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.PayTerm")]
    public class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused by every changing notice, carrying an empty property name rather than the name of
        /// the property being set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _PayTermId;

        private string _PayTermCd;

        private string _Descr;

        /// <summary>
        /// Gives "code - description", for example "N30 - Net 30 days". A code that is still null
        /// shows as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", PayTermCd, Descr);
        }


        /// <summary>
        /// LINQ to SQL calls this when materialising rows; a new term has id 0 and null code and
        /// description.
        /// </summary>
        public PayTerm()
        {
        }

        /// <summary>
        /// Primary key produced by the database identity; AutoSync.OnInsert writes the generated
        /// number into the object after insert.
        /// </summary>
        [Column(Storage = "_PayTermId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PayTermId
        {
            get
            {
                return this._PayTermId;
            }
            set
            {
                if ((this._PayTermId != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermId = value;
                    this.SendPropertyChanged("PayTermId");
                }
            }
        }

        /// <summary>
        /// Required column of up to 20 characters; the inequality test compares string contents.
        /// </summary>
        [Column(Storage = "_PayTermCd", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string PayTermCd
        {
            get
            {
                return this._PayTermCd;
            }
            set
            {
                if ((this._PayTermCd != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermCd = value;
                    this.SendPropertyChanged("PayTermCd");
                }
            }
        }

        [Column(Storage = "_Descr", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Must run before the assignment so a listener still sees the old value; it does nothing
        /// when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field holds the new value, naming that property for listeners such as
        /// bindings.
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

/*
 * Maps a LINQ to SQL row with an integer key that the database generates on insert, plus eight
 * nullable Money values, D1 to D7 and DTotal. Each setter raises PropertyChanging, writes its
 * field, then raises PropertyChanged, and it does this only when the value really changes. The
 * class only stores values and sends notifications: it computes nothing and checks nothing.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// TimeRoundHour
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class TimeRoundHour : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every setter, so a changing notification never names the
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _WeekEditRecId;
        
        private System.Nullable<decimal> _D1;
        
        private System.Nullable<decimal> _D2;
        
        private System.Nullable<decimal> _D3;
        
        private System.Nullable<decimal> _D4;
        
        private System.Nullable<decimal> _D5;
        
        private System.Nullable<decimal> _D6;
        
        private System.Nullable<decimal> _D7;
        
        private System.Nullable<decimal> _DTotal;

        public TimeRoundHour()
        {
        }
        
        /// <summary>
        /// After an insert, the generated identity is read back into _WeekEditRecId; with no
        /// association here, setting it never throws.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekEditRecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int WeekEditRecId
        {
            get
            {
                return this._WeekEditRecId;
            }
            set
            {
                // Assigning the value already held writes nothing and raises no events.
                if ((this._WeekEditRecId != value))
                {
                    this.SendPropertyChanging();
                    this._WeekEditRecId = value;
                    this.SendPropertyChanged("WeekEditRecId");
                }
            }
        }
        
        /// <summary>
        /// SQL Server Money keeps at most four decimal places, so a stored value can come back with
        /// less precision than was set; null means no value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Money")]
        public System.Nullable<decimal> D1
        {
            get
            {
                return this._D1;
            }
            set
            {
                // Lifted nullable comparison: null against null is no change, but 0 against null
                // is one, so clearing a zero raises both events.
                if ((this._D1 != value))
                {
                    this.SendPropertyChanging();
                    this._D1 = value;
                    this.SendPropertyChanged("D1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Money")]
        public System.Nullable<decimal> D2
        {
            get
            {
                return this._D2;
            }
            set
            {
                if ((this._D2 != value))
                {
                    this.SendPropertyChanging();
                    this._D2 = value;
                    this.SendPropertyChanged("D2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Money")]
        public System.Nullable<decimal> D3
        {
            get
            {
                return this._D3;
            }
            set
            {
                if ((this._D3 != value))
                {
                    this.SendPropertyChanging();
                    this._D3 = value;
                    this.SendPropertyChanged("D3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Money")]
        public System.Nullable<decimal> D4
        {
            get
            {
                return this._D4;
            }
            set
            {
                if ((this._D4 != value))
                {
                    this.SendPropertyChanging();
                    this._D4 = value;
                    this.SendPropertyChanged("D4");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Money")]
        public System.Nullable<decimal> D5
        {
            get
            {
                return this._D5;
            }
            set
            {
                if ((this._D5 != value))
                {
                    this.SendPropertyChanging();
                    this._D5 = value;
                    this.SendPropertyChanged("D5");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Money")]
        public System.Nullable<decimal> D6
        {
            get
            {
                return this._D6;
            }
            set
            {
                if ((this._D6 != value))
                {
                    this.SendPropertyChanging();
                    this._D6 = value;
                    this.SendPropertyChanged("D6");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Money")]
        public System.Nullable<decimal> D7
        {
            get
            {
                return this._D7;
            }
            set
            {
                if ((this._D7 != value))
                {
                    this.SendPropertyChanging();
                    this._D7 = value;
                    this.SendPropertyChanged("D7");
                }
            }
        }
        
        /// <summary>
        /// DTotal is a column of its own; the setter accepts any value and checks nothing against
        /// D1 to D7.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTotal", DbType="Money")]
        public System.Nullable<decimal> DTotal
        {
            get
            {
                return this._DTotal;
            }
            set
            {
                if ((this._DTotal != value))
                {
                    // The changing event fires before the write so a listener can still read the
                    // old total.
                    this.SendPropertyChanging();
                    this._DTotal = value;
                    this.SendPropertyChanged("DTotal");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Overridable by a subclass; nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates fresh args per call carrying the property name; nothing is raised without a
        /// handler.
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

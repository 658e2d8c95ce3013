/*
 * Holds one row of bonus amounts per job as a LINQ to SQL entity. A query writes each column
 * straight into the private field named by its Storage setting. Each setter that changes a value
 * raises PropertyChanging, writes the field and then raises PropertyChanged. JobId is the only
 * key, so within one DataContext there is at most one object per JobId, and a second row with the
 * same JobId resolves to that same object. The seven nullable decimals are only stored: nothing
 * here derives one from another or checks their signs or totals.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    
    /// <summary>
    /// With no Name given, TableAttribute maps the class to a table named after the class itself.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class BonusSumation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging call,
        /// so those listeners learn that the object is about to change but not which member is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
        private int _JobId;
        
        private System.Nullable<decimal> _CalcBonus;
        
        private System.Nullable<decimal> _RessBonus;
        
        private System.Nullable<decimal> _JobBonusBasic;
        
        private System.Nullable<decimal> _JobBonusTotal;
        
        private System.Nullable<decimal> _JobBonusBA;
        
        private System.Nullable<decimal> _TotalBonus;
        
        private System.Nullable<decimal> _JobBonusBAafterBonus;
        
        public BonusSumation()
        {
        }
        
        /// <summary>
        /// Because Storage names the field, loading a row sets _JobId directly and raises no change
        /// events; only assignments made through the setter notify listeners.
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
                // Reassigning the value already held does nothing, so no events fire for it.
                if ((this._JobId != value))
                {
                    // PropertyChanging must come before the write: a DataContext tracking this
                    // entity uses it to copy the original values, and raising it after the
                    // assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBonus")]
        public System.Nullable<decimal> CalcBonus
        {
            get
            {
                return this._CalcBonus;
            }
            set
            {
                // The comparison on decimal? is lifted: null against null counts as equal, and
                // null against any number counts as different. Equality is numeric, so with 2.5
                // stored, assigning 2.50 raises nothing and the stored value keeps its scale.
                if ((this._CalcBonus != value))
                {
                    this.SendPropertyChanging();
                    this._CalcBonus = value;
                    this.SendPropertyChanged("CalcBonus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessBonus")]
        public System.Nullable<decimal> RessBonus
        {
            get
            {
                return this._RessBonus;
            }
            set
            {
                if ((this._RessBonus != value))
                {
                    this.SendPropertyChanging();
                    this._RessBonus = value;
                    this.SendPropertyChanged("RessBonus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusBasic")]
        public System.Nullable<decimal> JobBonusBasic
        {
            get
            {
                return this._JobBonusBasic;
            }
            set
            {
                if ((this._JobBonusBasic != value))
                {
                    this.SendPropertyChanging();
                    this._JobBonusBasic = value;
                    this.SendPropertyChanged("JobBonusBasic");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusTotal")]
        public System.Nullable<decimal> JobBonusTotal
        {
            get
            {
                return this._JobBonusTotal;
            }
            set
            {
                if ((this._JobBonusTotal != value))
                {
                    this.SendPropertyChanging();
                    this._JobBonusTotal = value;
                    this.SendPropertyChanged("JobBonusTotal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusBA")]
        public System.Nullable<decimal> JobBonusBA
        {
            get
            {
                return this._JobBonusBA;
            }
            set
            {
                if ((this._JobBonusBA != value))
                {
                    this.SendPropertyChanging();
                    this._JobBonusBA = value;
                    this.SendPropertyChanged("JobBonusBA");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBonus")]
        public System.Nullable<decimal> TotalBonus
        {
            get
            {
                return this._TotalBonus;
            }
            set
            {
                // Setting TotalBonus leaves the other amounts untouched, and setting them leaves
                // TotalBonus untouched; no property here recomputes another.
                if ((this._TotalBonus != value))
                {
                    this.SendPropertyChanging();
                    this._TotalBonus = value;
                    this.SendPropertyChanged("TotalBonus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusBAafterBonus")]
        public System.Nullable<decimal> JobBonusBAafterBonus
        {
            get
            {
                return this._JobBonusBAafterBonus;
            }
            set
            {
                if ((this._JobBonusBAafterBonus != value))
                {
                    this.SendPropertyChanging();
                    this._JobBonusBAafterBonus = value;
                    this.SendPropertyChanged("JobBonusBAafterBonus");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a derived class can extend it. When no handler is attached, the call does
        /// nothing and the setter simply writes the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object carrying the property name is built on each call, so PropertyChanged
        /// listeners, unlike PropertyChanging ones, can tell which member changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

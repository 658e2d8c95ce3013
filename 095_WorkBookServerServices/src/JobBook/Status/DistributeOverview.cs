/*
 * Holds one row per job and resource pair, carrying revenue, hour, percentage, bonus amount and
 * resource description values, as a LINQ to SQL entity keyed by JobID and RessID together. Loading
 * fills the private fields named by each Storage setting directly. Assignments go through setters
 * that raise PropertyChanging, write the field and then raise PropertyChanged with the member's
 * name. Apart from the two key integers, every column can hold null, so a missing database value
 * arrives as null rather than zero or false. No member computes, validates or relates any other;
 * the values are only carried.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Without a Name, the mapped table takes the class name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class DistributeOverview : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This one empty-name args instance is reused for every PropertyChanging call, so those
        /// handlers cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// The key parts are non-nullable ints, so an object that has not been given them holds 0
        /// for each.
        /// </summary>
        private int _JobID;
        
        private int _RessID;
        
        private System.Nullable<decimal> _RevenuePart;
        
        private System.Nullable<decimal> _HrsCost;
        
        private System.Nullable<decimal> _HrsSale;
        
        private System.Nullable<int> _ResRoleId;
        
        private System.Nullable<bool> _BonusPart;
        
        private System.Nullable<decimal> _JobBonusPct;
        
        private System.Nullable<decimal> _MinAmount;
        
        private System.Nullable<decimal> _MaxAmount;
        
        private string _BonusComment;
        
        private System.Nullable<decimal> _RessBonusPct;
        
        private System.Nullable<decimal> _RessContribution;
        
        private System.Nullable<decimal> _CalcBonus;
        
        private System.Nullable<decimal> _TotalBonus;
        
        private System.Nullable<decimal> _AccountedBonus;
        
        private System.Nullable<decimal> _RemainingBonus;
        
        private System.Nullable<short> _ResType;
        
        private string _ResTypeDescr;
        
        private string _ResIni;
        
        private string _ResName;
        
        public DistributeOverview()
        {
        }
        
        /// <summary>
        /// JobID is half of a composite key, and LINQ to SQL identifies the object by the pair.
        /// Rows (5, 12) and (5, 13) become two objects, while a second (5, 12) row read through the
        /// same DataContext resolves to the first object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", IsPrimaryKey=true)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    // Raising PropertyChanging before the write lets a tracking DataContext
                    // capture the old value first; reversing the order would lose it.
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// RessID is the other key part. The two parts are set independently, so changing either
        /// one alone gives the object a different key pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", IsPrimaryKey=true)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenuePart")]
        public System.Nullable<decimal> RevenuePart
        {
            get
            {
                return this._RevenuePart;
            }
            set
            {
                // The decimal? comparison is lifted: null equals null, but null does not equal 0.
                // Clearing a RevenuePart of 0 to null therefore raises both events.
                if ((this._RevenuePart != value))
                {
                    this.SendPropertyChanging();
                    this._RevenuePart = value;
                    this.SendPropertyChanged("RevenuePart");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost")]
        public System.Nullable<decimal> HrsCost
        {
            get
            {
                return this._HrsCost;
            }
            set
            {
                if ((this._HrsCost != value))
                {
                    this.SendPropertyChanging();
                    this._HrsCost = value;
                    this.SendPropertyChanged("HrsCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale")]
        public System.Nullable<decimal> HrsSale
        {
            get
            {
                return this._HrsSale;
            }
            set
            {
                if ((this._HrsSale != value))
                {
                    this.SendPropertyChanging();
                    this._HrsSale = value;
                    this.SendPropertyChanged("HrsSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId")]
        public System.Nullable<int> ResRoleId
        {
            get
            {
                return this._ResRoleId;
            }
            set
            {
                if ((this._ResRoleId != value))
                {
                    this.SendPropertyChanging();
                    this._ResRoleId = value;
                    this.SendPropertyChanged("ResRoleId");
                }
            }
        }
        
        /// <summary>
        /// BonusPart has three states, and true, false and null are all distinct. Switching from
        /// false to null counts as a change and raises both events. Nothing in this class consults
        /// BonusPart when any amount is read or written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusPart")]
        public System.Nullable<bool> BonusPart
        {
            get
            {
                return this._BonusPart;
            }
            set
            {
                if ((this._BonusPart != value))
                {
                    this.SendPropertyChanging();
                    this._BonusPart = value;
                    this.SendPropertyChanged("BonusPart");
                }
            }
        }
        
        /// <summary>
        /// JobBonusPct is stored as given and never applied to any amount here, so changing it
        /// leaves CalcBonus and the other amounts as they were; the same holds for RessBonusPct.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusPct")]
        public System.Nullable<decimal> JobBonusPct
        {
            get
            {
                return this._JobBonusPct;
            }
            set
            {
                if ((this._JobBonusPct != value))
                {
                    this.SendPropertyChanging();
                    this._JobBonusPct = value;
                    this.SendPropertyChanged("JobBonusPct");
                }
            }
        }
        
        /// <summary>
        /// Nothing ties MinAmount to MaxAmount or to the bonus amounts. A MinAmount of 500 with a
        /// MaxAmount of 200 is accepted, and no amount is clamped into that range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmount")]
        public System.Nullable<decimal> MinAmount
        {
            get
            {
                return this._MinAmount;
            }
            set
            {
                if ((this._MinAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MinAmount = value;
                    this.SendPropertyChanged("MinAmount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount")]
        public System.Nullable<decimal> MaxAmount
        {
            get
            {
                return this._MaxAmount;
            }
            set
            {
                if ((this._MaxAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MaxAmount = value;
                    this.SendPropertyChanged("MaxAmount");
                }
            }
        }
        
        /// <summary>
        /// String != compares by value, ordinally. Assigning an equal string held in a different
        /// instance raises nothing, while a change of case only, such as "ok" to "OK", raises both
        /// events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusComment")]
        public string BonusComment
        {
            get
            {
                return this._BonusComment;
            }
            set
            {
                if ((this._BonusComment != value))
                {
                    this.SendPropertyChanging();
                    this._BonusComment = value;
                    this.SendPropertyChanged("BonusComment");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessBonusPct")]
        public System.Nullable<decimal> RessBonusPct
        {
            get
            {
                return this._RessBonusPct;
            }
            set
            {
                if ((this._RessBonusPct != value))
                {
                    this.SendPropertyChanging();
                    this._RessBonusPct = value;
                    this.SendPropertyChanged("RessBonusPct");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessContribution")]
        public System.Nullable<decimal> RessContribution
        {
            get
            {
                return this._RessContribution;
            }
            set
            {
                if ((this._RessContribution != value))
                {
                    this.SendPropertyChanging();
                    this._RessContribution = value;
                    this.SendPropertyChanged("RessContribution");
                }
            }
        }
        
        /// <summary>
        /// CalcBonus, TotalBonus, AccountedBonus and RemainingBonus are separate stored columns.
        /// RemainingBonus is not recomputed when the others change: with TotalBonus 1000 and
        /// AccountedBonus 400, it holds whatever was loaded or set, not necessarily 600.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBonus")]
        public System.Nullable<decimal> CalcBonus
        {
            get
            {
                return this._CalcBonus;
            }
            set
            {
                if ((this._CalcBonus != value))
                {
                    this.SendPropertyChanging();
                    this._CalcBonus = value;
                    this.SendPropertyChanged("CalcBonus");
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
                if ((this._TotalBonus != value))
                {
                    this.SendPropertyChanging();
                    this._TotalBonus = value;
                    this.SendPropertyChanged("TotalBonus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountedBonus")]
        public System.Nullable<decimal> AccountedBonus
        {
            get
            {
                return this._AccountedBonus;
            }
            set
            {
                if ((this._AccountedBonus != value))
                {
                    this.SendPropertyChanging();
                    this._AccountedBonus = value;
                    this.SendPropertyChanged("AccountedBonus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingBonus")]
        public System.Nullable<decimal> RemainingBonus
        {
            get
            {
                return this._RemainingBonus;
            }
            set
            {
                if ((this._RemainingBonus != value))
                {
                    this.SendPropertyChanging();
                    this._RemainingBonus = value;
                    this.SendPropertyChanged("RemainingBonus");
                }
            }
        }
        
        /// <summary>
        /// ResType is a short? compared with lifted equality. ResTypeDescr is a separate column,
        /// and nothing here keeps the two in step when ResType changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResType")]
        public System.Nullable<short> ResType
        {
            get
            {
                return this._ResType;
            }
            set
            {
                if ((this._ResType != value))
                {
                    this.SendPropertyChanging();
                    this._ResType = value;
                    this.SendPropertyChanged("ResType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeDescr")]
        public string ResTypeDescr
        {
            get
            {
                return this._ResTypeDescr;
            }
            set
            {
                if ((this._ResTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ResTypeDescr = value;
                    this.SendPropertyChanged("ResTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// ResIni and ResName carry no CanBeNull=false setting, so null is accepted both by the
        /// setter and by the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni")]
        public string ResIni
        {
            get
            {
                return this._ResIni;
            }
            set
            {
                if ((this._ResIni != value))
                {
                    this.SendPropertyChanging();
                    this._ResIni = value;
                    this.SendPropertyChanged("ResIni");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName")]
        public string ResName
        {
            get
            {
                return this._ResName;
            }
            set
            {
                if ((this._ResName != value))
                {
                    this.SendPropertyChanging();
                    this._ResName = value;
                    this.SendPropertyChanged("ResName");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a derived class can add work around the notification. The base version
        /// forwards the shared empty-name args only when at least one handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call wraps the name the setter passes, which matches the property name exactly,
        /// including the casing of JobID and RessID, so handlers can switch on it.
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

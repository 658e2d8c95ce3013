/*
 * Defines LINQ to SQL entity classes that map rows of job team, resource list, project status and
 * mileage rate group data onto CLR objects through Table, Column and Association attributes. Every
 * class implements INotifyPropertyChanging and INotifyPropertyChanged, and every property setter
 * follows one sequence: compare with the stored field, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property name. A DataContext that tracks these objects relies on that
 * sequence to snapshot original values before an edit and mark the entity dirty afterwards.
 * MileageRateGrp also holds an EntityRef to a related Currency, keeps both ends of that link in
 * step, and uses a metadata class to mark the link for inclusion by WCF RIA Services.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
       /// <summary>
       /// One row per job and resource pair: the primary key is the combination of JobID and
       /// RessID. RecId is a database identity column but is not part of the key, so two instances
       /// with the same JobID and RessID are the same entity to the change tracker whatever their
       /// RecId.
       /// </summary>
       [Table(Name="dbo.JobTeam")]
	    public class JobTeam:INotifyPropertyChanging, INotifyPropertyChanged
	    {
		    /// <summary>
		    /// Shared by all instances and reused for every PropertyChanging raise, so handlers
		    /// receive an empty property name and cannot tell which property is about to change,
		    /// only that one is.
		    /// </summary>
		    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		    
		    /// <summary>
		    /// Backing fields named in each Column Storage setting; LINQ to SQL writes these fields
		    /// directly when materializing rows, so loading from the database raises no change
		    /// events.
		    /// </summary>
		    private int _JobID;
		
		    private int _RessID;
		
		    /// <summary>
		    /// Nullable decimals mirror nullable decimal columns: null here is a database NULL, not
		    /// zero.
		    /// </summary>
		    private System.Nullable<decimal> _RevenuePart;
		
		    private System.Nullable<decimal> _HrsCost;
		
		    private System.Nullable<decimal> _HrsSale;
		
		    private System.Nullable<int> _ResRoleId;
		
		    /// <summary>
		    /// Mapped to a non-null bit column, so a new instance starts as false and is saved as 0
		    /// unless set.
		    /// </summary>
		    private bool _BonusPart;
		
		    private System.Nullable<decimal> _JobBonustPct;
		
		    private System.Nullable<decimal> _MinAmount;
		
		    private System.Nullable<decimal> _MaxAmount;
		
		    private string _BonusComment;
		
		    private System.Nullable<decimal> _RessBonustPct;
		
		    private System.Nullable<decimal> _RessContribution;
		
		    private System.Nullable<decimal> _CalcBonus;
		
		    private System.Nullable<decimal> _TotalBonus;
		
		    private System.Nullable<decimal> _AccountedBonus;
		
		    private System.Nullable<decimal> _RemainingBonus;

		    private int _RecId;

		    private bool _HasJobAccess;

		    /// <summary>
		    /// Subscribed to by the DataContext change tracker; with no subscribers, setters still
		    /// assign but raise nothing.
		    /// </summary>
		    public event PropertyChangingEventHandler PropertyChanging;

		    public event PropertyChangedEventHandler PropertyChanged;

		    public JobTeam()
		    {
		    }

            /// <summary>
            /// First half of the composite key. The setter compares first so that assigning the
            /// value already held raises no events and leaves the entity unmodified in the tracker.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					    // Raised before the assignment so a tracker can copy the original value
					    // while it is still in the field.
					    this.SendPropertyChanging();
					    this._JobID = value;
					    this.SendPropertyChanged("JobID");
				    }
			    }
		    }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

            /// <summary>
            /// The column keeps four decimal places, so a value such as 0.12345 comes back from the
            /// database as 0.1235 after a save and reload.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenuePart", DbType="Decimal(18,4)")]
		    public System.Nullable<decimal> RevenuePart
		    {
			    get
			    {
				    return this._RevenuePart;
			    }
			    set
			    {
				    // The lifted != on nullable decimals treats null and null as equal and null
				    // and 0 as different, so setting null over null raises nothing while setting 0
				    // over null raises both events.
				    if ((this._RevenuePart != value))
				    {
					    this.SendPropertyChanging();
					    this._RevenuePart = value;
					    this.SendPropertyChanged("RevenuePart");
				    }
			    }
		    }

            /// <summary>
            /// Cost and sale hour values keep only two decimal places in the database, unlike the
            /// four-place amount columns.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost", DbType="Decimal(18,2)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Decimal(18,2)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId", DbType="Int")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusPart", DbType="Bit NOT NULL")]
		    public bool BonusPart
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
            /// Percent columns keep three decimal places, so 12.3456 would be stored as 12.346.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonustPct", DbType="Decimal(18,3)")]
		    public System.Nullable<decimal> JobBonustPct
		    {
			    get
			    {
				    return this._JobBonustPct;
			    }
			    set
			    {
				    if ((this._JobBonustPct != value))
				    {
					    this.SendPropertyChanging();
					    this._JobBonustPct = value;
					    this.SendPropertyChanged("JobBonustPct");
				    }
			    }
		    }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmount", DbType="Decimal(18,4)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount", DbType="Decimal(18,4)")]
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
            /// String != compares contents, so assigning an equal string held in a different object
            /// raises no events; the column accepts at most 250 characters.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusComment", DbType="NVarChar(250)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessBonustPct", DbType="Decimal(18,3)")]
		    public System.Nullable<decimal> RessBonustPct
		    {
			    get
			    {
				    return this._RessBonustPct;
			    }
			    set
			    {
				    if ((this._RessBonustPct != value))
				    {
					    this.SendPropertyChanging();
					    this._RessBonustPct = value;
					    this.SendPropertyChanged("RessBonustPct");
				    }
			    }
		    }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessContribution", DbType="Decimal(18,4)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBonus", DbType="Decimal(18,4)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBonus", DbType="Decimal(18,4)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountedBonus", DbType="Decimal(18,4)")]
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

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingBonus", DbType="Decimal(18,4)")]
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
            /// IsDbGenerated keeps RecId out of the INSERT statement, and AutoSync.Always makes
            /// LINQ to SQL read the value back after every insert and update, overwriting anything
            /// assigned in code.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		    public int RecId
		    {
			    get
			    {
				    return this._RecId;
			    }
			    set
			    {
				    if ((this._RecId != value))
				    {
					    this.SendPropertyChanging();
					    this._RecId = value;
					    this.SendPropertyChanged("RecId");
				    }
			    }
		    }

            /// <summary>
            /// Non-null bit column; new instances default to false.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasJobAccess", DbType="Bit NOT NULL")]
		    public bool HasJobAccess
		    {
			    get
			    {
				    return this._HasJobAccess;
			    }
			    set
			    {
				    if ((this._HasJobAccess != value))
				    {
					    this.SendPropertyChanging();
					    this._HasJobAccess = value;
					    this.SendPropertyChanged("HasJobAccess");
				    }
			    }
		    }

		    /// <summary>
		    /// Raises PropertyChanging with the shared empty-named arguments when anyone is
		    /// subscribed; virtual so a derived class can add behaviour around every property
		    /// change.
		    /// </summary>
		    protected virtual void SendPropertyChanging()
		    {
			    if ((this.PropertyChanging != null))
			    {
				    this.PropertyChanging(this, emptyChangingEventArgs);
			    }
		    }

		    /// <summary>
		    /// Allocates fresh arguments per call because each carries the specific property name,
		    /// unlike the shared changing arguments.
		    /// </summary>
		    protected virtual void SendPropertyChanged(String propertyName)
		    {
			    if ((this.PropertyChanged != null))
			    {
				    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			    }
		    }
        }
        /// <summary>
        /// Two-column shape with ResourceId as key. Its Column attributes give no DbType, so LINQ
        /// to SQL infers the column types from the CLR property types.
        /// </summary>
        [Table(Name="")]
	    public class ResourceListNotInJobTeam : INotifyPropertyChanging, INotifyPropertyChanged
	    {
		    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		    private int _ResourceId;
		
		    private string _ResourceText;

		    public event PropertyChangingEventHandler PropertyChanging;

		    public event PropertyChangedEventHandler PropertyChanged;

		    public ResourceListNotInJobTeam()
		    {
		    }

            /// <summary>
            /// Key of this shape; identity in the change tracker is decided by ResourceId alone.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", IsPrimaryKey=true)]
		    public int ResourceId
		    {
			    get
			    {
				    return this._ResourceId;
			    }
			    set
			    {
				    if ((this._ResourceId != value))
				    {
					    this.SendPropertyChanging();
					    this._ResourceId = value;
					    this.SendPropertyChanged("ResourceId");
				    }
			    }
		    }

            /// <summary>
            /// Free-text column with no length or nullability declared; null is allowed here.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceText")]
		    public string ResourceText
		    {
			    get
			    {
				    return this._ResourceText;
			    }
			    set
			    {
				    if ((this._ResourceText != value))
				    {
					    this.SendPropertyChanging();
					    this._ResourceText = value;
					    this.SendPropertyChanged("ResourceText");
				    }
			    }
		    }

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

		    /// <summary>
		    /// Returns an empty string when ResourceText is null or empty, and otherwise the text
		    /// itself, so list controls that display ToString never see null.
		    /// </summary>
		    public override string ToString()
		    {
			    if (string.IsNullOrEmpty(this.ResourceText))
			    {
				    return "";
			    }
			    return this.ResourceText.ToString();
		    }
        }
        

	    /// <summary>
	    /// Maps the project status table: ProstatusID is the key and JobStatusId is a required
	    /// integer column.
	    /// </summary>
	    [Table(Name="dbo.SysJobProStatus")]
	    public class SysJobProStatus : INotifyPropertyChanging, INotifyPropertyChanged
	    {
		    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		    
		    private int _ProstatusID;
		
		    private string _Prostatus;
		
		    private int _JobStatusId;

		    public event PropertyChangingEventHandler PropertyChanging;

		    public event PropertyChangedEventHandler PropertyChanged;

		    public SysJobProStatus()
		    {
		    }
            
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProstatusID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		    public int ProstatusID
		    {
			    get
			    {
				    return this._ProstatusID;
			    }
			    set
			    {
				    if ((this._ProstatusID != value))
				    {
					    this.SendPropertyChanging();
					    this._ProstatusID = value;
					    this.SendPropertyChanged("ProstatusID");
				    }
			    }
		    }

            /// <summary>
            /// CanBeNull = false tells LINQ to SQL the column rejects null, matching the NOT NULL
            /// database type.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prostatus", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		    public string Prostatus
		    {
			    get
			    {
				    return this._Prostatus;
			    }
			    set
			    {
				    if ((this._Prostatus != value))
				    {
					    this.SendPropertyChanging();
					    this._Prostatus = value;
					    this.SendPropertyChanged("Prostatus");
				    }
			    }
		    }

            /// <summary>
            /// Required integer column; a new instance holds 0 until set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int NOT NULL")]
		    public int JobStatusId
		    {
			    get
			    {
				    return this._JobStatusId;
			    }
			    set
			    {
				    if ((this._JobStatusId != value))
				    {
					    this.SendPropertyChanging();
					    this._JobStatusId = value;
					    this.SendPropertyChanged("JobStatusId");
				    }
			    }
		    }

		    /// <summary>
		    /// Same change notification sequence as the other classes: shared empty-named arguments
		    /// before the assignment.
		    /// </summary>
		    protected virtual void SendPropertyChanging()
		    {
			    if ((this.PropertyChanging != null))
			    {
				    this.PropertyChanging(this, emptyChangingEventArgs);
			    }
		    }

		    /// <summary>
		    /// Named arguments after the assignment so bindings can refresh the single property
		    /// that changed.
		    /// </summary>
		    protected virtual void SendPropertyChanged(String propertyName)
		    {
			    if ((this.PropertyChanged != null))
			    {
				    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			    }
		    }

		    /// <summary>
		    /// Unlike ResourceListNotInJobTeam.ToString there is no null guard; it relies on
		    /// Prostatus being set, as the non-null mapping declares, and a null value makes this
		    /// throw NullReferenceException.
		    /// </summary>
		    public override string ToString()
		    {
			    return this.Prostatus.ToString();
		    }
        }
        /// <summary>
        /// The MetadataType attribute points at the nested metadata class, whose attributes apply
        /// to the matching properties here without being placed on this class itself.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MileageRateGrp.MileageRateGrpMetada))]
        [Table(Name="dbo.MileageRateGrp")]
        public class MileageRateGrp : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            private int _MileageRateGrpID;

            private string _MileageRateGrpName;

            private int _CurrencyID;

            /// <summary>
            /// Holds the related Currency found by matching CurrencyID on both sides; the struct
            /// tracks whether a value has been loaded or assigned.
            /// </summary>
            private EntityRef<Currency> _Currencies;

            public event PropertyChangingEventHandler PropertyChanging;

            public event PropertyChangedEventHandler PropertyChanged;

            public MileageRateGrp()
            {
                // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as
                // false, which the Currencies setter checks.
                this._Currencies = default(EntityRef<Currency>);
            }

            /// <summary>
            /// Identity key: omitted from INSERT and read back once after insert because of
            /// AutoSync.OnInsert; it is not refreshed after updates.
            /// </summary>
            [Column(Storage = "_MileageRateGrpID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int MileageRateGrpID
            {
                get
                {
                    return this._MileageRateGrpID;
                }
                set
                {
                    if ((this._MileageRateGrpID != value))
                    {
                        this.SendPropertyChanging();
                        this._MileageRateGrpID = value;
                        this.SendPropertyChanged("MileageRateGrpID");
                    }
                }
            }

            [Column(Storage = "_MileageRateGrpName", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
            public string MileageRateGrpName
            {
                get
                {
                    return this._MileageRateGrpName;
                }
                set
                {
                    if ((this._MileageRateGrpName != value))
                    {
                        this.SendPropertyChanging();
                        this._MileageRateGrpName = value;
                        this.SendPropertyChanged("MileageRateGrpName");
                    }
                }
            }

            /// <summary>
            /// Used as ThisKey by the Currencies association; the setter here changes only the
            /// stored number and does not touch the loaded Currency.
            /// </summary>
            [Column(Storage = "_CurrencyID", DbType = "Int")]
            public int CurrencyID
            {
                get
                {
                    return this._CurrencyID;
                }
                set
                {
                    if ((this._CurrencyID != value))
                    {
                        this.SendPropertyChanging();
                        this._CurrencyID = value;
                        this.SendPropertyChanged("CurrencyID");
                    }
                }
            }

            /// <summary>
            /// Joins this CurrencyID to Currency.CurrencyID. IsForeignKey = false marks this side
            /// as the one that does not hold the foreign key in the association model.
            /// </summary>
            [Association(Name = "MileageRateGrp_Currency", Storage = "_Currencies", ThisKey = "CurrencyID", OtherKey = "CurrencyID", IsUnique = true, IsForeignKey = false)]
            public Currency Currencies
            {
                get
                {
                    return this._Currencies.Entity;
                }
                set
                {
                    // The previous entity is kept so it can be detached after the reference is
                    // cleared.
                    Currency previousValue = this._Currencies.Entity;
                    // The setter runs when a different object is assigned, or when nothing has
                    // been loaded or assigned yet, so the first assignment goes through even when
                    // both sides are null.
                    if ((((object)previousValue != (object)value)
                                || (this._Currencies.HasLoadedOrAssignedValue == false)))
                    {
                        this.SendPropertyChanging();
                        if ((previousValue != null))
                        {
                            // Clears this side first, then drops the back reference on the old
                            // Currency, so the old Currency no longer points at this group.
                            this._Currencies.Entity = null;
                            previousValue.MileageRateGrp = null;
                        }
                        // After the swap, the new Currency is pointed back at this group;
                        // assigning null only detaches the old one and leaves CurrencyID
                        // unchanged.
                        this._Currencies.Entity = value;
                        if ((value != null))
                        {
                            value.MileageRateGrp = this;
                        }
                        this.SendPropertyChanged("Currencies");
                    }
                }
            }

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

            /// <summary>
            /// Reading Currencies returns the EntityRef entity, which LINQ to SQL may load on first
            /// access.
            /// </summary>
            public override string ToString()
            {
                // Appends the currency ISO code in parentheses when a currency is present, e.g.
                // name Standard with IsoCode EUR gives Standard (EUR); without a currency only the
                // name is returned.
                if (this.Currencies != null)
                {
                    return this.MileageRateGrpName + " (" + this.Currencies.IsoCode + ")";
                }
                return this.MileageRateGrpName;
            }

            /// <summary>
            /// Holds attributes only: the private constructor keeps it from being instantiated, and
            /// its property exists so the framework can match it by name to
            /// MileageRateGrp.Currencies.
            /// </summary>
            internal sealed class MileageRateGrpMetada
            {
                private MileageRateGrpMetada()
                {
                }

                /// <summary>
                /// Include asks WCF RIA Services to send the associated Currency to the client
                /// together with each MileageRateGrp instead of leaving the association empty.
                /// </summary>
                [Include()]
                public Currency Currencies
                {
                    get;
                    set;
                }
            }
        }
    
}

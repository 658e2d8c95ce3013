/*
 * Maps four SQL Server tables to LINQ to SQL entity classes that raise change notifications, so a
 * DataContext can track edits and bound listeners can refresh. Every mapped property setter
 * follows the same order: skip when the value is unchanged, call the Changing partial hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name, then call the
 * Changed hook. Act and ActLang are joined one-to-one through Act.AID and ActLang.Aid. Their two
 * navigation setters call each other to keep both references and the key in step. Nested metadata
 * classes give RIA Services a place for attributes, and one of them marks the ActLang-to-Act link
 * for inclusion.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
	[MetadataTypeAttribute(typeof(Act.ActMetadata))]
	public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event of this class. The args carry an empty property
		/// name, so listeners learn only that some property of the instance is about to change, and
		/// no new args object is built per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ActTxt;
		
		private bool _IsActive;
		
		/// <summary>
		/// Holds the related ActLang row and whether it has been loaded or assigned. The AID setter
		/// reads that flag to refuse a bare key change once a reference is present.
		/// </summary>
		private EntityRef<ActLang> _ActLang;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial hook with no body in another part of the class is dropped together with its calls.
    /// LINQ to SQL calls OnLoaded after filling an entity from a query and OnValidate before
    /// submitting a change.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAIDChanging(int value);
    partial void OnAIDChanged();
    partial void OnActTxtChanging(string value);
    partial void OnActTxtChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    #endregion
		
		public Act()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// That lets the first ActLang assignment pass its guard even when the new value is
			// null.
			this._ActLang = default(EntityRef<ActLang>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key of dbo.Act and also the foreign-key side of the ActLang_Act association, so
		/// it is expected to equal the related ActLang.Aid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// Assigning the current value is a no-op: no hooks run and no events fire.
				if ((this._AID != value))
				{
					// Once ActLang is loaded or assigned, the key may change only through the
					// ActLang property, which rewrites _AID itself. Changing it here would leave
					// the key and the reference naming different rows.
					if (this._ActLang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAIDChanging(value);
					// Raised before the field changes so a tracking DataContext can capture the
					// original values first. Raising it after the assignment would leave only the
					// new value to record.
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
					this.OnAIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the one-to-one link: ThisKey AID here matches OtherKey
		/// Aid on ActLang.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActLang_Act", Storage="_ActLang", ThisKey="AID", OtherKey="Aid", IsForeignKey=true)]
		public ActLang ActLang
		{
			get
			{
				return this._ActLang.Entity;
			}
			set
			{
				ActLang previousValue = this._ActLang.Entity;
				// The second test lets the first assignment through even when the value equals the
				// empty current entity, for example assigning null to a fresh Act.
				if (((previousValue != value) 
							|| (this._ActLang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Our side is cleared before previousValue.Acts is set to null. When that
					// setter calls back here with null, it finds null already stored with the flag
					// set and stops without another round.
					if ((previousValue != null))
					{
						this._ActLang.Entity = null;
						previousValue.Acts = null;
					}
					// Example: assigning an ActLang whose Aid is 7 to a new Act stores the
					// reference, then sets value.Acts. That setter calls back here, finds the same
					// entity stored and returns. 7 is then copied into _AID, bypassing the AID
					// setter and its guard.
					this._ActLang.Entity = value;
					if ((value != null))
					{
						value.Acts = this;
						this._AID = value.Aid;
					}
					else
					{
						// With no partner the key falls to 0. The raw field is written, so no AID
						// event or AID hook runs for it.
						this._AID = default(int);
					}
					// Only one PropertyChanged is raised, for ActLang, even when AID changed as
					// well.
					this.SendPropertyChanged("ActLang");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can change how notifications go out. With no
		/// subscriber, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args that carry the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Linked to Act through MetadataTypeAttribute. RIA Services reads attributes placed on
		/// these same-named properties as if they were on Act's own. Its private constructor means
		/// only the property shapes matter, not instances.
		/// </summary>
		internal sealed class ActMetadata
		{
			
			private ActMetadata()
			{
			}
			
			public int AID
			{
				get;
				set;
			}
			
			public string ActTxt
			{
				get;
				set;
			}
			
			public bool IsActive
			{
				get;
				set;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActLang")]
	[MetadataTypeAttribute(typeof(ActLang.ActLangMetadata))]
	public partial class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _LCID it forms the composite primary key. One Aid may therefore have
		/// several rows that differ only in LCID.
		/// </summary>
		private int _Aid;
		
		private int _LCID;
		
		private string _ActTxt;
		
		private int _RecId;
		
		/// <summary>
		/// Holds the Act on the non-foreign-key side of the link. Nothing here writes a key: the
		/// Act's AID is set by Act.ActLang when this side assigns it.
		/// </summary>
		private EntityRef<Act> _Acts;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAidChanging(int value);
    partial void OnAidChanged();
    partial void OnLCIDChanging(int value);
    partial void OnLCIDChanged();
    partial void OnActTxtChanging(string value);
    partial void OnActTxtChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion
		
		public ActLang()
		{
			// A default EntityRef starts empty with HasLoadedOrAssignedValue false, so the first
			// Acts assignment always passes the setter's guard.
			this._Acts = default(EntityRef<Act>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		/// <summary>
		/// Second part of the composite key with Aid. A change here raises its own events but does
		/// not touch any linked Act.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.OnActTxtChanging(value);
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
					this.OnActTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// Filled by the database. IsDbGenerated leaves it out of inserts, and AutoSync.Always
		/// reads it back after each insert and update, replacing any value set here.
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Uses the same association name as Act.ActLang but is keyed on Aid alone. IsUnique marks
		/// at most one Act per ActLang, and IsForeignKey false means this side owns no key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActLang_Act", Storage="_Acts", ThisKey="Aid", OtherKey="AID", IsUnique=true, IsForeignKey=false)]
		public Act Acts
		{
			get
			{
				return this._Acts.Entity;
			}
			set
			{
				Act previousValue = this._Acts.Entity;
				// Same guard as Act.ActLang: a changed reference, or the very first assignment,
				// goes through.
				if (((previousValue != value) 
							|| (this._Acts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Our side is cleared first. The previous Act's ActLang setter then calls back
					// here with null, sees nothing to change and stops, and that Act's AID drops
					// to 0.
					if ((previousValue != null))
					{
						this._Acts.Entity = null;
						previousValue.ActLang = null;
					}
					this._Acts.Entity = value;
					if ((value != null))
					{
						// Act.ActLang does the key work. It calls back here, stops because this
						// entity is already stored, and copies this Aid into the Act's AID.
						value.ActLang = this;
					}
					this.SendPropertyChanged("Acts");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		/// Supplies attributes to ActLang through MetadataTypeAttribute. Only its property shapes
		/// and their attributes are read.
		/// </summary>
		internal sealed class ActLangMetadata
		{
			
			public ActLangMetadata()
			{
			}
			
			public int Aid
			{
				get;
				set;
			}
			
			public int LCID
			{
				get;
				set;
			}
			
			public string ActTxt
			{
				get;
				set;
			}
			
			public int RecId
			{
				get;
				set;
			}
			
			/// <summary>
			/// Include makes RIA Services serialize the associated Act together with each ActLang
			/// it returns, when the Act is present.
			/// </summary>
			[Include()]
			public Act Acts
			{
				get;
				set;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private string _EmpName;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEmpIdChanging(int value);
    partial void OnEmpIdChanged();
    partial void OnEmpNameChanging(string value);
    partial void OnEmpNameChanged();
    #endregion
		
		/// <summary>
		/// Emp has no association and no metadata class, so construction runs only the OnCreated
		/// hook.
		/// </summary>
		public Emp()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the mapped column as non-nullable. The setter itself still accepts
		/// null, so a null value travels on to the NOT NULL column at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// instance raises no events.
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTeam")]
	public partial class JobTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _RessID;
		
		/// <summary>
		/// Nullable fields map nullable columns: an unset value stays null rather than 0, and it is
		/// written to the database as NULL.
		/// </summary>
		private System.Nullable<decimal> _RevenuePart;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<int> _ResRoleId;
		
		/// <summary>
		/// Non-nullable bits start as false on a new JobTeam unless they are set before submit.
		/// _HasJobAccess behaves the same way.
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
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRevenuePartChanging(System.Nullable<decimal> value);
    partial void OnRevenuePartChanged();
    partial void OnHrsCostChanging(System.Nullable<decimal> value);
    partial void OnHrsCostChanged();
    partial void OnHrsSaleChanging(System.Nullable<decimal> value);
    partial void OnHrsSaleChanged();
    partial void OnResRoleIdChanging(System.Nullable<int> value);
    partial void OnResRoleIdChanged();
    partial void OnBonusPartChanging(bool value);
    partial void OnBonusPartChanged();
    partial void OnJobBonustPctChanging(System.Nullable<decimal> value);
    partial void OnJobBonustPctChanged();
    partial void OnMinAmountChanging(System.Nullable<decimal> value);
    partial void OnMinAmountChanged();
    partial void OnMaxAmountChanging(System.Nullable<decimal> value);
    partial void OnMaxAmountChanged();
    partial void OnBonusCommentChanging(string value);
    partial void OnBonusCommentChanged();
    partial void OnRessBonustPctChanging(System.Nullable<decimal> value);
    partial void OnRessBonustPctChanged();
    partial void OnRessContributionChanging(System.Nullable<decimal> value);
    partial void OnRessContributionChanged();
    partial void OnCalcBonusChanging(System.Nullable<decimal> value);
    partial void OnCalcBonusChanged();
    partial void OnTotalBonusChanging(System.Nullable<decimal> value);
    partial void OnTotalBonusChanged();
    partial void OnAccountedBonusChanging(System.Nullable<decimal> value);
    partial void OnAccountedBonusChanged();
    partial void OnRemainingBonusChanging(System.Nullable<decimal> value);
    partial void OnRemainingBonusChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnHasJobAccessChanging(bool value);
    partial void OnHasJobAccessChanged();
    #endregion
		
		public JobTeam()
		{
			OnCreated();
		}
		
		/// <summary>
		/// JobID and RessID together form the primary key, so each pair identifies one team row.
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
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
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
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Four decimal places, like MinAmount, MaxAmount, RessContribution and the bonus amount
		/// columns.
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
				// The lifted comparison on nullables treats null against null as unchanged and
				// null against 0 as a change. 1.0m against 1.00m counts as unchanged, because
				// decimal equality ignores trailing zeros.
				if ((this._RevenuePart != value))
				{
					this.OnRevenuePartChanging(value);
					this.SendPropertyChanging();
					this._RevenuePart = value;
					this.SendPropertyChanged("RevenuePart");
					this.OnRevenuePartChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimal places, as does HrsSale. Extra fractional digits set here
		/// do not survive a save and reload.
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
					this.OnHrsCostChanging(value);
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
					this.OnHrsCostChanged();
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
					this.OnHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
					this.OnHrsSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so a team row may exist without a role id. Null and 0 are distinct values
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId", DbType="Int")]
		public System.Nullable<int> ResRoleId
		{
			get
			{
				return this._ResRoleId;
			}
			set
			{
				// Lifted int comparison: switching from null to any number, or back to null,
				// counts as a change and raises both events.
				if ((this._ResRoleId != value))
				{
					this.OnResRoleIdChanging(value);
					this.SendPropertyChanging();
					this._ResRoleId = value;
					this.SendPropertyChanged("ResRoleId");
					this.OnResRoleIdChanged();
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
					this.OnBonusPartChanging(value);
					this.SendPropertyChanging();
					this._BonusPart = value;
					this.SendPropertyChanged("BonusPart");
					this.OnBonusPartChanged();
				}
			}
		}
		
		/// <summary>
		/// Three decimal places, as in RessBonustPct, against four in the amount columns.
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
					this.OnJobBonustPctChanging(value);
					this.SendPropertyChanging();
					this._JobBonustPct = value;
					this.SendPropertyChanged("JobBonustPct");
					this.OnJobBonustPctChanged();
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
					this.OnMinAmountChanging(value);
					this.SendPropertyChanging();
					this._MinAmount = value;
					this.SendPropertyChanged("MinAmount");
					this.OnMinAmountChanged();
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
					this.OnMaxAmountChanging(value);
					this.SendPropertyChanging();
					this._MaxAmount = value;
					this.SendPropertyChanged("MaxAmount");
					this.OnMaxAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps an NVarChar(250) column. The setter applies no length check of its own.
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
					this.OnBonusCommentChanging(value);
					this.SendPropertyChanging();
					this._BonusComment = value;
					this.SendPropertyChanged("BonusComment");
					this.OnBonusCommentChanged();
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
					this.OnRessBonustPctChanging(value);
					this.SendPropertyChanging();
					this._RessBonustPct = value;
					this.SendPropertyChanged("RessBonustPct");
					this.OnRessBonustPctChanged();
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
					this.OnRessContributionChanging(value);
					this.SendPropertyChanging();
					this._RessContribution = value;
					this.SendPropertyChanged("RessContribution");
					this.OnRessContributionChanged();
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
					this.OnCalcBonusChanging(value);
					this.SendPropertyChanging();
					this._CalcBonus = value;
					this.SendPropertyChanged("CalcBonus");
					this.OnCalcBonusChanged();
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
					this.OnTotalBonusChanging(value);
					this.SendPropertyChanging();
					this._TotalBonus = value;
					this.SendPropertyChanged("TotalBonus");
					this.OnTotalBonusChanged();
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
					this.OnAccountedBonusChanging(value);
					this.SendPropertyChanging();
					this._AccountedBonus = value;
					this.SendPropertyChanged("AccountedBonus");
					this.OnAccountedBonusChanged();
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
					this.OnRemainingBonusChanging(value);
					this.SendPropertyChanging();
					this._RemainingBonus = value;
					this.SendPropertyChanged("RemainingBonus");
					this.OnRemainingBonusChanged();
				}
			}
		}
		
		/// <summary>
		/// Database-generated like ActLang.RecId. It is not part of the key, which stays JobID and
		/// RessID, and AutoSync.Always refreshes it after each insert and update.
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, so it is always true or false and never null, unlike the nullable
		/// decimals above.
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
					this.OnHasJobAccessChanging(value);
					this.SendPropertyChanging();
					this._HasJobAccess = value;
					this.SendPropertyChanged("HasJobAccess");
					this.OnHasJobAccessChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Like the other entities, every changing notification here shares the one static
		/// empty-name args instance.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the exact property name from each setter. The names are literal strings, so a
		/// renamed property needs its string changed to match.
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
#pragma warning restore 1591

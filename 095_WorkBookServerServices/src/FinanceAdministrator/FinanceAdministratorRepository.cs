/*
 * Maps database rows and query results to LINQ to SQL entity classes that report their own
 * changes. Each class keeps private backing fields behind attribute-mapped properties. A setter
 * skips values that are unchanged; otherwise it calls a partial hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name, and calls a second hook.
 * FinAccountDim also holds two foreign-key references: its key setters refuse changes once a
 * related entity is present, and its association setters copy the related entity's key into the
 * local field. Warning 1591 (missing XML docs) is disabled for the whole file and restored after
 * the namespace.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionHeadlineShow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every object of this class.
		/// SendPropertyChanging passes it for every property, so a listener learns only that the
		/// object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private bool _Show;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// These are partial methods. If no other part of the class implements one, its calls are
	/// removed and cost nothing. An implementation can run code on creation or around each change.
	/// </summary>
	partial void OnCreated();
	partial void OnDimNumChanging(int value);
	partial void OnDimNumChanged();
	partial void OnShowChanging(bool value);
	partial void OnShowChanged();
	#endregion

		public DimensionHeadlineShow()
		{
			OnCreated();
		}
		
		/// <summary>
		/// DimNum is the only key member, so the context's identity tracking treats two results
		/// with the same DimNum as one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				// An assignment of the current value returns here without raising events, so the
				// object is not marked as modified.
				if ((this._DimNum != value))
				{
					// The order matters: the Changing hook and the PropertyChanging event both run
					// while the field still holds the old value, which lets a change tracker
					// record the original. The field is written only after that, and then
					// PropertyChanged and the Changed hook follow.
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show")]
		public bool Show
		{
			get
			{
				return this._Show;
			}
			set
			{
				if ((this._Show != value))
				{
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, and nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each call allocates new arguments that carry the
				// property name, for example "Show".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public partial class wbEnum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumId;
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumDesc;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnEnumIdChanging(int value);
	partial void OnEnumIdChanged();
	partial void OnEnumHdrIdChanging(int value);
	partial void OnEnumHdrIdChanged();
	partial void OnEnumValChanging(int value);
	partial void OnEnumValChanged();
	partial void OnEnumDescChanging(string value);
	partial void OnEnumDescChanged();
	#endregion

		public wbEnum()
		{
			OnCreated();
		}
		
		/// <summary>
		/// EnumId is filled by the database as an identity and is read back after every insert and
		/// update. It is not part of the key: identity rests on EnumHdrId and EnumVal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int EnumId
		{
			get
			{
				return this._EnumId;
			}
			set
			{
				if ((this._EnumId != value))
				{
					this.OnEnumIdChanging(value);
					this.SendPropertyChanging();
					this._EnumId = value;
					this.SendPropertyChanged("EnumId");
					this.OnEnumIdChanged();
				}
			}
		}
		
		/// <summary>
		/// EnumHdrId and EnumVal together form the key. Two rows with EnumHdrId 3 and EnumVal 1
		/// count as the same entity, whatever their EnumId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is non-Unicode VarChar(500) and is marked non-nullable to the mapping. The
		/// matching LangDesc in wbEnumLang is NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDesc
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				if ((this._EnumDesc != value))
				{
					this.OnEnumDescChanging(value);
					this.SendPropertyChanging();
					this._EnumDesc = value;
					this.SendPropertyChanged("EnumDesc");
					this.OnEnumDescChanged();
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnumLang")]
	public partial class wbEnumLang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _EnumVal and _LangId, this forms the three-part key that mirrors wbEnum's
		/// EnumHdrId and EnumVal plus a language.
		/// </summary>
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		/// <summary>
		/// A null LangId is allowed by the column type even though it is part of the key.
		/// </summary>
		private System.Nullable<int> _LangId;
		
		private string _LangDesc;
		
		/// <summary>
		/// This is an optional integer and is not part of the key.
		/// </summary>
		private System.Nullable<int> _LangHelp;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnEnumHdrIdChanging(int value);
	partial void OnEnumHdrIdChanged();
	partial void OnEnumValChanging(int value);
	partial void OnEnumValChanged();
	partial void OnLangIdChanging(System.Nullable<int> value);
	partial void OnLangIdChanged();
	partial void OnLangDescChanging(string value);
	partial void OnLangDescChanged();
	partial void OnLangHelpChanging(System.Nullable<int> value);
	partial void OnLangHelpChanged();
	#endregion

		public wbEnumLang()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this.SendPropertyChanging();
					this._EnumHdrId = value;
					this.SendPropertyChanged("EnumHdrId");
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// LangId is part of the key together with EnumHdrId and EnumVal. Rows are tracked as one
		/// entity only when all three match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> LangId
		{
			get
			{
				return this._LangId;
			}
			set
			{
				// The comparison is lifted over Nullable<int>. Going from null to 5 counts as a
				// change and raises events, while null to null and 5 to 5 do not.
				if ((this._LangId != value))
				{
					this.OnLangIdChanging(value);
					this.SendPropertyChanging();
					this._LangId = value;
					this.SendPropertyChanged("LangId");
					this.OnLangIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is Unicode and non-nullable, up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangDesc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string LangDesc
		{
			get
			{
				return this._LangDesc;
			}
			set
			{
				if ((this._LangDesc != value))
				{
					this.OnLangDescChanging(value);
					this.SendPropertyChanging();
					this._LangDesc = value;
					this.SendPropertyChanged("LangDesc");
					this.OnLangDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangHelp", DbType="Int")]
		public System.Nullable<int> LangHelp
		{
			get
			{
				return this._LangHelp;
			}
			set
			{
				if ((this._LangHelp != value))
				{
					this.OnLangHelpChanging(value);
					this.SendPropertyChanging();
					this._LangHelp = value;
					this.SendPropertyChanged("LangHelp");
					this.OnLangHelpChanged();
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccountDim")]
	public partial class FinAccountDim : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _DimNum;
		
		private int _UseMethod;
		
		private int _RowId;

		/// <summary>
		/// This holds the related Rec, either loaded by the context or assigned in code. Its
		/// HasLoadedOrAssignedValue flag guards the AccId setter.
		/// </summary>
		private EntityRef<Rec> _Rec;
		
		/// <summary>
		/// This holds the related FinDimSetup row and guards the DimNum setter in the same way.
		/// </summary>
		private EntityRef<FinDimSetup> _FinDimSetup;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnAccIdChanging(int value);
	partial void OnAccIdChanged();
	partial void OnDimNumChanging(int value);
	partial void OnDimNumChanged();
	partial void OnUseMethodChanging(int value);
	partial void OnUseMethodChanged();
	partial void OnRowIdChanging(int value);
	partial void OnRowIdChanged();
	#endregion

		public FinAccountDim()
		{
			// Both references start empty, so AccId and DimNum can be set freely until a related
			// entity is loaded or assigned.
			this._Rec = default(EntityRef<Rec>);
			this._FinDimSetup = default(EntityRef<FinDimSetup>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					// Once a Rec is loaded or assigned, changing AccId directly throws
					// ForeignKeyReferenceAlreadyHasValueException. To change it, assign a
					// different Rec, or null, through the Rec property.
					if (this._Rec.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					// The rule is the same for DimNum: once FinDimSetup holds a value, change the
					// key through the FinDimSetup property.
					if (this._FinDimSetup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMethod", DbType="Int NOT NULL")]
		public int UseMethod
		{
			get
			{
				return this._UseMethod;
			}
			set
			{
				if ((this._UseMethod != value))
				{
					this.OnUseMethodChanging(value);
					this.SendPropertyChanging();
					this._UseMethod = value;
					this.SendPropertyChanged("UseMethod");
					this.OnUseMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// RowId is an identity that the database fills and that is synced back after each insert
		/// and update. The key remains AccId plus DimNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The association matches this row's AccId to the related Rec's UseMethod member, not to a
		/// member named AccId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rec_FinAccountDim", Storage="_Rec", ThisKey="AccId", OtherKey="UseMethod", IsForeignKey=true)]
		public Rec Rec
		{
			get
			{
				return this._Rec.Entity;
			}
			set
			{
				Rec previousValue = this._Rec.Entity;
				// The body also runs when the reference was never loaded or assigned, even if the
				// value equals the current one. This way the first assignment always marks the
				// reference as set.
				if (((previousValue != value) 
							|| (this._Rec.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// A previous Rec is detached first: this side is cleared and then that
					// entity's FinAccountDims back-reference is cleared, before the new one is
					// attached.
					if ((previousValue != null))
					{
						this._Rec.Entity = null;
						previousValue.FinAccountDims = null;
					}
					this._Rec.Entity = value;
					if ((value != null))
					{
						value.FinAccountDims = this;
						// The key is written straight to the field, bypassing the AccId setter,
						// which would throw now that a Rec is assigned, and raising no AccId
						// events. A Rec whose UseMethod is 7 sets AccId to 7.
						this._AccId = value.UseMethod;
					}
					else
					{
						// Clearing the reference resets AccId to 0, and the AccId setter is usable
						// again.
						this._AccId = default(int);
					}
					this.SendPropertyChanged("Rec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinDimSetup_FinAccountDim", Storage="_FinDimSetup", ThisKey="DimNum", OtherKey="DimNum", IsForeignKey=true)]
		public FinDimSetup FinDimSetup
		{
			get
			{
				return this._FinDimSetup.Entity;
			}
			set
			{
				// The FinDimSetup setter follows the same steps as Rec: detach the old entity,
				// attach the new one, set its back-reference, and copy its key.
				FinDimSetup previousValue = this._FinDimSetup.Entity;
				if (((previousValue != value) 
							|| (this._FinDimSetup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinDimSetup.Entity = null;
						previousValue.FinAccountDims = null;
					}
					this._FinDimSetup.Entity = value;
					if ((value != null))
					{
						value.FinAccountDims = this;
						// The key is copied directly from the setup row. Assigning a FinDimSetup
						// with DimNum 4 sets DimNum to 4 without raising DimNum events; null sets
						// it back to 0.
						this._DimNum = value.DimNum;
					}
					else
					{
						this._DimNum = default(int);
					}
					this.SendPropertyChanged("FinDimSetup");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionID : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Unlike the other classes, the dimension number here is held as a string.
		/// </summary>
		private string _dimNum;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OndimNumChanging(string value);
	partial void OndimNumChanged();
	#endregion

		public DimensionID()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No DbType is given, so the column type comes from the result, and the string key is
		/// marked non-nullable to the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dimNum", CanBeNull=false, IsPrimaryKey=true)]
		public string dimNum
		{
			get
			{
				return this._dimNum;
			}
			set
			{
				// String inequality compares text by value, so assigning an equal string held in
				// another instance raises no events.
				if ((this._dimNum != value))
				{
					this.OndimNumChanging(value);
					this.SendPropertyChanging();
					this._dimNum = value;
					this.SendPropertyChanged("dimNum");
					this.OndimNumChanged();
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class GetDimensionNameListResultEx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		/// <summary>
		/// This nullable flag has three states: true, false, or null when the source gives no
		/// value.
		/// </summary>
		private System.Nullable<bool> _IsActive;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnDimNumChanging(int value);
	partial void OnDimNumChanged();
	partial void OnDimNameChanging(string value);
	partial void OnDimNameChanged();
	partial void OnIsActiveChanging(System.Nullable<bool> value);
	partial void OnIsActiveChanged();
	#endregion

		public GetDimensionNameListResultEx()
		{
			OnCreated();
		}
		
		/// <summary>
		/// DimNum is the key for identity tracking of these results, and no DbType is declared for
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		/// <summary>
		/// The name is marked non-nullable to the mapping, with no length or type declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.OnDimNameChanging(value);
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
					this.OnDimNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// As with LangId, null and a value count as different, so switching from null to
				// false raises both events.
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
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Maps several database tables and query result shapes onto LINQ to SQL entity classes whose
 * setters report changes to listeners. Each scalar setter compares the new value with its field
 * and, only when they differ, calls the partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name, then calls the partial Changed hook. A
 * tracking DataContext can therefore copy the old value before the field moves. FinDimSetup and
 * Rec each hold a one-to-one link to a FinAccountDim. When that link is reassigned, they detach
 * the old partner and point the new one back at themselves, so both ends of the link agree.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Services;
using System.Data.Services.Client;
using System.Data.Services.Common;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
	#region Entities

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionHeadlineShow : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for DimNum, the only key column, so a row of this shape is identified by
		/// its dimension number alone.
		/// </summary>
		private int _DimNum;
		
		/// <summary>
		/// No DbType is given on the Show column, so LINQ to SQL infers the column type from bool.
		/// </summary>
		private bool _Show;

		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks with no body here are removed at compile time unless another part of this
		/// partial class implements them. The Changing hooks receive the proposed value before it
		/// is stored.
		/// </summary>
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnShowChanging(bool value);
		partial void OnShowChanged();
		#endregion


		/// <summary>
		/// Fields start at 0 and false, and the setters skip equal values, so assigning 0 or false
		/// to a fresh instance raises no events.
		/// </summary>
		public DimensionHeadlineShow()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return _DimNum;
			}
			set
			{
				// An equal assignment returns early: setting DimNum from 3 to 3 raises neither
				// event, and a change tracker sees no modification.
				if ((_DimNum != value))
				{
					this.OnDimNumChanging(value);
					// PropertyChanging must fire before the field is overwritten so a listener can
					// still read the old value; PropertyChanged fires only after the store.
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
				return _Show;
			}
			set
			{
				if ((_Show != value))
				{
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// One shared args instance is reused for all PropertyChanging events of this class,
		/// whichever property is set, so listeners get no per-property name from it and no
		/// allocation is made per set.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		protected virtual void SendPropertyChanging()
		{
			// With no listener attached the event is skipped, so setters also work on instances
			// that no context is tracking.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call because, unlike the changing event, it
				// carries the name of the property that changed.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
	public partial class wbEnum : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Filled by the database identity on insert; AutoSync.Always makes LINQ to SQL read it
		/// back after inserts and updates, replacing any value set in code.
		/// </summary>
		private int _EnumId;
		
		/// <summary>
		/// EnumHdrId and EnumVal together form the primary key, while EnumId is not part of it.
		/// Rows (5,1) and (5,2) are therefore distinct, but two rows (5,1) would clash.
		/// </summary>
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		/// <summary>
		/// Maps to a non-null nvarchar(500); CanBeNull=false tells LINQ to SQL the column holds no
		/// nulls.
		/// </summary>
		private string _EnumDesc;

		#region Extensibility Method Declarations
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
		}
		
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
		/// This is a key column. LINQ to SQL refuses a changed identity member on a tracked entity
		/// when changes are submitted, so set it before attaching or inserting.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="nvarchar(500) NOT NULL", CanBeNull=false)]
		public string EnumDesc
		{
			get
			{
				return this._EnumDesc;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events, while null to non-null counts as a change.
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
		#region INotifyPropertyChanging Members

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		#endregion
		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	///<summary>
	/// Описание измерений
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinDimSetup")]
	public partial class FinDimSetup : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// RecID alone is the primary key. CompID and DimNum are ordinary columns, and nothing in
		/// this mapping keeps DimNum unique across rows.
		/// </summary>
		private int _RecID;
		
		private int _CompID;
		
		private int _DimNum;
		
		private string _DimName;
		
		private bool _IsActive;

		/// <summary>
		/// Holds the single FinAccountDim matched on DimNum, wrapped in an EntityRef so LINQ to SQL
		/// can fill it on load or by assignment.
		/// </summary>
		private EntityRef<FinAccountDim> _FinAccountDims;

		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnRecIDChanging(int value);
		partial void OnRecIDChanged();
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnDimNameChanging(string value);
		partial void OnDimNameChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public FinDimSetup()
		{
			// default(EntityRef) is an empty reference whose HasLoadedOrAssignedValue is false.
			// The association setter uses that flag to accept even a null assignment the first
			// time.
			this._FinAccountDims = default(EntityRef<FinAccountDim>);
			// OnCreated runs last, so an implementing partial sees the association reference
			// already reset.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.OnRecIDChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
					this.OnRecIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		/// <summary>
		/// DimNum is also ThisKey of the FinAccountDims association. Changing it here does not by
		/// itself touch the linked FinAccountDim object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		/// IsForeignKey=false marks FinDimSetup as the side without the foreign key. The link joins
		/// this row's DimNum to the partner's DimNum, and IsUnique makes it one-to-one rather than
		/// a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinDimSetup_FinAccountDim", Storage="_FinAccountDims", ThisKey="DimNum", OtherKey="DimNum", IsUnique=true, IsForeignKey=false)]
		public FinAccountDim FinAccountDims
		{
			get
			{
				return this._FinAccountDims.Entity;
			}
			set
			{
				FinAccountDim previousValue = this._FinAccountDims.Entity;
				// Proceeds when the partner actually differs, or when nothing has been loaded or
				// assigned yet. On a new instance, assigning null still runs the body and marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._FinAccountDims.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is emptied before previousValue.FinDimSetup is cleared, so
						// anything reading this side during that call already sees no partner.
						this._FinAccountDims.Entity = null;
						previousValue.FinDimSetup = null;
					}
					this._FinAccountDims.Entity = value;
					if ((value != null))
					{
						// Setting the back-reference keeps both ends pointing at each other, so
						// code starting from the FinAccountDim reaches this FinDimSetup without a
						// reload.
						value.FinDimSetup = this;
					}
					// Only the events are raised for association changes; no partial Changing or
					// Changed hook is called here.
					this.SendPropertyChanged("FinAccountDims");
				}
			}
		}
		#region INotifyPropertyChanging Members

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		#endregion
		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnumLang")]
	public partial class wbEnumLang : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// EnumHdrId and EnumVal have the same shape as wbEnum's key. No association to wbEnum is
		/// mapped, so pairing a translation with its wbEnum is left to queries.
		/// </summary>
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private System.Nullable<int> _LangId;
		
		private string _LangDesc;
		
		/// <summary>
		/// Nullable&lt;int&gt; lets a database NULL round-trip into this property unchanged.
		/// </summary>
		private System.Nullable<int> _LangHelp;

		#region Extensibility Method Declarations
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
		/// LangId is a key column yet nullable; the translation rows are told apart by language
		/// together with EnumHdrId and EnumVal, which link a row to its wbEnum and are key columns
		/// too.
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
				// This is the lifted != on Nullable<int>: null to null is no change, and null to 0
				// is a change that raises both events.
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

		#region INotifyPropertyChanging Members

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		#endregion
		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Права использования элемента<br />
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class Rec : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field of the UseMethod property. The database column is named RecID, but queries
		/// and bindings must use the CLR name UseMethod.
		/// </summary>
		private int _RecID;
		
		private string _RecText;

        /// <summary>
        /// Stored through RecDesc but mapped to a column named EnumDesc, so a result column with
        /// that name fills this field.
        /// </summary>
        private string _RecDesc;

		private EntityRef<FinAccountDim> _FinAccountDims;

		#region Extensibility Method Declarations
		partial void OnCreated();
		/// <summary>
		/// Hook names follow the property name UseMethod, not the column name RecID.
		/// </summary>
		partial void OnUseMethodChanging(int value);
		partial void OnUseMethodChanged();
		partial void OnRecTextChanging(string value);
		partial void OnRecTextChanged();
		partial void OnRecDescChanging(string value);
		partial void OnRecDescChanged();
		#endregion
		
		public Rec()
		{
			this._FinAccountDims = default(EntityRef<FinAccountDim>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RecID", Storage="_RecID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int UseMethod
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.OnUseMethodChanging(value);
					this.SendPropertyChanging();
					this._RecID = value;
					// The changed event names UseMethod, so bindings must listen for that name
					// rather than RecID.
					this.SendPropertyChanged("UseMethod");
					this.OnUseMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the type is inferred from string; CanBeNull=false still marks the
		/// value as non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecText", CanBeNull=false)]
		public string RecText
		{
			get
			{
				return this._RecText;
			}
			set
			{
				if ((this._RecText != value))
				{
					this.OnRecTextChanging(value);
					this.SendPropertyChanging();
					this._RecText = value;
					this.SendPropertyChanged("RecText");
					this.OnRecTextChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EnumDesc", Storage = "_RecDesc", DbType = "nvarchar(500) NOT NULL", CanBeNull = false)]
        public string RecDesc
	    {
	        get
	        {
	            return this._RecDesc;
	        }
	        set
	        {
	            if ((this._RecDesc != value))
	            {
	                this.OnRecDescChanging(value);
	                this.SendPropertyChanging();
	                this._RecDesc = value;
	                this.SendPropertyChanged("RecDesc");
	                this.OnRecDescChanged();
	            }
	        }
	    }
		
		/// <summary>
		/// ThisKey and OtherKey name members, not columns. The RecID value, through UseMethod, is
		/// joined one-to-one to FinAccountDim.AccId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rec_FinAccountDim", Storage="_FinAccountDims", ThisKey="UseMethod", OtherKey="AccId", IsUnique=true, IsForeignKey=false)]
		public FinAccountDim FinAccountDims
		{
			get
			{
				return this._FinAccountDims.Entity;
			}
			set
			{
				// Uses the same detach-then-attach order as FinDimSetup.FinAccountDims: the old
				// partner loses its Rec, and the new partner's Rec is set to this instance.
				FinAccountDim previousValue = this._FinAccountDims.Entity;
				if (((previousValue != value) 
							|| (this._FinAccountDims.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAccountDims.Entity = null;
						previousValue.Rec = null;
					}
					this._FinAccountDims.Entity = value;
					if ((value != null))
					{
						value.Rec = this;
					}
					this.SendPropertyChanged("FinAccountDims");
				}
			}
		}

		#region INotifyPropertyChanging Members

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		#endregion
		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
	
	/// <summary>
	/// Доступные измерения учёта<br />
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionID : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// dimNum is kept as a string, unlike the int DimNum of the other shapes, and is the sole
		/// key column of this shape.
		/// </summary>
		private string _dimNum;

		#region Extensibility Method Declarations
		partial void OndimNumChanging(string value);
		partial void OndimNumChanged();
		#endregion
		
		public DimensionID()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dimNum", CanBeNull=false, IsPrimaryKey=true)]
		public string dimNum
		{
			get
			{
				return this._dimNum;
			}
			set
			{
				// String != compares ordinally by content, so "1" and "01" count as different
				// values and raise events.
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
		#region INotifyPropertyChanging Members

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		#endregion
		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion

		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}

	#endregion

}
#pragma warning restore 1591

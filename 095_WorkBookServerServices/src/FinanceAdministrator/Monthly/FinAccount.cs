/*
 * Maps each row of dbo.FinAccount to a LINQ to SQL entity that reports its own changes. Each
 * column property ignores a write of an equal value. Otherwise it runs a partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and runs a partial Changed
 * hook, in that order. The AccId identity is also the key of the Bank association, so once Bank is
 * loaded or assigned the AccId setter refuses new values, and setting Bank rewrites _AccId and the
 * reverse FinAccount links on the old and new Bank. ToString builds a display label from AccNo and
 * AccDesc.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named argument shared by all instances for every PropertyChanging raise;
		/// listeners are told a change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _RespEmpId;
		
		private bool _AllowVendInv;
		
		private string _ExtAccNo;
		
		private int _AccType;
		
		private System.Nullable<int> _SumFrom;
		
		private string _SumSpec;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _ActVatId;
		
		private bool _Automatic;
		
		private System.Nullable<int> _DimConfId;
		
		private System.Nullable<int> _LineStyle;
		
		private System.Nullable<int> _LineNum;
		
		private System.Nullable<int> _DefaultPostingType;
		
		private bool _BudgetAcc;
		
		private System.Nullable<long> _DimRequered;
		
		private System.Nullable<long> _DimNotAllowed;
		
		private bool _IsReportingGroup;
		
		private System.Nullable<int> _TaxCodeId;
		
		/// <summary>
		/// Holds the related Bank; while its HasLoadedOrAssignedValue stays false, AccId may still
		/// be written through its setter.
		/// </summary>
		private EntityRef<Bank> _Bank;
		
		public FinAccount()
		{
			// Resets the reference to neither loaded nor assigned before OnCreated runs, so any
			// hook sees AccId as still writable.
			this._Bank = default(EntityRef<Bank>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the IDENTITY value produced by the database back into _AccId
		/// after the row is inserted, so an unsaved object reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// Writing the value already held does nothing: no hook runs, no event is raised
				// and Bank is not checked.
				if ((this._AccId != value))
				{
					// Once Bank has been loaded or assigned, AccId is bound to that Bank's AccId.
					// A different value throws ForeignKeyReferenceAlreadyHasValueException before
					// any hook or event, and the field stays unchanged.
					if (this._Bank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccIdChanging(value);
					// PropertyChanging fires before the store, so a listener can still read the
					// old AccId.
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A required integer column; a new object holds 0 until it is set, and the setter accepts
		/// any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and the NOT NULL type describe the column only. This setter accepts null
		/// and checks no length, so a null or a value over 50 characters is not stopped here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// The same rules as AccNo apply, with a 200-character column; ToString also calls ToString
		/// on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable properties such as this one compare with the lifted != operator. Null against
		/// null is no change and raises nothing, while null against 3 is a change and raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.OnRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
					this.OnRespEmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVendInv", DbType="Bit NOT NULL")]
		public bool AllowVendInv
		{
			get
			{
				return this._AllowVendInv;
			}
			set
			{
				if ((this._AllowVendInv != value))
				{
					this.OnAllowVendInvChanging(value);
					this.SendPropertyChanging();
					this._AllowVendInv = value;
					this.SendPropertyChanged("AllowVendInv");
					this.OnAllowVendInvChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text, up to 20 characters in the column; null is accepted both here and by the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtAccNo", DbType="nvarchar(20)")]
		public string ExtAccNo
		{
			get
			{
				return this._ExtAccNo;
			}
			set
			{
				if ((this._ExtAccNo != value))
				{
					this.OnExtAccNoChanging(value);
					this.SendPropertyChanging();
					this._ExtAccNo = value;
					this.SendPropertyChanged("ExtAccNo");
					this.OnExtAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain int with no range check; the setter stores any number it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int NOT NULL")]
		public int AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				if ((this._AccType != value))
				{
					this.OnAccTypeChanging(value);
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
					this.OnAccTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumFrom", DbType="Int")]
		public System.Nullable<int> SumFrom
		{
			get
			{
				return this._SumFrom;
			}
			set
			{
				if ((this._SumFrom != value))
				{
					this.OnSumFromChanging(value);
					this.SendPropertyChanging();
					this._SumFrom = value;
					this.SendPropertyChanged("SumFrom");
					this.OnSumFromChanged();
				}
			}
		}
		
		/// <summary>
		/// Text up to 1024 characters in the column; this class stores it as given and never parses
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumSpec", DbType="nvarchar(1024)")]
		public string SumSpec
		{
			get
			{
				return this._SumSpec;
			}
			set
			{
				if ((this._SumSpec != value))
				{
					this.OnSumSpecChanging(value);
					this.SendPropertyChanging();
					this._SumSpec = value;
					this.SendPropertyChanged("SumSpec");
					this.OnSumSpecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic", DbType="Bit NOT NULL")]
		public bool Automatic
		{
			get
			{
				return this._Automatic;
			}
			set
			{
				if ((this._Automatic != value))
				{
					this.OnAutomaticChanging(value);
					this.SendPropertyChanging();
					this._Automatic = value;
					this.SendPropertyChanged("Automatic");
					this.OnAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimConfId", DbType="Int")]
		public System.Nullable<int> DimConfId
		{
			get
			{
				return this._DimConfId;
			}
			set
			{
				if ((this._DimConfId != value))
				{
					this.OnDimConfIdChanging(value);
					this.SendPropertyChanging();
					this._DimConfId = value;
					this.SendPropertyChanged("DimConfId");
					this.OnDimConfIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineStyle", DbType="Int")]
		public System.Nullable<int> LineStyle
		{
			get
			{
				return this._LineStyle;
			}
			set
			{
				if ((this._LineStyle != value))
				{
					this.OnLineStyleChanging(value);
					this.SendPropertyChanging();
					this._LineStyle = value;
					this.SendPropertyChanged("LineStyle");
					this.OnLineStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNum", DbType="Int")]
		public System.Nullable<int> LineNum
		{
			get
			{
				return this._LineNum;
			}
			set
			{
				if ((this._LineNum != value))
				{
					this.OnLineNumChanging(value);
					this.SendPropertyChanging();
					this._LineNum = value;
					this.SendPropertyChanged("LineNum");
					this.OnLineNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPostingType", DbType="Int")]
		public System.Nullable<int> DefaultPostingType
		{
			get
			{
				return this._DefaultPostingType;
			}
			set
			{
				if ((this._DefaultPostingType != value))
				{
					this.OnDefaultPostingTypeChanging(value);
					this.SendPropertyChanging();
					this._DefaultPostingType = value;
					this.SendPropertyChanged("DefaultPostingType");
					this.OnDefaultPostingTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAcc", DbType="Bit NOT NULL")]
		public bool BudgetAcc
		{
			get
			{
				return this._BudgetAcc;
			}
			set
			{
				if ((this._BudgetAcc != value))
				{
					this.OnBudgetAccChanging(value);
					this.SendPropertyChanging();
					this._BudgetAcc = value;
					this.SendPropertyChanged("BudgetAcc");
					this.OnBudgetAccChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable 64-bit value stored as BigInt; the setter compares and copies the whole
		/// number without reading individual bits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="BigInt")]
		public System.Nullable<long> DimRequered
		{
			get
			{
				return this._DimRequered;
			}
			set
			{
				if ((this._DimRequered != value))
				{
					this.OnDimRequeredChanging(value);
					this.SendPropertyChanging();
					this._DimRequered = value;
					this.SendPropertyChanged("DimRequered");
					this.OnDimRequeredChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="BigInt")]
		public System.Nullable<long> DimNotAllowed
		{
			get
			{
				return this._DimNotAllowed;
			}
			set
			{
				if ((this._DimNotAllowed != value))
				{
					this.OnDimNotAllowedChanging(value);
					this.SendPropertyChanging();
					this._DimNotAllowed = value;
					this.SendPropertyChanged("DimNotAllowed");
					this.OnDimNotAllowedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingGroup", DbType="Bit NOT NULL")]
		public bool IsReportingGroup
		{
			get
			{
				return this._IsReportingGroup;
			}
			set
			{
				if ((this._IsReportingGroup != value))
				{
					this.OnIsReportingGroupChanging(value);
					this.SendPropertyChanging();
					this._IsReportingGroup = value;
					this.SendPropertyChanged("IsReportingGroup");
					this.OnIsReportingGroupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.OnTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
					this.OnTaxCodeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are both AccId, so this row and its Bank share one key value, and
		/// IsForeignKey places the key on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bank_FinAccount", Storage="_Bank", ThisKey="AccId", OtherKey="AccId", IsForeignKey=true)]
		public Bank Bank
		{
			get
			{
				return this._Bank.Entity;
			}
			set
			{
				Bank previousValue = this._Bank.Entity;
				// This also runs when the same value is assigned to a reference never loaded or
				// assigned. For example, Bank = null on a new object finds both sides null but
				// still clears _AccId to 0 and marks the reference assigned, which locks the AccId
				// setter from then on.
				if (((previousValue != value) 
							|| (this._Bank.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old Bank by emptying this reference first and then setting that
					// Bank's FinAccount link to null.
					if ((previousValue != null))
					{
						this._Bank.Entity = null;
						previousValue.FinAccount = null;
					}
					this._Bank.Entity = value;
					if ((value != null))
					{
						// Points the new Bank back at this object. Its AccId is then written to
						// the field directly rather than through the AccId setter, which would
						// throw now that Bank is assigned, so only "Bank" is announced. For
						// example, a Bank whose AccId is 42 leaves this AccId at 42.
						value.FinAccount = this;
						this._AccId = value.AccId;
					}
					else
					{
						// With no Bank there is no key, so _AccId returns to 0.
						this._AccId = default(int);
					}
					// Only one PropertyChanged, for "Bank", is raised here, even though _AccId may
					// also have changed above.
					this.SendPropertyChanged("Bank");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise passes the shared empty-named
		/// argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument per call so each PropertyChanged names the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body here; a hook that no other part of the partial class implements
		/// is removed along with its call, so each setter's hook calls cost nothing until one is
		/// written.
		/// </summary>
		partial void OnCreated();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		partial void OnRespEmpIdChanging(System.Nullable<int> value);
		partial void OnRespEmpIdChanged();
		partial void OnAllowVendInvChanging(bool value);
		partial void OnAllowVendInvChanged();
		partial void OnExtAccNoChanging(string value);
		partial void OnExtAccNoChanged();
		partial void OnAccTypeChanging(int value);
		partial void OnAccTypeChanged();
		partial void OnSumFromChanging(System.Nullable<int> value);
		partial void OnSumFromChanged();
		partial void OnSumSpecChanging(string value);
		partial void OnSumSpecChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		partial void OnActVatIdChanging(System.Nullable<int> value);
		partial void OnActVatIdChanged();
		partial void OnAutomaticChanging(bool value);
		partial void OnAutomaticChanged();
		partial void OnDimConfIdChanging(System.Nullable<int> value);
		partial void OnDimConfIdChanged();
		partial void OnLineStyleChanging(System.Nullable<int> value);
		partial void OnLineStyleChanged();
		partial void OnLineNumChanging(System.Nullable<int> value);
		partial void OnLineNumChanged();
		partial void OnDefaultPostingTypeChanging(System.Nullable<int> value);
		partial void OnDefaultPostingTypeChanged();
		partial void OnBudgetAccChanging(bool value);
		partial void OnBudgetAccChanged();
		partial void OnDimRequeredChanging(System.Nullable<long> value);
		partial void OnDimRequeredChanged();
		partial void OnDimNotAllowedChanging(System.Nullable<long> value);
		partial void OnDimNotAllowedChanged();
		partial void OnIsReportingGroupChanging(bool value);
		partial void OnIsReportingGroupChanged();
		partial void OnTaxCodeIdChanging(System.Nullable<int> value);
		partial void OnTaxCodeIdChanged();
		#endregion
		
		/// <summary>
		/// Calls ToString on both AccNo and AccDesc, so it throws NullReferenceException when
		/// either is null, as on a new object where neither has been set. With AccNo "100" and
		/// AccDesc "Cash" it returns "100 - Cash".
		/// </summary>
		public override string ToString()
		{
			return this.AccNo.ToString() + " - " + this.AccDesc.ToString();
		}
	}
}

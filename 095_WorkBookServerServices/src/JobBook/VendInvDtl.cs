/*
 * Maps one row of the dbo.VendInvDtl table to an object for LINQ to SQL: each column has a private
 * backing field, named in its Column attribute, and a public property over that field. The row key
 * is made of three columns, CompId, VouchNo and RecId, and the database fills RecId itself on
 * insert. Every setter follows the same sequence: return if the value is equal, call the Changing
 * hook, raise PropertyChanging, write the field, raise PropertyChanged with the property name,
 * then call the Changed hook. The two events connect the object to a DataContext's change tracker
 * and to any data binding. The order of the middle steps lets a listener copy the old state first
 * and read the new state afterwards. The partial hook methods are optional extension points, and
 * other parts of the same partial class can supply their bodies.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvDtl")]
	public partial class VendInvDtl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every object and every property. Its property name is
		/// empty, so a PropertyChanging listener learns only that this object is about to change,
		/// not which member. Reusing it avoids an allocation on each setter call, and because it
		/// holds no per-object state, no instance can affect another through it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for CompId, the first of the three key columns. The Column attribute names
		/// this field as Storage, so LINQ to SQL writes it directly when it loads a row; loading
		/// therefore runs no setter, no hook and no event. A new object starts at 0, and that 0 is
		/// inserted if the property is never set.
		/// </summary>
		private int _CompId;
		
		/// <summary>
		/// Backing field for the second key column. A new object holds null here, but the column is
		/// VarChar(50) NOT NULL and mapped with CanBeNull=false. It must therefore hold a non-null
		/// string of at most 50 characters before the row can be inserted.
		/// </summary>
		private string _VouchNo;
		
		/// <summary>
		/// Backing field for the third key column. The database assigns it as an identity, so it
		/// stays 0 in a new object until SubmitChanges inserts the row and AutoSync.OnInsert copies
		/// the generated value back.
		/// </summary>
		private int _RecId;
		
		/// <summary>
		/// Like most fields below, this is a nullable value mapped to a nullable column. A field
		/// that is never set stays null and is written as SQL NULL, not as 0.
		/// </summary>
		private System.Nullable<int> _AId;
		
		private System.Nullable<int> _ActPriceId;
		
		/// <summary>
		/// Maps to Decimal(19,9), which allows 10 digits before the point and 9 after. That scale
		/// is finer than the two-place amount columns, so 1.123456789 fits completely, while
		/// 1.1234567891 cannot be stored as given.
		/// </summary>
		private System.Nullable<decimal> _PriceFct;
		
		/// <summary>
		/// This field and the other Amt fields below map to Decimal(18,2): 16 integer digits and 2
		/// fractional digits. A value such as 12.345 set here does not come back as 12.345 after a
		/// round trip through the database, and any value of 10^16 or more does not fit.
		/// </summary>
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtSale;
		
		/// <summary>
		/// Maps to VarChar(250), so text is stored in the database's code page rather than as
		/// Unicode. Characters outside that code page may not survive a round trip, and the value
		/// must fit in 250 characters.
		/// </summary>
		private string _Descr;
		
		private System.Nullable<int> _AccId;
		
		/// <summary>
		/// Non-nullable int over an Int NOT NULL column. An object that never sets it inserts 0
		/// rather than NULL; the same holds for ICJournNo, DimRequered and DimNotAllowed.
		/// </summary>
		private int _JournNo;
		
		/// <summary>
		/// Maps to the SQL datetime type, which has a narrower range and a coarser precision than
		/// System.DateTime. A value such as DateTime.MinValue cannot be submitted, and the
		/// milliseconds of a stored value can come back rounded.
		/// </summary>
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _ErrorNo;
		
		/// <summary>
		/// Unlike the VarChar columns, this maps to NVarChar(255), so any Unicode text up to 255
		/// characters is kept as given.
		/// </summary>
		private string _ErrorMsg;
		
		private System.Nullable<int> _GenApprId;
		
		private System.Nullable<int> _ManApprId;
		
		private System.Nullable<int> _ReqId;
		
		private string _LinkKey;
		
		/// <summary>
		/// byte matches TinyInt exactly: both cover 0 to 255, so no value is lost in either
		/// direction. Being non-nullable, the field inserts 0 when it is never set.
		/// </summary>
		private byte _LineType;
		
		private System.Nullable<int> _TaskId;
		
		private System.Nullable<int> _ICCompId;
		
		/// <summary>
		/// Non-nullable, unlike ICCompId above it, so it always has a value: 0 until set.
		/// </summary>
		private int _ICJournNo;
		
		private System.Nullable<System.DateTime> _ICPostDate;
		
		/// <summary>
		/// Both flag fields map to Bit NOT NULL. They start false in a new object, and false is
		/// what gets inserted if they are never set.
		/// </summary>
		private bool _ExpAccIdUpdateFlg;
		
		private bool _AccIdUpdateFlg;
		
		private System.Nullable<int> _RefDriveId;
		
		private System.Nullable<int> _CreditorId;
		
		/// <summary>
		/// Dim1 through Dim10 are ten nullable int columns with identical mappings. Each holds its
		/// own value, and no code in this class relates one to another.
		/// </summary>
		private System.Nullable<int> _Dim1;
		
		private System.Nullable<int> _Dim2;
		
		private System.Nullable<int> _Dim3;
		
		private System.Nullable<int> _Dim4;
		
		private System.Nullable<int> _Dim5;
		
		private System.Nullable<int> _Dim6;
		
		private System.Nullable<int> _Dim7;
		
		private System.Nullable<int> _Dim8;
		
		private System.Nullable<int> _Dim9;
		
		private System.Nullable<int> _Dim10;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _DivisionId;
		
		private System.Nullable<int> _DepId;
		
		private System.Nullable<int> _ProductId;
		
		private System.Nullable<int> _CustId;
		
		private System.Nullable<int> _ProjectId;
		
		private System.Nullable<int> _JobTypeId;
		
		private System.Nullable<int> _PlatformId;
		
		private System.Nullable<int> _EmpId;
		
		private System.Nullable<int> _EmpDepId;
		
		private System.Nullable<int> _TeamId;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _RegionId;
		
		private System.Nullable<int> _QualityLevelId;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		/// <summary>
		/// An int NOT NULL column, kept under its name as it stands. Like DimNotAllowed below, it
		/// inserts 0 unless it is assigned.
		/// </summary>
		private int _DimRequered;
		
		private int _DimNotAllowed;
		
		private System.Nullable<int> _TmpId;
		
		/// <summary>
		/// NVarChar(50): Unicode text of at most 50 characters, or null.
		/// </summary>
		private string _TmpCd;
		
		/// <summary>
		/// Nine DimRecId columns follow, against the ten Dim columns above. Each is a separate
		/// nullable int with no link to a Dim field in this class.
		/// </summary>
		private System.Nullable<int> _DimRecId1;
		
		private System.Nullable<int> _DimRecId2;
		
		private System.Nullable<int> _DimRecId3;
		
		private System.Nullable<int> _DimRecId4;
		
		private System.Nullable<int> _DimRecId5;
		
		private System.Nullable<int> _DimRecId6;
		
		private System.Nullable<int> _DimRecId7;
		
		private System.Nullable<int> _DimRecId8;
		
		private System.Nullable<int> _DimRecId9;
		
		private System.Nullable<int> _PartInvoiceRefInvId;
		
		/// <summary>
		/// Maps to Char(10), a fixed-width column. SQL Server pads shorter values with trailing
		/// spaces, so "AB" stored here is read back as "AB" followed by eight spaces.
		/// </summary>
		private string _ActVatId;
		
		private System.Nullable<int> _ArpVatId;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtNetCurrOrg;
		
		/// <summary>
		/// Decimal(18,10), like DeductableShare: 8 integer digits and 10 fractional digits. The
		/// scale is finer than the amount columns, so 0.2512345678 is kept whole.
		/// </summary>
		private System.Nullable<decimal> _VatRate;
		
		private System.Nullable<int> _CustSegmentID;
		
		private System.Nullable<int> _CustGroupID;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _DeductableShare;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		/// <summary>
		/// NVarChar(400), the widest text column in this class; it holds Unicode text up to 400
		/// characters, or null.
		/// </summary>
		private string _Comment;
		
		private System.Nullable<decimal> _AmtNetOrg;
		
		/// <summary>
		/// A nullable int column with a name that stands as written. Its mapping is the same as
		/// AccId's, but nothing in this class copies values between the two.
		/// </summary>
		private System.Nullable<int> _Xpired_AccId;
		
		private System.Nullable<int> _VATDeliveryType;
		
		private System.Nullable<int> _GoodsOrServices;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial method declarations have no body here. When no other part of the class
		/// supplies one, the language removes every call to it, including the evaluation of its
		/// arguments. OnCreated is the only hook that the constructor calls.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one.
		/// Partial methods are private and return void, so a hook can reject a value only by
		/// throwing; a throw stops the setter before either event is raised and before the field
		/// changes.
		/// </summary>
		partial void OnCompIdChanging(int value);
		/// <summary>
		/// Each Changed hook takes no argument and runs last, after PropertyChanged. To see the new
		/// value it reads the property, which by then returns the assigned value.
		/// </summary>
		partial void OnCompIdChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnAIdChanging(System.Nullable<int> value);
		partial void OnAIdChanged();
		partial void OnActPriceIdChanging(System.Nullable<int> value);
		partial void OnActPriceIdChanged();
		partial void OnPriceFctChanging(System.Nullable<decimal> value);
		partial void OnPriceFctChanged();
		/// <summary>
		/// The amount hooks get the value before the Decimal(18,2) column has limited its scale, so
		/// a hook that reads the value here sees every digit that was passed in.
		/// </summary>
		partial void OnAmtNetCurrChanging(System.Nullable<decimal> value);
		partial void OnAmtNetCurrChanged();
		partial void OnAmtNetChanging(System.Nullable<decimal> value);
		partial void OnAmtNetChanged();
		partial void OnAmtSaleChanging(System.Nullable<decimal> value);
		partial void OnAmtSaleChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		partial void OnAccIdChanging(System.Nullable<int> value);
		partial void OnAccIdChanged();
		partial void OnJournNoChanging(int value);
		partial void OnJournNoChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnErrorNoChanging(System.Nullable<int> value);
		partial void OnErrorNoChanged();
		partial void OnErrorMsgChanging(string value);
		partial void OnErrorMsgChanged();
		partial void OnGenApprIdChanging(System.Nullable<int> value);
		partial void OnGenApprIdChanged();
		partial void OnManApprIdChanging(System.Nullable<int> value);
		partial void OnManApprIdChanged();
		partial void OnReqIdChanging(System.Nullable<int> value);
		partial void OnReqIdChanged();
		partial void OnLinkKeyChanging(string value);
		partial void OnLinkKeyChanged();
		partial void OnLineTypeChanging(byte value);
		partial void OnLineTypeChanged();
		partial void OnTaskIdChanging(System.Nullable<int> value);
		partial void OnTaskIdChanged();
		partial void OnICCompIdChanging(System.Nullable<int> value);
		partial void OnICCompIdChanged();
		partial void OnICJournNoChanging(int value);
		partial void OnICJournNoChanged();
		partial void OnICPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnICPostDateChanged();
		partial void OnExpAccIdUpdateFlgChanging(bool value);
		partial void OnExpAccIdUpdateFlgChanged();
		partial void OnAccIdUpdateFlgChanging(bool value);
		partial void OnAccIdUpdateFlgChanged();
		partial void OnRefDriveIdChanging(System.Nullable<int> value);
		partial void OnRefDriveIdChanged();
		partial void OnCreditorIdChanging(System.Nullable<int> value);
		partial void OnCreditorIdChanged();
		partial void OnDim1Changing(System.Nullable<int> value);
		partial void OnDim1Changed();
		partial void OnDim2Changing(System.Nullable<int> value);
		partial void OnDim2Changed();
		partial void OnDim3Changing(System.Nullable<int> value);
		partial void OnDim3Changed();
		partial void OnDim4Changing(System.Nullable<int> value);
		partial void OnDim4Changed();
		partial void OnDim5Changing(System.Nullable<int> value);
		partial void OnDim5Changed();
		partial void OnDim6Changing(System.Nullable<int> value);
		partial void OnDim6Changed();
		partial void OnDim7Changing(System.Nullable<int> value);
		partial void OnDim7Changed();
		partial void OnDim8Changing(System.Nullable<int> value);
		partial void OnDim8Changed();
		partial void OnDim9Changing(System.Nullable<int> value);
		partial void OnDim9Changed();
		partial void OnDim10Changing(System.Nullable<int> value);
		partial void OnDim10Changed();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnDivisionIdChanging(System.Nullable<int> value);
		partial void OnDivisionIdChanged();
		partial void OnDepIdChanging(System.Nullable<int> value);
		partial void OnDepIdChanged();
		partial void OnProductIdChanging(System.Nullable<int> value);
		partial void OnProductIdChanged();
		partial void OnCustIdChanging(System.Nullable<int> value);
		partial void OnCustIdChanged();
		partial void OnProjectIdChanging(System.Nullable<int> value);
		partial void OnProjectIdChanged();
		partial void OnJobTypeIdChanging(System.Nullable<int> value);
		partial void OnJobTypeIdChanged();
		partial void OnPlatformIdChanging(System.Nullable<int> value);
		partial void OnPlatformIdChanged();
		partial void OnEmpIdChanging(System.Nullable<int> value);
		partial void OnEmpIdChanged();
		partial void OnEmpDepIdChanging(System.Nullable<int> value);
		partial void OnEmpDepIdChanged();
		partial void OnTeamIdChanging(System.Nullable<int> value);
		partial void OnTeamIdChanged();
		partial void OnCountryIdChanging(System.Nullable<int> value);
		partial void OnCountryIdChanged();
		partial void OnRegionIdChanging(System.Nullable<int> value);
		partial void OnRegionIdChanged();
		partial void OnQualityLevelIdChanging(System.Nullable<int> value);
		partial void OnQualityLevelIdChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		/// <summary>
		/// A hook of this kind receives a plain int, because the matching column is NOT NULL; the
		/// nullable columns pass System.Nullable values instead.
		/// </summary>
		partial void OnDimRequeredChanging(int value);
		partial void OnDimRequeredChanged();
		partial void OnDimNotAllowedChanging(int value);
		partial void OnDimNotAllowedChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnTmpCdChanging(string value);
		partial void OnTmpCdChanged();
		partial void OnDimRecId1Changing(System.Nullable<int> value);
		partial void OnDimRecId1Changed();
		partial void OnDimRecId2Changing(System.Nullable<int> value);
		partial void OnDimRecId2Changed();
		partial void OnDimRecId3Changing(System.Nullable<int> value);
		partial void OnDimRecId3Changed();
		partial void OnDimRecId4Changing(System.Nullable<int> value);
		partial void OnDimRecId4Changed();
		partial void OnDimRecId5Changing(System.Nullable<int> value);
		partial void OnDimRecId5Changed();
		partial void OnDimRecId6Changing(System.Nullable<int> value);
		partial void OnDimRecId6Changed();
		partial void OnDimRecId7Changing(System.Nullable<int> value);
		partial void OnDimRecId7Changed();
		partial void OnDimRecId8Changing(System.Nullable<int> value);
		partial void OnDimRecId8Changed();
		partial void OnDimRecId9Changing(System.Nullable<int> value);
		partial void OnDimRecId9Changed();
		partial void OnPartInvoiceRefInvIdChanging(System.Nullable<int> value);
		partial void OnPartInvoiceRefInvIdChanged();
		partial void OnActVatIdChanging(string value);
		partial void OnActVatIdChanged();
		partial void OnArpVatIdChanging(System.Nullable<int> value);
		partial void OnArpVatIdChanged();
		partial void OnAmtVatCurrChanging(System.Nullable<decimal> value);
		partial void OnAmtVatCurrChanged();
		partial void OnAmtNetCurrOrgChanging(System.Nullable<decimal> value);
		partial void OnAmtNetCurrOrgChanged();
		partial void OnVatRateChanging(System.Nullable<decimal> value);
		partial void OnVatRateChanged();
		partial void OnCustSegmentIDChanging(System.Nullable<int> value);
		partial void OnCustSegmentIDChanged();
		partial void OnCustGroupIDChanging(System.Nullable<int> value);
		partial void OnCustGroupIDChanged();
		partial void OnAmtVatChanging(System.Nullable<decimal> value);
		partial void OnAmtVatChanged();
		partial void OnDeductableShareChanging(System.Nullable<decimal> value);
		partial void OnDeductableShareChanged();
		partial void OnAmtTotCurrChanging(System.Nullable<decimal> value);
		partial void OnAmtTotCurrChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnAmtNetOrgChanging(System.Nullable<decimal> value);
		partial void OnAmtNetOrgChanged();
		partial void OnXpired_AccIdChanging(System.Nullable<int> value);
		partial void OnXpired_AccIdChanged();
		partial void OnVATDeliveryTypeChanging(System.Nullable<int> value);
		partial void OnVATDeliveryTypeChanged();
		partial void OnGoodsOrServicesChanging(System.Nullable<int> value);
		partial void OnGoodsOrServicesChanged();
		#endregion
		
		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes rows. In that
		/// case it fills the backing fields after the constructor returns.
		/// </summary>
		public VendInvDtl()
		{
			// OnCreated therefore sees every column at its default (0, false or null), both for
			// objects created by code and for rows being loaded, and it cannot read loaded data.
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey here and on VouchNo and RecId makes a three-column key. LINQ to SQL uses
		/// that key to find the row in UPDATE and DELETE statements and to look up already-loaded
		/// objects in its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				// Returns the backing field as it is, with no computation and no event, just like
				// every other getter here.
				return this._CompId;
			}
			set
			{
				// The equality test comes first. Setting the current value does nothing at all: no
				// hook runs, no event fires and the change tracker is not told. For example,
				// setting CompId to 5 when it is already 5 is a no-op.
				if ((this._CompId != value))
				{
					// The hook runs before anything else. A throw here leaves the field, the
					// change tracker and all listeners untouched.
					this.OnCompIdChanging(value);
					// The event is raised before the write. A DataContext tracking this object
					// listens for it and copies the original values the first time the object
					// changes; after the assignment, the old value would already be gone.
					this.SendPropertyChanging();
					// Only the field is written. Nothing here validates the value, and the NOT
					// NULL and range rules of the column are checked only when the row reaches the
					// database.
					this._CompId = value;
					// The event is raised after the write, so a listener reading CompId gets the
					// new value. The string has to match the property name exactly for a binding
					// to react to it.
					this.SendPropertyChanged("CompId");
					// The Changed hook comes last, when both the field and every PropertyChanged
					// listener have already seen the new value.
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this column as not accepting null. Together with CompId and RecId
		/// it forms the row key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				// String inequality compares contents ordinally, and case counts. "A1" to "a1" is
				// a change, as is null to the empty string, while assigning an equal string held
				// in a different instance is not.
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT statement, so a value set here before
		/// insertion is not what the database stores. AutoSync.OnInsert reads back the identity
		/// that the database assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal but null and 0 as different.
				// Setting AId from null to 0 therefore counts as a change and raises both events.
				if ((this._AId != value))
				{
					this.OnAIdChanging(value);
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
					this.OnAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceId", DbType="Int")]
		public System.Nullable<int> ActPriceId
		{
			get
			{
				return this._ActPriceId;
			}
			set
			{
				if ((this._ActPriceId != value))
				{
					this.OnActPriceIdChanging(value);
					this.SendPropertyChanging();
					this._ActPriceId = value;
					this.SendPropertyChanged("ActPriceId");
					this.OnActPriceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceFct", DbType="Decimal(19,9)")]
		public System.Nullable<decimal> PriceFct
		{
			get
			{
				return this._PriceFct;
			}
			set
			{
				// Decimal equality is numeric and ignores scale. Setting 1.00 over a stored 1.0 is
				// treated as no change, so no events fire even though the two values print
				// differently.
				if ((this._PriceFct != value))
				{
					this.OnPriceFctChanging(value);
					this.SendPropertyChanging();
					this._PriceFct = value;
					this.SendPropertyChanged("PriceFct");
					this.OnPriceFctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				// The equality test runs before the column limits its scale. Setting 12.345 over a
				// loaded 12.35 is therefore seen as a change, although the stored value would come
				// out the same after a round trip.
				if ((this._AmtNetCurr != value))
				{
					this.OnAmtNetCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
					this.OnAmtNetCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="VarChar(250)")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				// A null Descr and an empty Descr are different values here, so switching between
				// them raises both events and is submitted as a change.
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// JournNo is not part of the key, so changing it makes an UPDATE of the existing row
		/// rather than identifying a different row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.OnJournNoChanging(value);
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
					this.OnJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// DateTime equality compares only the tick counts and ignores Kind. Setting the
				// same instant with a different Kind is therefore not a change and is not
				// submitted.
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.OnErrorNoChanging(value);
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
					this.OnErrorNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.OnErrorMsgChanging(value);
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
					this.OnErrorMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenApprId", DbType="Int")]
		public System.Nullable<int> GenApprId
		{
			get
			{
				return this._GenApprId;
			}
			set
			{
				if ((this._GenApprId != value))
				{
					this.OnGenApprIdChanging(value);
					this.SendPropertyChanging();
					this._GenApprId = value;
					this.SendPropertyChanged("GenApprId");
					this.OnGenApprIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManApprId", DbType="Int")]
		public System.Nullable<int> ManApprId
		{
			get
			{
				return this._ManApprId;
			}
			set
			{
				if ((this._ManApprId != value))
				{
					this.OnManApprIdChanging(value);
					this.SendPropertyChanging();
					this._ManApprId = value;
					this.SendPropertyChanged("ManApprId");
					this.OnManApprIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
		public System.Nullable<int> ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.OnReqIdChanging(value);
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
					this.OnReqIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkKey", DbType="VarChar(250)")]
		public string LinkKey
		{
			get
			{
				return this._LinkKey;
			}
			set
			{
				if ((this._LinkKey != value))
				{
					this.OnLinkKeyChanging(value);
					this.SendPropertyChanging();
					this._LinkKey = value;
					this.SendPropertyChanged("LinkKey");
					this.OnLinkKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="TinyInt NOT NULL")]
		public byte LineType
		{
			get
			{
				return this._LineType;
			}
			set
			{
				// Both byte operands are widened to int for the comparison, which cannot change
				// the result for values from 0 to 255.
				if ((this._LineType != value))
				{
					this.OnLineTypeChanging(value);
					this.SendPropertyChanging();
					this._LineType = value;
					this.SendPropertyChanged("LineType");
					this.OnLineTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICCompId", DbType="Int")]
		public System.Nullable<int> ICCompId
		{
			get
			{
				return this._ICCompId;
			}
			set
			{
				if ((this._ICCompId != value))
				{
					this.OnICCompIdChanging(value);
					this.SendPropertyChanging();
					this._ICCompId = value;
					this.SendPropertyChanged("ICCompId");
					this.OnICCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Like JournNo this is NOT NULL, so there is no null state: the field reads 0 until it is
		/// set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICJournNo", DbType="Int NOT NULL")]
		public int ICJournNo
		{
			get
			{
				return this._ICJournNo;
			}
			set
			{
				if ((this._ICJournNo != value))
				{
					this.OnICJournNoChanging(value);
					this.SendPropertyChanging();
					this._ICJournNo = value;
					this.SendPropertyChanged("ICJournNo");
					this.OnICJournNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICPostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ICPostDate
		{
			get
			{
				return this._ICPostDate;
			}
			set
			{
				if ((this._ICPostDate != value))
				{
					this.OnICPostDateChanging(value);
					this.SendPropertyChanging();
					this._ICPostDate = value;
					this.SendPropertyChanged("ICPostDate");
					this.OnICPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpAccIdUpdateFlg", DbType="Bit NOT NULL")]
		public bool ExpAccIdUpdateFlg
		{
			get
			{
				return this._ExpAccIdUpdateFlg;
			}
			set
			{
				// A bool has only two states, so the setter fires only on an actual flip. Setting
				// true twice in a row raises the events once.
				if ((this._ExpAccIdUpdateFlg != value))
				{
					this.OnExpAccIdUpdateFlgChanging(value);
					this.SendPropertyChanging();
					this._ExpAccIdUpdateFlg = value;
					this.SendPropertyChanged("ExpAccIdUpdateFlg");
					this.OnExpAccIdUpdateFlgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccIdUpdateFlg", DbType="Bit NOT NULL")]
		public bool AccIdUpdateFlg
		{
			get
			{
				return this._AccIdUpdateFlg;
			}
			set
			{
				if ((this._AccIdUpdateFlg != value))
				{
					this.OnAccIdUpdateFlgChanging(value);
					this.SendPropertyChanging();
					this._AccIdUpdateFlg = value;
					this.SendPropertyChanged("AccIdUpdateFlg");
					this.OnAccIdUpdateFlgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefDriveId", DbType="Int")]
		public System.Nullable<int> RefDriveId
		{
			get
			{
				return this._RefDriveId;
			}
			set
			{
				if ((this._RefDriveId != value))
				{
					this.OnRefDriveIdChanging(value);
					this.SendPropertyChanging();
					this._RefDriveId = value;
					this.SendPropertyChanged("RefDriveId");
					this.OnRefDriveIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorId", DbType="Int")]
		public System.Nullable<int> CreditorId
		{
			get
			{
				return this._CreditorId;
			}
			set
			{
				if ((this._CreditorId != value))
				{
					this.OnCreditorIdChanging(value);
					this.SendPropertyChanging();
					this._CreditorId = value;
					this.SendPropertyChanged("CreditorId");
					this.OnCreditorIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The ten Dim setters work the same way. Changing several of them in a row raises one
		/// PropertyChanging/PropertyChanged pair per property that actually changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim1", DbType="Int")]
		public System.Nullable<int> Dim1
		{
			get
			{
				return this._Dim1;
			}
			set
			{
				if ((this._Dim1 != value))
				{
					this.OnDim1Changing(value);
					this.SendPropertyChanging();
					this._Dim1 = value;
					this.SendPropertyChanged("Dim1");
					this.OnDim1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim2", DbType="Int")]
		public System.Nullable<int> Dim2
		{
			get
			{
				return this._Dim2;
			}
			set
			{
				if ((this._Dim2 != value))
				{
					this.OnDim2Changing(value);
					this.SendPropertyChanging();
					this._Dim2 = value;
					this.SendPropertyChanged("Dim2");
					this.OnDim2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim3", DbType="Int")]
		public System.Nullable<int> Dim3
		{
			get
			{
				return this._Dim3;
			}
			set
			{
				if ((this._Dim3 != value))
				{
					this.OnDim3Changing(value);
					this.SendPropertyChanging();
					this._Dim3 = value;
					this.SendPropertyChanged("Dim3");
					this.OnDim3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim4", DbType="Int")]
		public System.Nullable<int> Dim4
		{
			get
			{
				return this._Dim4;
			}
			set
			{
				if ((this._Dim4 != value))
				{
					this.OnDim4Changing(value);
					this.SendPropertyChanging();
					this._Dim4 = value;
					this.SendPropertyChanged("Dim4");
					this.OnDim4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim5", DbType="Int")]
		public System.Nullable<int> Dim5
		{
			get
			{
				return this._Dim5;
			}
			set
			{
				if ((this._Dim5 != value))
				{
					this.OnDim5Changing(value);
					this.SendPropertyChanging();
					this._Dim5 = value;
					this.SendPropertyChanged("Dim5");
					this.OnDim5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim6", DbType="Int")]
		public System.Nullable<int> Dim6
		{
			get
			{
				return this._Dim6;
			}
			set
			{
				if ((this._Dim6 != value))
				{
					this.OnDim6Changing(value);
					this.SendPropertyChanging();
					this._Dim6 = value;
					this.SendPropertyChanged("Dim6");
					this.OnDim6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim7", DbType="Int")]
		public System.Nullable<int> Dim7
		{
			get
			{
				return this._Dim7;
			}
			set
			{
				if ((this._Dim7 != value))
				{
					this.OnDim7Changing(value);
					this.SendPropertyChanging();
					this._Dim7 = value;
					this.SendPropertyChanged("Dim7");
					this.OnDim7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim8", DbType="Int")]
		public System.Nullable<int> Dim8
		{
			get
			{
				return this._Dim8;
			}
			set
			{
				if ((this._Dim8 != value))
				{
					this.OnDim8Changing(value);
					this.SendPropertyChanging();
					this._Dim8 = value;
					this.SendPropertyChanged("Dim8");
					this.OnDim8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim9", DbType="Int")]
		public System.Nullable<int> Dim9
		{
			get
			{
				return this._Dim9;
			}
			set
			{
				if ((this._Dim9 != value))
				{
					this.OnDim9Changing(value);
					this.SendPropertyChanging();
					this._Dim9 = value;
					this.SendPropertyChanged("Dim9");
					this.OnDim9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dim10", DbType="Int")]
		public System.Nullable<int> Dim10
		{
			get
			{
				return this._Dim10;
			}
			set
			{
				if ((this._Dim10 != value))
				{
					this.OnDim10Changing(value);
					this.SendPropertyChanging();
					this._Dim10 = value;
					this.SendPropertyChanged("Dim10");
					this.OnDim10Changed();
				}
			}
		}
		
		/// <summary>
		/// JobId and the nullable int properties that follow use the same mapping and the same
		/// setter steps. Only the field and the property name differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisionId", DbType="Int")]
		public System.Nullable<int> DivisionId
		{
			get
			{
				return this._DivisionId;
			}
			set
			{
				if ((this._DivisionId != value))
				{
					this.OnDivisionIdChanging(value);
					this.SendPropertyChanging();
					this._DivisionId = value;
					this.SendPropertyChanged("DivisionId");
					this.OnDivisionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepId", DbType="Int")]
		public System.Nullable<int> DepId
		{
			get
			{
				return this._DepId;
			}
			set
			{
				if ((this._DepId != value))
				{
					this.OnDepIdChanging(value);
					this.SendPropertyChanging();
					this._DepId = value;
					this.SendPropertyChanged("DepId");
					this.OnDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int")]
		public System.Nullable<int> ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
		public System.Nullable<int> ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.OnProjectIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
					this.OnProjectIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeId", DbType="Int")]
		public System.Nullable<int> JobTypeId
		{
			get
			{
				return this._JobTypeId;
			}
			set
			{
				if ((this._JobTypeId != value))
				{
					this.OnJobTypeIdChanging(value);
					this.SendPropertyChanging();
					this._JobTypeId = value;
					this.SendPropertyChanged("JobTypeId");
					this.OnJobTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlatformId", DbType="Int")]
		public System.Nullable<int> PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				if ((this._PlatformId != value))
				{
					this.OnPlatformIdChanging(value);
					this.SendPropertyChanging();
					this._PlatformId = value;
					this.SendPropertyChanged("PlatformId");
					this.OnPlatformIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpDepId", DbType="Int")]
		public System.Nullable<int> EmpDepId
		{
			get
			{
				return this._EmpDepId;
			}
			set
			{
				if ((this._EmpDepId != value))
				{
					this.OnEmpDepIdChanging(value);
					this.SendPropertyChanging();
					this._EmpDepId = value;
					this.SendPropertyChanged("EmpDepId");
					this.OnEmpDepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int")]
		public System.Nullable<int> TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.OnTeamIdChanging(value);
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
					this.OnTeamIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.OnRegionIdChanging(value);
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
					this.OnRegionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", DbType="Int")]
		public System.Nullable<int> QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.OnQualityLevelIdChanging(value);
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
					this.OnQualityLevelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// An int NOT NULL column with no null state. A change from 0 to 0 is ignored like any
		/// other equal assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRequered", DbType="Int NOT NULL")]
		public int DimRequered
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNotAllowed", DbType="Int NOT NULL")]
		public int DimNotAllowed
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="NVarChar(50)")]
		public string TmpCd
		{
			get
			{
				return this._TmpCd;
			}
			set
			{
				if ((this._TmpCd != value))
				{
					this.OnTmpCdChanging(value);
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
					this.OnTmpCdChanged();
				}
			}
		}
		
		/// <summary>
		/// The nine DimRecId properties share this pattern. Each one compares, notifies and writes
		/// only its own field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId1", DbType="Int")]
		public System.Nullable<int> DimRecId1
		{
			get
			{
				return this._DimRecId1;
			}
			set
			{
				if ((this._DimRecId1 != value))
				{
					this.OnDimRecId1Changing(value);
					this.SendPropertyChanging();
					this._DimRecId1 = value;
					this.SendPropertyChanged("DimRecId1");
					this.OnDimRecId1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId2", DbType="Int")]
		public System.Nullable<int> DimRecId2
		{
			get
			{
				return this._DimRecId2;
			}
			set
			{
				if ((this._DimRecId2 != value))
				{
					this.OnDimRecId2Changing(value);
					this.SendPropertyChanging();
					this._DimRecId2 = value;
					this.SendPropertyChanged("DimRecId2");
					this.OnDimRecId2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId3", DbType="Int")]
		public System.Nullable<int> DimRecId3
		{
			get
			{
				return this._DimRecId3;
			}
			set
			{
				if ((this._DimRecId3 != value))
				{
					this.OnDimRecId3Changing(value);
					this.SendPropertyChanging();
					this._DimRecId3 = value;
					this.SendPropertyChanged("DimRecId3");
					this.OnDimRecId3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId4", DbType="Int")]
		public System.Nullable<int> DimRecId4
		{
			get
			{
				return this._DimRecId4;
			}
			set
			{
				if ((this._DimRecId4 != value))
				{
					this.OnDimRecId4Changing(value);
					this.SendPropertyChanging();
					this._DimRecId4 = value;
					this.SendPropertyChanged("DimRecId4");
					this.OnDimRecId4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId5", DbType="Int")]
		public System.Nullable<int> DimRecId5
		{
			get
			{
				return this._DimRecId5;
			}
			set
			{
				if ((this._DimRecId5 != value))
				{
					this.OnDimRecId5Changing(value);
					this.SendPropertyChanging();
					this._DimRecId5 = value;
					this.SendPropertyChanged("DimRecId5");
					this.OnDimRecId5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId6", DbType="Int")]
		public System.Nullable<int> DimRecId6
		{
			get
			{
				return this._DimRecId6;
			}
			set
			{
				if ((this._DimRecId6 != value))
				{
					this.OnDimRecId6Changing(value);
					this.SendPropertyChanging();
					this._DimRecId6 = value;
					this.SendPropertyChanged("DimRecId6");
					this.OnDimRecId6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId7", DbType="Int")]
		public System.Nullable<int> DimRecId7
		{
			get
			{
				return this._DimRecId7;
			}
			set
			{
				if ((this._DimRecId7 != value))
				{
					this.OnDimRecId7Changing(value);
					this.SendPropertyChanging();
					this._DimRecId7 = value;
					this.SendPropertyChanged("DimRecId7");
					this.OnDimRecId7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId8", DbType="Int")]
		public System.Nullable<int> DimRecId8
		{
			get
			{
				return this._DimRecId8;
			}
			set
			{
				if ((this._DimRecId8 != value))
				{
					this.OnDimRecId8Changing(value);
					this.SendPropertyChanging();
					this._DimRecId8 = value;
					this.SendPropertyChanged("DimRecId8");
					this.OnDimRecId8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimRecId9", DbType="Int")]
		public System.Nullable<int> DimRecId9
		{
			get
			{
				return this._DimRecId9;
			}
			set
			{
				if ((this._DimRecId9 != value))
				{
					this.OnDimRecId9Changing(value);
					this.SendPropertyChanging();
					this._DimRecId9 = value;
					this.SendPropertyChanged("DimRecId9");
					this.OnDimRecId9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvoiceRefInvId", DbType="Int")]
		public System.Nullable<int> PartInvoiceRefInvId
		{
			get
			{
				return this._PartInvoiceRefInvId;
			}
			set
			{
				if ((this._PartInvoiceRefInvId != value))
				{
					this.OnPartInvoiceRefInvIdChanging(value);
					this.SendPropertyChanging();
					this._PartInvoiceRefInvId = value;
					this.SendPropertyChanged("PartInvoiceRefInvId");
					this.OnPartInvoiceRefInvIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Char(10)")]
		public string ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				// Because Char(10) pads, a value read back from the database can carry trailing
				// spaces. Assigning the unpadded text, for example "AB" over a loaded "AB"
				// followed by eight spaces, is seen as a change and raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVatCurr
		{
			get
			{
				return this._AmtVatCurr;
			}
			set
			{
				if ((this._AmtVatCurr != value))
				{
					this.OnAmtVatCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
					this.OnAmtVatCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurrOrg", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurrOrg
		{
			get
			{
				return this._AmtNetCurrOrg;
			}
			set
			{
				if ((this._AmtNetCurrOrg != value))
				{
					this.OnAmtNetCurrOrgChanging(value);
					this.SendPropertyChanging();
					this._AmtNetCurrOrg = value;
					this.SendPropertyChanged("AmtNetCurrOrg");
					this.OnAmtNetCurrOrgChanged();
				}
			}
		}
		
		/// <summary>
		/// The Decimal(18,10) scale limits what reaches the database, not what this setter accepts.
		/// Values with more than 10 fractional digits are compared and stored in the field exactly
		/// as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatRate", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> VatRate
		{
			get
			{
				return this._VatRate;
			}
			set
			{
				if ((this._VatRate != value))
				{
					this.OnVatRateChanging(value);
					this.SendPropertyChanging();
					this._VatRate = value;
					this.SendPropertyChanged("VatRate");
					this.OnVatRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentID", DbType="Int")]
		public System.Nullable<int> CustSegmentID
		{
			get
			{
				return this._CustSegmentID;
			}
			set
			{
				if ((this._CustSegmentID != value))
				{
					this.OnCustSegmentIDChanging(value);
					this.SendPropertyChanging();
					this._CustSegmentID = value;
					this.SendPropertyChanged("CustSegmentID");
					this.OnCustSegmentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGroupID", DbType="Int")]
		public System.Nullable<int> CustGroupID
		{
			get
			{
				return this._CustGroupID;
			}
			set
			{
				if ((this._CustGroupID != value))
				{
					this.OnCustGroupIDChanging(value);
					this.SendPropertyChanging();
					this._CustGroupID = value;
					this.SendPropertyChanged("CustGroupID");
					this.OnCustGroupIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVat
		{
			get
			{
				return this._AmtVat;
			}
			set
			{
				if ((this._AmtVat != value))
				{
					this.OnAmtVatChanging(value);
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
					this.OnAmtVatChanged();
				}
			}
		}
		
		/// <summary>
		/// Like VatRate, this column has 10 fractional digits and 8 integer digits. Nothing in this
		/// class relates it to the amounts or computes it from them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeductableShare", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> DeductableShare
		{
			get
			{
				return this._DeductableShare;
			}
			set
			{
				if ((this._DeductableShare != value))
				{
					this.OnDeductableShareChanging(value);
					this.SendPropertyChanging();
					this._DeductableShare = value;
					this.SendPropertyChanged("DeductableShare");
					this.OnDeductableShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTotCurr
		{
			get
			{
				return this._AmtTotCurr;
			}
			set
			{
				if ((this._AmtTotCurr != value))
				{
					this.OnAmtTotCurrChanging(value);
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
					this.OnAmtTotCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(400)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// AmtNetOrg and AmtNetCurrOrg are plain Decimal(18,2) columns like AmtNet and AmtNetCurr.
		/// No code here keeps them in step with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetOrg", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetOrg
		{
			get
			{
				return this._AmtNetOrg;
			}
			set
			{
				if ((this._AmtNetOrg != value))
				{
					this.OnAmtNetOrgChanging(value);
					this.SendPropertyChanging();
					this._AmtNetOrg = value;
					this.SendPropertyChanged("AmtNetOrg");
					this.OnAmtNetOrgChanged();
				}
			}
		}
		
		/// <summary>
		/// The underscore is part of the property name, and the string passed to
		/// SendPropertyChanged repeats it exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Xpired_AccId", DbType="Int")]
		public System.Nullable<int> Xpired_AccId
		{
			get
			{
				return this._Xpired_AccId;
			}
			set
			{
				if ((this._Xpired_AccId != value))
				{
					this.OnXpired_AccIdChanging(value);
					this.SendPropertyChanging();
					this._Xpired_AccId = value;
					this.SendPropertyChanged("Xpired_AccId");
					this.OnXpired_AccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATDeliveryType", DbType="Int")]
		public System.Nullable<int> VATDeliveryType
		{
			get
			{
				return this._VATDeliveryType;
			}
			set
			{
				if ((this._VATDeliveryType != value))
				{
					this.OnVATDeliveryTypeChanging(value);
					this.SendPropertyChanging();
					this._VATDeliveryType = value;
					this.SendPropertyChanged("VATDeliveryType");
					this.OnVATDeliveryTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the last column. It follows the same nullable int mapping and setter steps as
		/// the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServices", DbType="Int")]
		public System.Nullable<int> GoodsOrServices
		{
			get
			{
				return this._GoodsOrServices;
			}
			set
			{
				// As in every setter, equal values end the call here without side effects.
				if ((this._GoodsOrServices != value))
				{
					this.OnGoodsOrServicesChanging(value);
					this.SendPropertyChanging();
					this._GoodsOrServices = value;
					this.SendPropertyChanged("GoodsOrServices");
					this.OnGoodsOrServicesChanged();
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to this event when it starts tracking the object. An object it
		/// does not track has no listener unless other code subscribes, and raising the event then
		/// does nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Data binding and other observers subscribe to this event. Its arguments name the
		/// property that has just changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this virtual method before writing its field. An override that stops
		/// raising the event leaves the change tracker without a copy of the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the method returns without doing anything. The args object is
			// shared and empty, so no allocation happens in either case.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter calls this after writing its field, passing the property name as a string
		/// literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built for each notification, because each one
				// carries the name of a different property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

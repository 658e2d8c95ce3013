/*
 * Maps rows of the tables dbo.ImpCountry and dbo.ImpCreditor onto LINQ to SQL entity objects that
 * report their own changes. Each property setter first compares the new value with its backing
 * field. Only on a difference does it call a partial Changing hook, raise PropertyChanging, store
 * the value, raise PropertyChanged with the property name and call a partial Changed hook. A
 * DataContext tracking these objects depends on PropertyChanging arriving before the field is
 * overwritten. In both classes RecId is the database-generated identity and primary key, and it is
 * also the key declared for WCF Data Services.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Services.Common;

namespace WorkBook.Server.API
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpCountry")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public partial class ImpCountry : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		/// <summary>
		/// One shared args object with an empty property name is reused for each PropertyChanging
		/// raise of any ImpCountry, so a change allocates nothing here. LINQ to SQL uses this event
		/// to snapshot the entity's original values before the first modification, and for that it
		/// does not need to know which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable backing fields pair with nullable Int columns. A null here is written as SQL
		/// NULL, and a NULL column is read back as null.
		/// </summary>
		private System.Nullable<int> _CountryId;
		
		private string _CountryCd;
		
		private string _CountryName;
		
		private string _Iso2Cd;
		
		private string _Iso3Cd;
		
		private System.Nullable<int> _MajorLCID;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		/// <summary>
		/// Holds 0 on a new object and keeps 0 until the database assigns the identity during
		/// insert; see the RecId property for how it is written back.
		/// </summary>
		private int _RecId;
		
		/// <summary>
		/// Only the OnCreated hook runs. A fresh object therefore has null strings, null nullable
		/// ints and RecId 0 until properties are set or a row is loaded.
		/// </summary>
		public ImpCountry()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the private field. Rows loaded from the database are
		/// written straight into _CountryId without going through this setter, so loading raises no
		/// events and calls no hooks. No Name is given, so the column name is the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null equals null, and null differs from any
				// number. With _CountryId null, assigning null skips the block and assigning 7
				// runs it. Assigning 7 again skips it, so no event fires for a value that did not
				// change.
				if ((this._CountryId != value))
				{
					this.OnCountryIdChanging(value);
					// This must stay before the assignment. The change tracker reacts to
					// PropertyChanging by copying the current values as originals. If the field
					// were already overwritten, that copy would hold the new value and
					// SubmitChanges would find nothing to update.
					this.SendPropertyChanging();
					this._CountryId = value;
					// Raised after the store, so a listener that reads CountryId sees the new
					// value. The name is a literal and must match the property name if the
					// property is renamed.
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="NVarChar(50)")]
		public string CountryCd
		{
			get
			{
				return this._CountryCd;
			}
			set
			{
				// String != compares contents ordinally, not references, so "AB" and "ab" count as
				// different, and so do null and the empty string. Changing null to "" therefore
				// raises both events and marks the entity as changed.
				if ((this._CountryCd != value))
				{
					this.OnCountryCdChanging(value);
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
					this.OnCountryCdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) limits only the column; the property accepts any length. A longer value is
		/// not rejected here but by SQL Server when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="NVarChar(255)")]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if ((this._CountryName != value))
				{
					this.OnCountryNameChanging(value);
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
					this.OnCountryNameChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(2) is fixed length, so SQL Server pads a shorter value with spaces: "A" is stored
		/// as "A " and a reloaded row holds the padded text. Under the string comparison in this
		/// setter, "A " and "A" are different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="NChar(2)")]
		public string Iso2Cd
		{
			get
			{
				return this._Iso2Cd;
			}
			set
			{
				if ((this._Iso2Cd != value))
				{
					this.OnIso2CdChanging(value);
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
					this.OnIso2CdChanged();
				}
			}
		}
		
		/// <summary>
		/// Same fixed-length rule as Iso2Cd with width 3: a two-character value is stored with one
		/// trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso3Cd", DbType="NChar(3)")]
		public string Iso3Cd
		{
			get
			{
				return this._Iso3Cd;
			}
			set
			{
				if ((this._Iso3Cd != value))
				{
					this.OnIso3CdChanging(value);
					this.SendPropertyChanging();
					this._Iso3Cd = value;
					this.SendPropertyChanged("Iso3Cd");
					this.OnIso3CdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorLCID", DbType="Int")]
		public System.Nullable<int> MajorLCID
		{
			get
			{
				return this._MajorLCID;
			}
			set
			{
				if ((this._MajorLCID != value))
				{
					this.OnMajorLCIDChanging(value);
					this.SendPropertyChanging();
					this._MajorLCID = value;
					this.SendPropertyChanged("MajorLCID");
					this.OnMajorLCIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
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
		
		/// <summary>
		/// IsDbGenerated together with the IDENTITY type keeps RecId out of the INSERT statement,
		/// so a number set on a new object is not sent. AutoSync.OnInsert makes LINQ to SQL read
		/// the generated number back after the insert and store it in _RecId. As primary key, it is
		/// what the DataContext uses to match loaded rows to objects and to locate the row in
		/// UPDATE and DELETE statements.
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
				// Plain int comparison; assigning the number already held is a no-op.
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
		/// Null until something subscribes; a DataContext that tracks this object subscribes so it
		/// can snapshot originals.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised once per effective change, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can extend it. The null check lets setters run on objects
		/// with no listener, for example ones not attached to a DataContext.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this creates a new args object per call because each raise
		/// carries a specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Partial methods without a body in another part of the class are removed by the compiler,
		/// together with their call sites and argument evaluation. These hooks therefore cost
		/// nothing unless implemented, and they can only return void.
		/// </summary>
		partial void OnCreated();

        /// <summary>
        /// A Changing hook receives the proposed value while the field still holds the old one. An
        /// implementation can compare the two or throw to stop the change before any event fires.
        /// </summary>
        partial void OnCountryIdChanging(System.Nullable<int> value);
        /// <summary>
        /// A Changed hook runs last, after both events, when the field already holds the new value.
        /// </summary>
        partial void OnCountryIdChanged();

        partial void OnCountryCdChanging(string value);
        partial void OnCountryCdChanged();

        partial void OnCountryNameChanging(string value);
        partial void OnCountryNameChanged();

        partial void OnIso2CdChanging(string value);
        partial void OnIso2CdChanged();

        partial void OnIso3CdChanging(string value);
        partial void OnIso3CdChanged();

        partial void OnMajorLCIDChanging(System.Nullable<int> value);
        partial void OnMajorLCIDChanged();

        partial void OnExternalNumChanging(System.Nullable<int> value);
        partial void OnExternalNumChanged();

        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();

        partial void OnErrorNoChanging(System.Nullable<int> value);
        partial void OnErrorNoChanged();

        partial void OnErrorMsgChanging(string value);
        partial void OnErrorMsgChanged();

        /// <summary>
        /// These hooks run only when RecId is set through the property, not when AutoSync writes
        /// the generated identity into the storage field after an insert.
        /// </summary>
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
	}

	#region ImpCreditor
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpCreditor")]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public partial class ImpCreditor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same empty-name args as in ImpCountry, but a separate static owned by this class; each
		/// ImpCreditor setter passes it to PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable int fields in this class map to nullable Int columns and start as null, which
		/// an insert writes as SQL NULL unless the property is set.
		/// </summary>
		private System.Nullable<int> _CompId;
		
		private string _CreditorNum;
		
		private string _CreditorName;
		
		private string _AdrLine1;
		
		private string _AdrLine2;
		
		private string _Postcode;
		
		private string _City;
		
		private string _CountryCode;
		
		private string _Tel;
		
		private string _Fax;
		
		private string _AccContact;
		
		private string _AccContactTel;
		
		private string _Email;
		
		private string _wwwAdr;
		
		private System.Nullable<int> _LCID;
		
		private string _PublicRegNo;
		
		private System.Nullable<int> _StdAId;
		
		private string _OurNumAtAcc;
		
		private string _PaymentTermsCode;
		
		private string _PayModeNo;
		
		private string _PayMethodCd;
		
		private string _PayCreditorNum;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _CurrencyCode;
		
		private string _ArpAccGrpCd;
		
		private string _VatCd;
		
		/// <summary>
		/// Non-nullable bool because the column is Bit NOT NULL. A new object holds false, and that
		/// false is what an insert writes unless VAT is set.
		/// </summary>
		private bool _VAT;
		
		private string _EAN;
		
		private System.Nullable<int> _ArpAccId;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _RespEmpId;
		
		/// <summary>
		/// Like _VAT, the flags _IsBlocked, _CreateCreditor, _CreateVendor and _IsCreated cannot be
		/// null. Each starts false and is written as 0 on insert when left untouched.
		/// </summary>
		private bool _CreateCreditor;
		
		private bool _CreateVendor;
		
		private bool _IsCreated;
		
		private System.Nullable<int> _ResId;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		/// <summary>
		/// Identity key; 0 on a new object until the insert result is synced back into this field.
		/// </summary>
		private int _RecId;
		
		/// <summary>
		/// Declared after _RecId; field order has no effect on the mapping. Columns are matched by
		/// name, and since no ColumnAttribute here sets Name, each column name is the property
		/// name.
		/// </summary>
		private string _CountryStateCd;
		
		private string _CountryCountyCd;
		
		private string _SalesTaxCodeCd;
		
		/// <summary>
		/// Runs only OnCreated, so every bool flag starts false, strings and nullable ints start
		/// null, and RecId starts at 0.
		/// </summary>
		public ImpCreditor()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Storage names _CompId, so materialized rows fill the field directly and skip this
		/// setter, its hooks and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// With CompId holding 3, assigning null counts as a change and runs the block;
				// assigning 3 does not.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorNum", DbType="NVarChar(50)")]
		public string CreditorNum
		{
			get
			{
				return this._CreditorNum;
			}
			set
			{
				if ((this._CreditorNum != value))
				{
					// This setter uses the same order as every other setter in this class:
					// Changing hook, PropertyChanging, store, PropertyChanged, Changed hook.
					// PropertyChanging must come before the store so the DataContext captures the
					// old value.
					this.OnCreditorNumChanging(value);
					this.SendPropertyChanging();
					this._CreditorNum = value;
					this.SendPropertyChanged("CreditorNum");
					this.OnCreditorNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorName", DbType="NVarChar(255)")]
		public string CreditorName
		{
			get
			{
				return this._CreditorName;
			}
			set
			{
				if ((this._CreditorName != value))
				{
					this.OnCreditorNameChanging(value);
					this.SendPropertyChanging();
					this._CreditorName = value;
					this.SendPropertyChanged("CreditorName");
					this.OnCreditorNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(255)")]
		public string AdrLine1
		{
			get
			{
				return this._AdrLine1;
			}
			set
			{
				if ((this._AdrLine1 != value))
				{
					this.OnAdrLine1Changing(value);
					this.SendPropertyChanging();
					this._AdrLine1 = value;
					this.SendPropertyChanged("AdrLine1");
					this.OnAdrLine1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(255)")]
		public string AdrLine2
		{
			get
			{
				return this._AdrLine2;
			}
			set
			{
				if ((this._AdrLine2 != value))
				{
					this.OnAdrLine2Changing(value);
					this.SendPropertyChanging();
					this._AdrLine2 = value;
					this.SendPropertyChanged("AdrLine2");
					this.OnAdrLine2Changed();
				}
			}
		}
		
		/// <summary>
		/// Postcode and City allow 200 characters in the column, but nothing here checks length; an
		/// over-long value fails only when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(200)")]
		public string Postcode
		{
			get
			{
				return this._Postcode;
			}
			set
			{
				if ((this._Postcode != value))
				{
					this.OnPostcodeChanging(value);
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
					this.OnPostcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(200)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.OnCityChanging(value);
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
					this.OnCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(50)")]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this.OnCountryCodeChanging(value);
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
					this.OnCountryCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(100)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.OnTelChanging(value);
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
					this.OnTelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(100)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.OnFaxChanging(value);
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
					this.OnFaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="NVarChar(255)")]
		public string AccContact
		{
			get
			{
				return this._AccContact;
			}
			set
			{
				if ((this._AccContact != value))
				{
					this.OnAccContactChanging(value);
					this.SendPropertyChanging();
					this._AccContact = value;
					this.SendPropertyChanged("AccContact");
					this.OnAccContactChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="NVarChar(100)")]
		public string AccContactTel
		{
			get
			{
				return this._AccContactTel;
			}
			set
			{
				if ((this._AccContactTel != value))
				{
					this.OnAccContactTelChanging(value);
					this.SendPropertyChanging();
					this._AccContactTel = value;
					this.SendPropertyChanged("AccContactTel");
					this.OnAccContactTelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// The lowercase member name wwwAdr is used as it stands, both as the column name and as
		/// the string passed to PropertyChanged. Renaming the property without adding a Name to
		/// ColumnAttribute would change the mapped column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="NVarChar(255)")]
		public string wwwAdr
		{
			get
			{
				return this._wwwAdr;
			}
			set
			{
				if ((this._wwwAdr != value))
				{
					this.OnwwwAdrChanging(value);
					this.SendPropertyChanging();
					this._wwwAdr = value;
					this.SendPropertyChanged("wwwAdr");
					this.OnwwwAdrChanged();
				}
			}
		}
		
		/// <summary>
		/// A null LCID is stored as SQL NULL, not 0, so null and 0 stay distinguishable in the
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="NVarChar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this.OnPublicRegNoChanging(value);
					this.SendPropertyChanging();
					this._PublicRegNo = value;
					this.SendPropertyChanged("PublicRegNo");
					this.OnPublicRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StdAId", DbType="Int")]
		public System.Nullable<int> StdAId
		{
			get
			{
				return this._StdAId;
			}
			set
			{
				if ((this._StdAId != value))
				{
					this.OnStdAIdChanging(value);
					this.SendPropertyChanging();
					this._StdAId = value;
					this.SendPropertyChanged("StdAId");
					this.OnStdAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OurNumAtAcc", DbType="NVarChar(50)")]
		public string OurNumAtAcc
		{
			get
			{
				return this._OurNumAtAcc;
			}
			set
			{
				if ((this._OurNumAtAcc != value))
				{
					this.OnOurNumAtAccChanging(value);
					this.SendPropertyChanging();
					this._OurNumAtAcc = value;
					this.SendPropertyChanged("OurNumAtAcc");
					this.OnOurNumAtAccChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTermsCode", DbType="NVarChar(50)")]
		public string PaymentTermsCode
		{
			get
			{
				return this._PaymentTermsCode;
			}
			set
			{
				if ((this._PaymentTermsCode != value))
				{
					this.OnPaymentTermsCodeChanging(value);
					this.SendPropertyChanging();
					this._PaymentTermsCode = value;
					this.SendPropertyChanged("PaymentTermsCode");
					this.OnPaymentTermsCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeNo", DbType="NVarChar(20)")]
		public string PayModeNo
		{
			get
			{
				return this._PayModeNo;
			}
			set
			{
				if ((this._PayModeNo != value))
				{
					this.OnPayModeNoChanging(value);
					this.SendPropertyChanging();
					this._PayModeNo = value;
					this.SendPropertyChanged("PayModeNo");
					this.OnPayModeNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodCd", DbType="NVarChar(50)")]
		public string PayMethodCd
		{
			get
			{
				return this._PayMethodCd;
			}
			set
			{
				if ((this._PayMethodCd != value))
				{
					this.OnPayMethodCdChanging(value);
					this.SendPropertyChanging();
					this._PayMethodCd = value;
					this.SendPropertyChanged("PayMethodCd");
					this.OnPayMethodCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="NVarChar(50)")]
		public string PayCreditorNum
		{
			get
			{
				return this._PayCreditorNum;
			}
			set
			{
				if ((this._PayCreditorNum != value))
				{
					this.OnPayCreditorNumChanging(value);
					this.SendPropertyChanging();
					this._PayCreditorNum = value;
					this.SendPropertyChanged("PayCreditorNum");
					this.OnPayCreditorNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="NVarChar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this.OnBankRegNoChanging(value);
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
					this.OnBankRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="NVarChar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this.OnBankAccNoChanging(value);
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
					this.OnBankAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="NVarChar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this.OnSwiftNoChanging(value);
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
					this.OnSwiftNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="NVarChar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this.OnIbanNoChanging(value);
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
					this.OnIbanNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(50)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpCd", DbType="NVarChar(50)")]
		public string ArpAccGrpCd
		{
			get
			{
				return this._ArpAccGrpCd;
			}
			set
			{
				if ((this._ArpAccGrpCd != value))
				{
					this.OnArpAccGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpCd = value;
					this.SendPropertyChanged("ArpAccGrpCd");
					this.OnArpAccGrpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatCd", DbType="NVarChar(50)")]
		public string VatCd
		{
			get
			{
				return this._VatCd;
			}
			set
			{
				if ((this._VatCd != value))
				{
					this.OnVatCdChanging(value);
					this.SendPropertyChanging();
					this._VatCd = value;
					this.SendPropertyChanged("VatCd");
					this.OnVatCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so no null state exists for VAT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				// Bool comparison: setting false on a field already false skips the hooks and
				// events entirely.
				if ((this._VAT != value))
				{
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.OnEANChanging(value);
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
					this.OnEANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.OnArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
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
		
		/// <summary>
		/// CreateCreditor and CreateVendor are independent columns; nothing in this class ties one
		/// to the other or to IsCreated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateCreditor", DbType="Bit NOT NULL")]
		public bool CreateCreditor
		{
			get
			{
				return this._CreateCreditor;
			}
			set
			{
				if ((this._CreateCreditor != value))
				{
					this.OnCreateCreditorChanging(value);
					this.SendPropertyChanging();
					this._CreateCreditor = value;
					this.SendPropertyChanged("CreateCreditor");
					this.OnCreateCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateVendor", DbType="Bit NOT NULL")]
		public bool CreateVendor
		{
			get
			{
				return this._CreateVendor;
			}
			set
			{
				if ((this._CreateVendor != value))
				{
					this.OnCreateVendorChanging(value);
					this.SendPropertyChanging();
					this._CreateVendor = value;
					this.SendPropertyChanged("CreateVendor");
					this.OnCreateVendorChanged();
				}
			}
		}
		
		/// <summary>
		/// Like the other flags, this is written as stored. A row loaded with IsCreated true keeps
		/// true until it is set through the property and changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.OnIsCreatedChanging(value);
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
					this.OnIsCreatedChanged();
				}
			}
		}
		
		/// <summary>
		/// ResId is a plain nullable column with no link to RecId in the mapping; null means the
		/// column holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.OnResIdChanging(value);
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
					this.OnResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg have the same types and widths as the pair in ImpCountry: a
		/// nullable Int and NVarChar(255).
		/// </summary>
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
		
		/// <summary>
		/// Same identity mapping as ImpCountry.RecId: left out of inserts, read back after the
		/// insert, and used as the primary key. The class-level DataServiceKey names this property,
		/// so renaming it requires changing that attribute too.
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
				// The setter still raises events when RecId is assigned directly, which can mark a
				// loaded entity as changed on its key.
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
		/// CountryStateCd, CountryCountyCd and SalesTaxCodeCd follow the same NVarChar(50) mapping
		/// and setter pattern as the earlier string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateCd", DbType="NVarChar(50)")]
		public string CountryStateCd
		{
			get
			{
				return this._CountryStateCd;
			}
			set
			{
				if ((this._CountryStateCd != value))
				{
					this.OnCountryStateCdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateCd = value;
					this.SendPropertyChanged("CountryStateCd");
					this.OnCountryStateCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyCd", DbType="NVarChar(50)")]
		public string CountryCountyCd
		{
			get
			{
				return this._CountryCountyCd;
			}
			set
			{
				if ((this._CountryCountyCd != value))
				{
					this.OnCountryCountyCdChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyCd = value;
					this.SendPropertyChanged("CountryCountyCd");
					this.OnCountryCountyCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCodeCd", DbType="NVarChar(50)")]
		public string SalesTaxCodeCd
		{
			get
			{
				return this._SalesTaxCodeCd;
			}
			set
			{
				if ((this._SalesTaxCodeCd != value))
				{
					this.OnSalesTaxCodeCdChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxCodeCd = value;
					this.SendPropertyChanged("SalesTaxCodeCd");
					this.OnSalesTaxCodeCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by a DataContext that tracks this object; null when no listener is
		/// attached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Each raise carries the name of the changed property, taken from the literal in its
		/// setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the class's shared empty-name args; the null check lets an untracked object
		/// change without any listener.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args for each call because each notification names a different property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
				
		/// <summary>
		/// Partial hooks with no body are compiled away. An implementation in another part of this
		/// class runs OnCreated from the constructor, each Changing hook before the old value is
		/// replaced, and each Changed hook after both events.
		/// </summary>
		partial void OnCreated();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnCreditorNumChanging(string value);
		partial void OnCreditorNumChanged();
		partial void OnCreditorNameChanging(string value);
		partial void OnCreditorNameChanged();
		partial void OnAdrLine1Changing(string value);
		partial void OnAdrLine1Changed();
		partial void OnAdrLine2Changing(string value);
		partial void OnAdrLine2Changed();
		partial void OnPostcodeChanging(string value);
		partial void OnPostcodeChanged();
		partial void OnCityChanging(string value);
		partial void OnCityChanged();
		partial void OnCountryCodeChanging(string value);
		partial void OnCountryCodeChanged();
		partial void OnTelChanging(string value);
		partial void OnTelChanged();
		partial void OnFaxChanging(string value);
		partial void OnFaxChanged();
		partial void OnAccContactChanging(string value);
		partial void OnAccContactChanged();
		partial void OnAccContactTelChanging(string value);
		partial void OnAccContactTelChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnwwwAdrChanging(string value);
		partial void OnwwwAdrChanged();
		partial void OnLCIDChanging(System.Nullable<int> value);
		partial void OnLCIDChanged();
		partial void OnPublicRegNoChanging(string value);
		partial void OnPublicRegNoChanged();
		partial void OnStdAIdChanging(System.Nullable<int> value);
		partial void OnStdAIdChanged();
		partial void OnOurNumAtAccChanging(string value);
		partial void OnOurNumAtAccChanged();
		partial void OnPaymentTermsCodeChanging(string value);
		partial void OnPaymentTermsCodeChanged();
		partial void OnPayModeNoChanging(string value);
		partial void OnPayModeNoChanged();
		partial void OnPayMethodCdChanging(string value);
		partial void OnPayMethodCdChanged();
		partial void OnPayCreditorNumChanging(string value);
		partial void OnPayCreditorNumChanged();
		partial void OnBankRegNoChanging(string value);
		partial void OnBankRegNoChanged();
		partial void OnBankAccNoChanging(string value);
		partial void OnBankAccNoChanged();
		partial void OnSwiftNoChanging(string value);
		partial void OnSwiftNoChanged();
		partial void OnIbanNoChanging(string value);
		partial void OnIbanNoChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnArpAccGrpCdChanging(string value);
		partial void OnArpAccGrpCdChanged();
		partial void OnVatCdChanging(string value);
		partial void OnVatCdChanged();
		/// <summary>
		/// Hook parameter types follow the property types, so the bool hooks receive the proposed
		/// flag before the field changes.
		/// </summary>
		partial void OnVATChanging(bool value);
		partial void OnVATChanged();
		partial void OnEANChanging(string value);
		partial void OnEANChanged();
		partial void OnArpAccIdChanging(System.Nullable<int> value);
		partial void OnArpAccIdChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		partial void OnRespEmpIdChanging(System.Nullable<int> value);
		partial void OnRespEmpIdChanged();
		partial void OnCreateCreditorChanging(bool value);
		partial void OnCreateCreditorChanged();
		partial void OnCreateVendorChanging(bool value);
		partial void OnCreateVendorChanged();
		partial void OnIsCreatedChanging(bool value);
		partial void OnIsCreatedChanged();
		partial void OnResIdChanging(System.Nullable<int> value);
		partial void OnResIdChanged();
		partial void OnErrorNoChanging(System.Nullable<int> value);
		partial void OnErrorNoChanged();
		partial void OnErrorMsgChanging(string value);
		partial void OnErrorMsgChanged();
		/// <summary>
		/// Called only for assignments through the RecId property, not for the identity written
		/// back after an insert.
		/// </summary>
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnCountryStateCdChanging(string value);
		partial void OnCountryStateCdChanged();
		partial void OnCountryCountyCdChanging(string value);
		partial void OnCountryCountyCdChanged();
		partial void OnSalesTaxCodeCdChanging(string value);
		partial void OnSalesTaxCodeCdChanged();
	}
	#endregion
}

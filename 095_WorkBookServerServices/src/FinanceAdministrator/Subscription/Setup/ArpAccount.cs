/*
 * Maps one row of the dbo.ArpAccount table onto an object whose fields LINQ to SQL reads and
 * writes through the Storage member named in each Column attribute. When rows are loaded, the
 * library writes those private fields directly, so loading runs no setter logic. Each public
 * setter runs the same steps: compare with the stored value, call a per-property Changing hook,
 * raise PropertyChanging, assign the field, raise PropertyChanged with the property's name, then
 * call the Changed hook. Because PropertyChanging fires before the field is overwritten, a change
 * tracker can copy the old values before the edit lands.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public partial class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging notification from every ArpAccount.
		/// Its property name is empty, so a listener learns which object is about to change but not
		/// which property. This works only because the args carry no per-call state.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity primary key. The database assigns this value, so on a new
		/// object it stays 0 until an insert is submitted and the value is read back.
		/// </summary>
		private int _ArpAccId;
		
		/// <summary>
		/// Backing store for the account number. Its column is NOT NULL and holds at most 50
		/// characters, yet a new object starts with null here until something assigns it or a row
		/// is loaded.
		/// </summary>
		private string _ArpAccNo;
		
		private int _CompId;
		
		private int _ArpAccType;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields like this one map nullable Int columns. Null in the object
		/// stands for NULL in the row, and a new object starts with null rather than 0.
		/// </summary>
		private System.Nullable<int> _ArpGrpId;
		
		private string _ArpAccName;
		
		private string _Address1;
		
		private string _Address2;
		
		private string _Address3;
		
		private string _ZipCode;
		
		private string _City;
		
		private string _MainTel;
		
		private string _AccContact;
		
		private string _AccContactTel;
		
		/// <summary>
		/// Bool fields map Bit NOT NULL columns and default to false. An unsaved object therefore
		/// writes 0 for each flag that was never assigned.
		/// </summary>
		private bool _IsBlocked;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _CountryStateId;
		
		private System.Nullable<int> _CountryCountyId;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<int> _CrPayTermId;
		
		private System.Nullable<int> _CrVatId;
		
		private System.Nullable<int> _CrAId;
		
		private System.Nullable<int> _ArpAccGrpId;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private System.Nullable<int> _DbPayTermId;
		
		private System.Nullable<int> _DbVatId;
		
		private string _OurNumAtAcc;
		
		private System.Nullable<int> _RemId;
		
		private System.Nullable<int> _RespEmpId;
		
		private string _PublicRegNo;
		
		private string _EAN;
		
		private string _OurAccountNo;
		
		private System.Nullable<int> _ConvCode;
		
		private bool _CrIsEmployee;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _Telefax;
		
		private string _Email;
		
		private System.Nullable<int> _DbPayModeId;
		
		private System.Nullable<int> _CrPayModeId;
		
		private System.Nullable<int> _CrPayMethodId;
		
		private string _CrPayCreditorNum;
		
		private System.Nullable<int> _CrOffAccId;
		
		private bool _CrOffAccAuto;
		
		private System.Nullable<int> _PayCrNoteMethodId;
		
		private string _wbeInfo;
		
		private bool _IsMiscAcc;
		
		private bool _AllowCombinedPayment;
		
		private System.Nullable<int> _TmpArpPayId;
		
		private System.Nullable<int> _PayGroupId;
		
		private bool _PayPropDisabled;
		
		private bool _PayPropSkipAllIfCreditNote;
		
		private bool _PayPropSkipAllIfDebitAmount;
		
		private bool _PayPropOmitCreditNote;

        /// <summary>
        /// SQL DateTime holds a narrower range than System.DateTime, starting at 1753. A value such
        /// as DateTime.MinValue (year 1) fits this field but cannot be stored in the column.
        /// </summary>
        private System.Nullable<System.DateTime> _LastExportDate;

        private bool _IsInternal;

        private System.Nullable<int> _PrimerySupplyType;
		
		private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _InvoiceDeliveryType;
		
		private bool _PrintStatement;
		
		/// <summary>
		/// Maps a Money column, which keeps four decimal places. A decimal with more places, e.g.
		/// 12.34567, cannot keep its fifth place in the row, so a reload can differ from the value
		/// set here.
		/// </summary>
		private System.Nullable<decimal> _HrsCostPrice;
		
		private System.Nullable<int> _BankId;
		
		private bool _UseReminderHandling;
		
		private string _CrPayCodeDefinition;
		
		private System.Nullable<int> _PaymentCardIdentificationNumberSetup;
		
		private System.Nullable<int> _SupplierResourceID;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _AccrualOfInterestYearPercent;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		private System.Nullable<int> _SalesTaxCodeId;
		
		/// <summary>
		/// OnCreated runs from the constructor. Each property has a Changing hook, which gets the
		/// incoming value before the field changes, and a Changed hook, which runs after. A partial
		/// method with no implementing declaration is removed together with its calls, including
		/// evaluation of its arguments, so an unimplemented hook costs nothing at run time.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Changing hooks return void and get the value by copy. They can inspect the value, or
		/// throw to stop the assignment, but cannot replace it. A throw here leaves the field
		/// unchanged and raises no events, since this hook runs first in the setter.
		/// </summary>
		partial void OnArpAccIdChanging(int value);
		partial void OnArpAccIdChanged();
		partial void OnArpAccNoChanging(string value);
		partial void OnArpAccNoChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpAccTypeChanging(int value);
		partial void OnArpAccTypeChanged();
		partial void OnArpGrpIdChanging(System.Nullable<int> value);
		partial void OnArpGrpIdChanged();
		partial void OnArpAccNameChanging(string value);
		partial void OnArpAccNameChanged();
		partial void OnAddress1Changing(string value);
		partial void OnAddress1Changed();
		partial void OnAddress2Changing(string value);
		partial void OnAddress2Changed();
		partial void OnAddress3Changing(string value);
		partial void OnAddress3Changed();
		partial void OnZipCodeChanging(string value);
		partial void OnZipCodeChanged();
		partial void OnCityChanging(string value);
		partial void OnCityChanged();
		partial void OnMainTelChanging(string value);
		partial void OnMainTelChanged();
		partial void OnAccContactChanging(string value);
		partial void OnAccContactChanged();
		partial void OnAccContactTelChanging(string value);
		partial void OnAccContactTelChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		partial void OnCountryIdChanging(System.Nullable<int> value);
		partial void OnCountryIdChanged();
		partial void OnCountryStateIdChanging(System.Nullable<int> value);
		partial void OnCountryStateIdChanged();
		partial void OnCountryCountyIdChanging(System.Nullable<int> value);
		partial void OnCountryCountyIdChanged();
		partial void OnLCIDChanging(System.Nullable<int> value);
		partial void OnLCIDChanged();
		partial void OnCrPayTermIdChanging(System.Nullable<int> value);
		partial void OnCrPayTermIdChanged();
		partial void OnCrVatIdChanging(System.Nullable<int> value);
		partial void OnCrVatIdChanged();
		partial void OnCrAIdChanging(System.Nullable<int> value);
		partial void OnCrAIdChanged();
		partial void OnArpAccGrpIdChanging(System.Nullable<int> value);
		partial void OnArpAccGrpIdChanged();
		partial void OnBankRegNoChanging(string value);
		partial void OnBankRegNoChanged();
		partial void OnBankAccNoChanging(string value);
		partial void OnBankAccNoChanged();
		partial void OnDbPayTermIdChanging(System.Nullable<int> value);
		partial void OnDbPayTermIdChanged();
		partial void OnDbVatIdChanging(System.Nullable<int> value);
		partial void OnDbVatIdChanged();
		partial void OnOurNumAtAccChanging(string value);
		partial void OnOurNumAtAccChanged();
		partial void OnRemIdChanging(System.Nullable<int> value);
		partial void OnRemIdChanged();
		partial void OnRespEmpIdChanging(System.Nullable<int> value);
		partial void OnRespEmpIdChanged();
		partial void OnPublicRegNoChanging(string value);
		partial void OnPublicRegNoChanged();
		partial void OnEANChanging(string value);
		partial void OnEANChanged();
		partial void OnOurAccountNoChanging(string value);
		partial void OnOurAccountNoChanged();
		partial void OnConvCodeChanging(System.Nullable<int> value);
		partial void OnConvCodeChanged();
		partial void OnCrIsEmployeeChanging(bool value);
		partial void OnCrIsEmployeeChanged();
		partial void OnSwiftNoChanging(string value);
		partial void OnSwiftNoChanged();
		partial void OnIbanNoChanging(string value);
		partial void OnIbanNoChanged();
		partial void OnTelefaxChanging(string value);
		partial void OnTelefaxChanged();
		partial void OnEmailChanging(string value);
		partial void OnEmailChanged();
		partial void OnDbPayModeIdChanging(System.Nullable<int> value);
		partial void OnDbPayModeIdChanged();
		partial void OnCrPayModeIdChanging(System.Nullable<int> value);
		partial void OnCrPayModeIdChanged();
		partial void OnCrPayMethodIdChanging(System.Nullable<int> value);
		partial void OnCrPayMethodIdChanged();
		partial void OnCrPayCreditorNumChanging(string value);
		partial void OnCrPayCreditorNumChanged();
		partial void OnCrOffAccIdChanging(System.Nullable<int> value);
		partial void OnCrOffAccIdChanged();
		partial void OnCrOffAccAutoChanging(bool value);
		partial void OnCrOffAccAutoChanged();
		partial void OnPayCrNoteMethodIdChanging(System.Nullable<int> value);
		partial void OnPayCrNoteMethodIdChanged();
		partial void OnwbeInfoChanging(string value);
		partial void OnwbeInfoChanged();
		partial void OnIsMiscAccChanging(bool value);
		partial void OnIsMiscAccChanged();
		partial void OnAllowCombinedPaymentChanging(bool value);
		partial void OnAllowCombinedPaymentChanged();
		partial void OnTmpArpPayIdChanging(System.Nullable<int> value);
		partial void OnTmpArpPayIdChanged();
		partial void OnPayGroupIdChanging(System.Nullable<int> value);
		partial void OnPayGroupIdChanged();
		partial void OnPayPropDisabledChanging(bool value);
		partial void OnPayPropDisabledChanged();
		partial void OnPayPropSkipAllIfCreditNoteChanging(bool value);
		partial void OnPayPropSkipAllIfCreditNoteChanged();
		partial void OnPayPropSkipAllIfDebitAmountChanging(bool value);
		partial void OnPayPropSkipAllIfDebitAmountChanged();
		partial void OnPayPropOmitCreditNoteChanging(bool value);
		partial void OnPayPropOmitCreditNoteChanged();
		partial void OnLastExportDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastExportDateChanged();
		partial void OnIsInternalChanging(bool value);
		partial void OnIsInternalChanged();
		partial void OnPrimerySupplyTypeChanging(System.Nullable<int> value);
		partial void OnPrimerySupplyTypeChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnInvoiceDeliveryTypeChanging(System.Nullable<int> value);
		partial void OnInvoiceDeliveryTypeChanged();
		partial void OnPrintStatementChanging(bool value);
		partial void OnPrintStatementChanged();
		partial void OnHrsCostPriceChanging(System.Nullable<decimal> value);
		partial void OnHrsCostPriceChanged();
		partial void OnBankIdChanging(System.Nullable<int> value);
		partial void OnBankIdChanged();
		partial void OnUseReminderHandlingChanging(bool value);
		partial void OnUseReminderHandlingChanged();
		partial void OnCrPayCodeDefinitionChanging(string value);
		partial void OnCrPayCodeDefinitionChanged();
		partial void OnPaymentCardIdentificationNumberSetupChanging(System.Nullable<int> value);
		partial void OnPaymentCardIdentificationNumberSetupChanged();
		partial void OnSupplierResourceIDChanging(System.Nullable<int> value);
		partial void OnSupplierResourceIDChanged();
		partial void OnCurrencyIDChanging(System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		partial void OnAccrualOfInterestYearPercentChanging(System.Nullable<decimal> value);
		partial void OnAccrualOfInterestYearPercentChanged();
		partial void OnReminderChargeAmountChanging(System.Nullable<decimal> value);
		partial void OnReminderChargeAmountChanged();
		partial void OnSalesTaxCodeIdChanging(System.Nullable<int> value);
		partial void OnSalesTaxCodeIdChanged();
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to build objects for loaded rows.
		/// OnCreated therefore runs both for objects created in code and for objects built while
		/// loading, and in both cases before any column value is filled in.
		/// </summary>
		public ArpAccount()
		{
			// Every field still holds its type default here (0, false or null), so an OnCreated
			// implementation sees no column values yet. Assigning through properties at this point
			// runs the full setter sequence, events included.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the database produces this value and it is not sent on insert.
		/// AutoSync.OnInsert reads the value back into _ArpAccId after the insert. IsPrimaryKey
		/// makes this the identity the DataContext uses to find and track this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				// This guard makes a repeated assignment of the same value silent: setting
				// ArpAccId to 7 twice runs the hooks and events once. For int, != is a plain value
				// comparison.
				if ((this._ArpAccId != value))
				{
					// The hook gets the new value while _ArpAccId still holds the old one, so an
					// implementation can compare both.
					this.OnArpAccIdChanging(value);
					// This runs before the assignment so that a listener such as the LINQ to SQL
					// change tracker can copy the original values while they still hold. If the
					// field were assigned first, that copy would capture the new value and the
					// edit could go undetected when changes are compared.
					this.SendPropertyChanging();
					// This is the setter's only write to the backing field. Any step before it can
					// still stop the change by throwing.
					this._ArpAccId = value;
					// The string passed is the property name, not the field name. Listeners that
					// bind by name depend on this exact literal, so renaming the property means
					// changing the literal too.
					this.SendPropertyChanged("ArpAccId");
					// This runs after PropertyChanged, so a Changed hook sees the stored value and
					// listeners have already been notified. A throw here leaves the new value in
					// place.
					this.OnArpAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL rule and the 50-character limit come from the mapping and the column. The
		/// setter itself enforces neither, so it accepts null or a 51-character string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			// Returns the field as is, so a new object yields null here until a value is assigned
			// or loaded.
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				// String != compares contents ordinally, not references. Changing "abc" to "ABC"
				// counts as a change, while reassigning an equal copy of the same text does not.
				if ((this._ArpAccNo != value))
				{
					this.OnArpAccNoChanging(value);
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
					this.OnArpAccNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Like every int property here, CompId on a new object carries 0 until assigned. Because
		/// the column is NOT NULL, 0 is what an insert writes if it never is.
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
		/// This is stored as a bare int. The setter accepts any int and checks no range or allowed
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.OnArpAccTypeChanging(value);
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
					this.OnArpAccTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpId", DbType="Int")]
		public System.Nullable<int> ArpGrpId
		{
			get
			{
				return this._ArpGrpId;
			}
			set
			{
				// This is the lifted != on Nullable<int>. Null vs 5 counts as a change, while null
				// vs null and 5 vs 5 do not, so clearing an already-empty value raises nothing.
				if ((this._ArpGrpId != value))
				{
					this.OnArpGrpIdChanging(value);
					this.SendPropertyChanging();
					this._ArpGrpId = value;
					this.SendPropertyChanged("ArpGrpId");
					this.OnArpGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a required string like the account number, with its limit at 255 characters
		/// instead of 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.OnArpAccNameChanging(value);
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
					this.OnArpAccNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional strings such as the address lines map nullable nvarchar columns. The number in
		/// DbType is the column's character limit, which the setter does not check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="nvarchar(255)")]
		public string Address1
		{
			get
			{
				return this._Address1;
			}
			set
			{
				if ((this._Address1 != value))
				{
					this.OnAddress1Changing(value);
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
					this.OnAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="nvarchar(255)")]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
			set
			{
				if ((this._Address2 != value))
				{
					this.OnAddress2Changing(value);
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
					this.OnAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address3", DbType="nvarchar(255)")]
		public string Address3
		{
			get
			{
				return this._Address3;
			}
			set
			{
				if ((this._Address3 != value))
				{
					this.OnAddress3Changing(value);
					this.SendPropertyChanging();
					this._Address3 = value;
					this.SendPropertyChanged("Address3");
					this.OnAddress3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="nvarchar(50)")]
		public string ZipCode
		{
			get
			{
				return this._ZipCode;
			}
			set
			{
				if ((this._ZipCode != value))
				{
					this.OnZipCodeChanging(value);
					this.SendPropertyChanging();
					this._ZipCode = value;
					this.SendPropertyChanged("ZipCode");
					this.OnZipCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="nvarchar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTel", DbType="nvarchar(255)")]
		public string MainTel
		{
			get
			{
				return this._MainTel;
			}
			set
			{
				if ((this._MainTel != value))
				{
					this.OnMainTelChanging(value);
					this.SendPropertyChanging();
					this._MainTel = value;
					this.SendPropertyChanged("MainTel");
					this.OnMainTelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="nvarchar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(255)")]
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
		
		/// <summary>
		/// False and true map to 0 and 1 in the Bit column. A new object starts as false, which an
		/// insert writes if IsBlocked is never set.
		/// </summary>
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
		
		/// <summary>
		/// CountryId, CountryStateId and CountryCountyId are three independent nullable columns.
		/// These setters do not check that the three agree, so any combination can be assigned,
		/// including a state id with a null country id.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.OnCountryStateIdChanging(value);
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
					this.OnCountryStateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this.OnCountryCountyIdChanging(value);
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
					this.OnCountryCountyIdChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayTermId", DbType="Int")]
		public System.Nullable<int> CrPayTermId
		{
			get
			{
				return this._CrPayTermId;
			}
			set
			{
				if ((this._CrPayTermId != value))
				{
					this.OnCrPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._CrPayTermId = value;
					this.SendPropertyChanged("CrPayTermId");
					this.OnCrPayTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrVatId", DbType="Int")]
		public System.Nullable<int> CrVatId
		{
			get
			{
				return this._CrVatId;
			}
			set
			{
				if ((this._CrVatId != value))
				{
					this.OnCrVatIdChanging(value);
					this.SendPropertyChanging();
					this._CrVatId = value;
					this.SendPropertyChanged("CrVatId");
					this.OnCrVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrAId", DbType="Int")]
		public System.Nullable<int> CrAId
		{
			get
			{
				return this._CrAId;
			}
			set
			{
				if ((this._CrAId != value))
				{
					this.OnCrAIdChanging(value);
					this.SendPropertyChanging();
					this._CrAId = value;
					this.SendPropertyChanged("CrAId");
					this.OnCrAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this.OnArpAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
					this.OnArpAccGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// BankRegNo is capped at 20 characters by its column, tighter than the 50 of BankAccNo
		/// below. Both are plain strings, so leading zeros, as in 0040, are kept as typed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayTermId", DbType="Int")]
		public System.Nullable<int> DbPayTermId
		{
			get
			{
				return this._DbPayTermId;
			}
			set
			{
				if ((this._DbPayTermId != value))
				{
					this.OnDbPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayTermId = value;
					this.SendPropertyChanged("DbPayTermId");
					this.OnDbPayTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbVatId", DbType="Int")]
		public System.Nullable<int> DbVatId
		{
			get
			{
				return this._DbVatId;
			}
			set
			{
				if ((this._DbVatId != value))
				{
					this.OnDbVatIdChanging(value);
					this.SendPropertyChanging();
					this._DbVatId = value;
					this.SendPropertyChanged("DbVatId");
					this.OnDbVatIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemId", DbType="Int")]
		public System.Nullable<int> RemId
		{
			get
			{
				return this._RemId;
			}
			set
			{
				if ((this._RemId != value))
				{
					this.OnRemIdChanging(value);
					this.SendPropertyChanging();
					this._RemId = value;
					this.SendPropertyChanged("RemId");
					this.OnRemIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="nvarchar(50)")]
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
		
		/// <summary>
		/// The column limits this value to 13 characters. The setter checks neither its length nor
		/// its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="nvarchar(13)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OurAccountNo", DbType="nvarchar(50)")]
		public string OurAccountNo
		{
			get
			{
				return this._OurAccountNo;
			}
			set
			{
				if ((this._OurAccountNo != value))
				{
					this.OnOurAccountNoChanging(value);
					this.SendPropertyChanging();
					this._OurAccountNo = value;
					this.SendPropertyChanged("OurAccountNo");
					this.OnOurAccountNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvCode", DbType="Int")]
		public System.Nullable<int> ConvCode
		{
			get
			{
				return this._ConvCode;
			}
			set
			{
				if ((this._ConvCode != value))
				{
					this.OnConvCodeChanging(value);
					this.SendPropertyChanging();
					this._ConvCode = value;
					this.SendPropertyChanged("ConvCode");
					this.OnConvCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrIsEmployee", DbType="Bit NOT NULL")]
		public bool CrIsEmployee
		{
			get
			{
				return this._CrIsEmployee;
			}
			set
			{
				if ((this._CrIsEmployee != value))
				{
					this.OnCrIsEmployeeChanging(value);
					this.SendPropertyChanging();
					this._CrIsEmployee = value;
					this.SendPropertyChanged("CrIsEmployee");
					this.OnCrIsEmployeeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefax", DbType="nvarchar(255)")]
		public string Telefax
		{
			get
			{
				return this._Telefax;
			}
			set
			{
				if ((this._Telefax != value))
				{
					this.OnTelefaxChanging(value);
					this.SendPropertyChanging();
					this._Telefax = value;
					this.SendPropertyChanged("Telefax");
					this.OnTelefaxChanged();
				}
			}
		}
		
		/// <summary>
		/// Email allows 250 characters, not the 255 used by the phone, fax and address fields. No
		/// format check happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
		public System.Nullable<int> DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.OnDbPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
					this.OnDbPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayModeId", DbType="Int")]
		public System.Nullable<int> CrPayModeId
		{
			get
			{
				return this._CrPayModeId;
			}
			set
			{
				if ((this._CrPayModeId != value))
				{
					this.OnCrPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._CrPayModeId = value;
					this.SendPropertyChanged("CrPayModeId");
					this.OnCrPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayMethodId", DbType="Int")]
		public System.Nullable<int> CrPayMethodId
		{
			get
			{
				return this._CrPayMethodId;
			}
			set
			{
				if ((this._CrPayMethodId != value))
				{
					this.OnCrPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._CrPayMethodId = value;
					this.SendPropertyChanged("CrPayMethodId");
					this.OnCrPayMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayCreditorNum", DbType="nvarchar(50)")]
		public string CrPayCreditorNum
		{
			get
			{
				return this._CrPayCreditorNum;
			}
			set
			{
				if ((this._CrPayCreditorNum != value))
				{
					this.OnCrPayCreditorNumChanging(value);
					this.SendPropertyChanging();
					this._CrPayCreditorNum = value;
					this.SendPropertyChanged("CrPayCreditorNum");
					this.OnCrPayCreditorNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrOffAccId", DbType="Int")]
		public System.Nullable<int> CrOffAccId
		{
			get
			{
				return this._CrOffAccId;
			}
			set
			{
				if ((this._CrOffAccId != value))
				{
					this.OnCrOffAccIdChanging(value);
					this.SendPropertyChanging();
					this._CrOffAccId = value;
					this.SendPropertyChanged("CrOffAccId");
					this.OnCrOffAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CrOffAccAuto and CrOffAccId are set separately. Neither setter ties the flag to whether
		/// the id is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrOffAccAuto", DbType="Bit NOT NULL")]
		public bool CrOffAccAuto
		{
			get
			{
				return this._CrOffAccAuto;
			}
			set
			{
				if ((this._CrOffAccAuto != value))
				{
					this.OnCrOffAccAutoChanging(value);
					this.SendPropertyChanging();
					this._CrOffAccAuto = value;
					this.SendPropertyChanged("CrOffAccAuto");
					this.OnCrOffAccAutoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
		public System.Nullable<int> PayCrNoteMethodId
		{
			get
			{
				return this._PayCrNoteMethodId;
			}
			set
			{
				if ((this._PayCrNoteMethodId != value))
				{
					this.OnPayCrNoteMethodIdChanging(value);
					this.SendPropertyChanging();
					this._PayCrNoteMethodId = value;
					this.SendPropertyChanged("PayCrNoteMethodId");
					this.OnPayCrNoteMethodIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name starts in lowercase, and both the event's name literal and the hook
		/// names follow it exactly. Listeners that match on the name must use this casing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wbeInfo", DbType="nvarchar(255)")]
		public string wbeInfo
		{
			get
			{
				return this._wbeInfo;
			}
			set
			{
				if ((this._wbeInfo != value))
				{
					this.OnwbeInfoChanging(value);
					this.SendPropertyChanging();
					this._wbeInfo = value;
					this.SendPropertyChanged("wbeInfo");
					this.OnwbeInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMiscAcc", DbType="Bit NOT NULL")]
		public bool IsMiscAcc
		{
			get
			{
				return this._IsMiscAcc;
			}
			set
			{
				if ((this._IsMiscAcc != value))
				{
					this.OnIsMiscAccChanging(value);
					this.SendPropertyChanging();
					this._IsMiscAcc = value;
					this.SendPropertyChanged("IsMiscAcc");
					this.OnIsMiscAccChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.OnAllowCombinedPaymentChanging(value);
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
					this.OnAllowCombinedPaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpArpPayId", DbType="Int")]
		public System.Nullable<int> TmpArpPayId
		{
			get
			{
				return this._TmpArpPayId;
			}
			set
			{
				if ((this._TmpArpPayId != value))
				{
					this.OnTmpArpPayIdChanging(value);
					this.SendPropertyChanging();
					this._TmpArpPayId = value;
					this.SendPropertyChanged("TmpArpPayId");
					this.OnTmpArpPayIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayGroupId", DbType="Int")]
		public System.Nullable<int> PayGroupId
		{
			get
			{
				return this._PayGroupId;
			}
			set
			{
				if ((this._PayGroupId != value))
				{
					this.OnPayGroupIdChanging(value);
					this.SendPropertyChanging();
					this._PayGroupId = value;
					this.SendPropertyChanged("PayGroupId");
					this.OnPayGroupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The four PayProp flags are independent Bit NOT NULL columns. Each setter changes and
		/// announces only its own flag, so setting two of them raises two separate Changing/Changed
		/// pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropDisabled", DbType="Bit NOT NULL")]
		public bool PayPropDisabled
		{
			get
			{
				return this._PayPropDisabled;
			}
			set
			{
				if ((this._PayPropDisabled != value))
				{
					this.OnPayPropDisabledChanging(value);
					this.SendPropertyChanging();
					this._PayPropDisabled = value;
					this.SendPropertyChanged("PayPropDisabled");
					this.OnPayPropDisabledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropSkipAllIfCreditNote", DbType="Bit NOT NULL")]
		public bool PayPropSkipAllIfCreditNote
		{
			get
			{
				return this._PayPropSkipAllIfCreditNote;
			}
			set
			{
				if ((this._PayPropSkipAllIfCreditNote != value))
				{
					this.OnPayPropSkipAllIfCreditNoteChanging(value);
					this.SendPropertyChanging();
					this._PayPropSkipAllIfCreditNote = value;
					this.SendPropertyChanged("PayPropSkipAllIfCreditNote");
					this.OnPayPropSkipAllIfCreditNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropSkipAllIfDebitAmount", DbType="Bit NOT NULL")]
		public bool PayPropSkipAllIfDebitAmount
		{
			get
			{
				return this._PayPropSkipAllIfDebitAmount;
			}
			set
			{
				if ((this._PayPropSkipAllIfDebitAmount != value))
				{
					this.OnPayPropSkipAllIfDebitAmountChanging(value);
					this.SendPropertyChanging();
					this._PayPropSkipAllIfDebitAmount = value;
					this.SendPropertyChanged("PayPropSkipAllIfDebitAmount");
					this.OnPayPropSkipAllIfDebitAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropOmitCreditNote", DbType="Bit NOT NULL")]
		public bool PayPropOmitCreditNote
		{
			get
			{
				return this._PayPropOmitCreditNote;
			}
			set
			{
				if ((this._PayPropOmitCreditNote != value))
				{
					this.OnPayPropOmitCreditNoteChanging(value);
					this.SendPropertyChanging();
					this._PayPropOmitCreditNote = value;
					this.SendPropertyChanged("PayPropOmitCreditNote");
					this.OnPayPropOmitCreditNoteChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime equality compares ticks only. Two values for the same instant but with
		/// different DateTimeKind are treated as equal, so assigning one over the other fires no
		/// hooks or events and keeps the old Kind.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastExportDate
		{
			get
			{
				return this._LastExportDate;
			}
			set
			{
				if ((this._LastExportDate != value))
				{
					this.OnLastExportDateChanging(value);
					this.SendPropertyChanging();
					this._LastExportDate = value;
					this.SendPropertyChanged("LastExportDate");
					this.OnLastExportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInternal", DbType="Bit NOT NULL")]
		public bool IsInternal
		{
			get
			{
				return this._IsInternal;
			}
			set
			{
				if ((this._IsInternal != value))
				{
					this.OnIsInternalChanging(value);
					this.SendPropertyChanging();
					this._IsInternal = value;
					this.SendPropertyChanged("IsInternal");
					this.OnIsInternalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimerySupplyType", DbType="Int")]
		public System.Nullable<int> PrimerySupplyType
		{
			get
			{
				return this._PrimerySupplyType;
			}
			set
			{
				if ((this._PrimerySupplyType != value))
				{
					this.OnPrimerySupplyTypeChanging(value);
					this.SendPropertyChanging();
					this._PrimerySupplyType = value;
					this.SendPropertyChanged("PrimerySupplyType");
					this.OnPrimerySupplyTypeChanged();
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
		
		/// <summary>
		/// UpdateDate, UpdateResId and UpdateType are ordinary settable columns. Nothing in these
		/// setters fills them when other properties change.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryType", DbType="Int")]
		public System.Nullable<int> InvoiceDeliveryType
		{
			get
			{
				return this._InvoiceDeliveryType;
			}
			set
			{
				if ((this._InvoiceDeliveryType != value))
				{
					this.OnInvoiceDeliveryTypeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceDeliveryType = value;
					this.SendPropertyChanged("InvoiceDeliveryType");
					this.OnInvoiceDeliveryTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintStatement", DbType="Bit NOT NULL")]
		public bool PrintStatement
		{
			get
			{
				return this._PrintStatement;
			}
			set
			{
				if ((this._PrintStatement != value))
				{
					this.OnPrintStatementChanging(value);
					this.SendPropertyChanging();
					this._PrintStatement = value;
					this.SendPropertyChanged("PrintStatement");
					this.OnPrintStatementChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale. With 12.5 stored, assigning 12.50 compares equal, so
		/// nothing fires and the field keeps the 12.5 value with its scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCostPrice", DbType="Money")]
		public System.Nullable<decimal> HrsCostPrice
		{
			get
			{
				return this._HrsCostPrice;
			}
			set
			{
				if ((this._HrsCostPrice != value))
				{
					this.OnHrsCostPriceChanging(value);
					this.SendPropertyChanging();
					this._HrsCostPrice = value;
					this.SendPropertyChanged("HrsCostPrice");
					this.OnHrsCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseReminderHandling", DbType="Bit NOT NULL")]
		public bool UseReminderHandling
		{
			get
			{
				return this._UseReminderHandling;
			}
			set
			{
				if ((this._UseReminderHandling != value))
				{
					this.OnUseReminderHandlingChanging(value);
					this.SendPropertyChanging();
					this._UseReminderHandling = value;
					this.SendPropertyChanged("UseReminderHandling");
					this.OnUseReminderHandlingChanged();
				}
			}
		}
		
		/// <summary>
		/// Capped at 30 characters by its NVarChar(30) column. The casing of the type name makes no
		/// difference to the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayCodeDefinition", DbType="NVarChar(30)")]
		public string CrPayCodeDefinition
		{
			get
			{
				return this._CrPayCodeDefinition;
			}
			set
			{
				if ((this._CrPayCodeDefinition != value))
				{
					this.OnCrPayCodeDefinitionChanging(value);
					this.SendPropertyChanging();
					this._CrPayCodeDefinition = value;
					this.SendPropertyChanged("CrPayCodeDefinition");
					this.OnCrPayCodeDefinitionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentCardIdentificationNumberSetup", DbType="Int")]
		public System.Nullable<int> PaymentCardIdentificationNumberSetup
		{
			get
			{
				return this._PaymentCardIdentificationNumberSetup;
			}
			set
			{
				if ((this._PaymentCardIdentificationNumberSetup != value))
				{
					this.OnPaymentCardIdentificationNumberSetupChanging(value);
					this.SendPropertyChanging();
					this._PaymentCardIdentificationNumberSetup = value;
					this.SendPropertyChanged("PaymentCardIdentificationNumberSetup");
					this.OnPaymentCardIdentificationNumberSetupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierResourceID", DbType="Int")]
		public System.Nullable<int> SupplierResourceID
		{
			get
			{
				return this._SupplierResourceID;
			}
			set
			{
				if ((this._SupplierResourceID != value))
				{
					this.OnSupplierResourceIDChanging(value);
					this.SendPropertyChanging();
					this._SupplierResourceID = value;
					this.SendPropertyChanged("SupplierResourceID");
					this.OnSupplierResourceIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Null here writes NULL to the row. This setter supplies no default currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) allows three digits before the point and two after, from -999.99 to 999.99.
		/// A value such as 1000 fits the decimal field but not the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestYearPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> AccrualOfInterestYearPercent
		{
			get
			{
				return this._AccrualOfInterestYearPercent;
			}
			set
			{
				if ((this._AccrualOfInterestYearPercent != value))
				{
					this.OnAccrualOfInterestYearPercentChanging(value);
					this.SendPropertyChanging();
					this._AccrualOfInterestYearPercent = value;
					this.SendPropertyChanged("AccrualOfInterestYearPercent");
					this.OnAccrualOfInterestYearPercentChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so a value such as 10.005 cannot be stored with
		/// its third place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReminderChargeAmount
		{
			get
			{
				return this._ReminderChargeAmount;
			}
			set
			{
				if ((this._ReminderChargeAmount != value))
				{
					this.OnReminderChargeAmountChanging(value);
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
					this.OnReminderChargeAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// To add a column, add a field, a Changing/Changed hook pair and a property that repeats
		/// this same guard, hook, event, assign, event, hook order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCodeId", DbType="Int")]
		public System.Nullable<int> SalesTaxCodeId
		{
			get
			{
				return this._SalesTaxCodeId;
			}
			set
			{
				if ((this._SalesTaxCodeId != value))
				{
					this.OnSalesTaxCodeIdChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxCodeId = value;
					this.SendPropertyChanged("SalesTaxCodeId");
					this.OnSalesTaxCodeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging before any property's field is overwritten. Handlers
		/// always receive the shared args with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised once for each setter call that passes its equality guard, after the field has
		/// been assigned, and carries that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter in this class calls this before assigning. Because the method is virtual, a
		/// subclass can change how the Changing notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and the call is skipped. An object never
			// attached to a tracker or binding therefore pays only this check.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static args rather than creating new ones, so no allocation
				// happens per change on this path.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter supplies its own property name as a literal. The name is not checked against
		/// the actual properties.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the Changing path, this creates a new args object on each call because it
				// must carry the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

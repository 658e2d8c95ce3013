/*
 * Maps one row of the dbo.ArpAccount table to a LINQ to SQL entity. Each public property reads and
 * writes a private backing field, and the column attribute's Storage names that field. Every
 * setter runs the same steps in order: compare with the stored value, run the partial Changing
 * hook, raise PropertyChanging, store the value, raise PropertyChanged with the property name,
 * then run the partial Changed hook. The PropertyChanging event lets a DataContext that tracks the
 * object copy its original values before a field is overwritten, so edits can be found at submit
 * time. When LINQ to SQL loads rows it writes the fields directly through Storage, so loading
 * raises none of these events or hooks.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
    public partial class ArpAccountFin : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static, shared args object with an empty property name is reused for every
        /// PropertyChanging event of every instance, so no allocation happens per change. Because
        /// of this, a listener cannot tell from the args which property is about to change. It has
        /// to wait for PropertyChanged to get the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Holds the database-generated key. It is 0 on a new object until an insert succeeds and
        /// LINQ to SQL writes the generated value back into this field.
        /// </summary>
        private int _ArpAccId;
        
        /// <summary>
        /// Starts as null although its column is NOT NULL, so a value has to be assigned before the
        /// row is inserted. ToString reads it as the first part of the display text.
        /// </summary>
        private string _ArpAccNo;
        
        /// <summary>
        /// Value-type int and bool fields start at 0 and false. A new row carries those values into
        /// its NOT NULL Int and Bit columns unless a property is set first.
        /// </summary>
        private int _CompId;
        
        private int _ArpAccType;
        
        /// <summary>
        /// Nullable fields such as this one start as null. They are written as SQL NULL to their
        /// nullable columns until given a value.
        /// </summary>
        private System.Nullable<int> _ArpGrpId;
        
        /// <summary>
        /// Like the account number field, this starts as null while its column forbids NULL.
        /// ToString shows it after the separator.
        /// </summary>
        private string _ArpAccName;
        
        private string _Address1;
        
        private string _Address2;
        
        private string _Address3;
        
        private string _ZipCode;
        
        private string _City;
        
        private string _MainTel;
        
        private string _AccContact;
        
        private string _AccContactTel;
        
        private bool _IsBlocked;
        
        private System.Nullable<int> _CountryId;
        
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
        /// A null DateTime? here stands for SQL NULL in a DateTime column, not for
        /// DateTime.MinValue.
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
        /// The only decimal field in the class. It backs a Money column, so its null and zero are
        /// distinct states.
        /// </summary>
        private System.Nullable<decimal> _HrsCostPrice;

        private System.Nullable<int> _BankId;
        
        private bool _UseReminderHandling;

        private string _CrPayCodeDefinition;

        private System.Nullable<int> _PaymentCardIdentificationNumberSetup;

        private System.Nullable<int> _SupplierResourceID;
        
        private System.Nullable<int> _CurrencyID;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// These methods are declared without bodies. Under the language rules for partial methods,
        /// a hook that no part of the class implements is removed together with every call to it,
        /// so an unimplemented hook costs nothing at run time.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook gets the incoming value before any event fires or the field is
        /// written. An implementation that throws therefore leaves the field, the listeners and the
        /// change tracker untouched.
        /// </summary>
        partial void OnArpAccIdChanging(int value);
        /// <summary>
        /// Each Changed hook runs last, after the field holds the new value and PropertyChanged has
        /// been raised, so it sees the updated state.
        /// </summary>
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
        /// <summary>
        /// The hook names copy the property name exactly, lower-case start included, so an
        /// implementation must be spelled OnwbeInfoChanging and OnwbeInfoChanged to be picked up.
        /// </summary>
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
        /// <summary>
        /// Nullable hooks get the proposed value as given, so null reaches them when a value is
        /// being cleared.
        /// </summary>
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
        #endregion
        
        /// <summary>
        /// Joins the account number and name with a space-hyphen-space separator. For ArpAccNo
        /// "1001" and ArpAccName "North" it returns "1001 - North". A null part is treated as an
        /// empty string in the concatenation, so a missing name gives "1001 - " and a new object
        /// gives " - ". It never returns null and never throws for null parts.
        /// </summary>
        public override string ToString()
        {
            return this.ArpAccNo + " - " + this.ArpAccName;
        }
        
        /// <summary>
        /// Runs only the OnCreated hook, so every field keeps its type default. The key stays 0 and
        /// both NOT NULL text fields stay null.
        /// </summary>
        public ArpAccountFin()
        {
            // No handler can be attached yet at this point. Any property an OnCreated
            // implementation sets therefore raises events to nobody and is not seen by any
            // tracker.
            OnCreated();
        }
        
        /// <summary>
        /// Marks the identity primary key. IsDbGenerated means the database produces the value on
        /// insert. AutoSync.OnInsert makes LINQ to SQL read that value back into _ArpAccId after
        /// the insert, writing the field directly rather than calling this setter. As the key, this
        /// value is what the DataContext uses to identify the object's row.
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
                // A plain int comparison. Assigning the value already stored, such as 0 on a new
                // object, returns at once with no hooks, no events and no tracking.
                if ((this._ArpAccId != value))
                {
                    // The Changing hook comes first so it can inspect or reject the value while
                    // the old one is still in the field.
                    this.OnArpAccIdChanging(value);
                    // This notice is raised before the write. A tracking DataContext copies the
                    // original values when it receives it. If the field were written first, the
                    // new value would be taken as the original and the update would be missed at
                    // submit.
                    this.SendPropertyChanging();
                    // The field is written only after both pre-change steps have run.
                    this._ArpAccId = value;
                    // The literal must match the property name exactly, because bindings and
                    // listeners compare it as a string. Renaming the property without changing
                    // this text breaks them without any error.
                    this.SendPropertyChanged("ArpAccId");
                    // The final hook runs once the state has changed and listeners have been told.
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// nvarchar(50) NOT NULL with CanBeNull=false. The setter itself accepts null and any
        /// length, so only the mapping and the column constraint enforce those limits when the row
        /// is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                // String != compares contents ordinally. Assigning an equal string built
                // separately raises nothing. Changing "a1" to "A1" counts as a change because the
                // case differs.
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
        /// Int NOT NULL mapped to a plain int, so it can never hold null. A new object carries 0
        /// until it is set.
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
                // Going from 0 to 7 raises both events once. Assigning 7 again raises nothing.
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
        /// Another Int NOT NULL value held as a plain int. The setter accepts any int, negatives
        /// included, and checks no allowed range.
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
        
        /// <summary>
        /// Nullable Int, where null is SQL NULL. The lifted != treats null and null as equal and
        /// null against any number as different, so clearing 5 to null raises both events once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpId", DbType="Int")]
        public System.Nullable<int> ArpGrpId
        {
            get
            {
                return this._ArpGrpId;
            }
            set
            {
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
        /// nvarchar(255) NOT NULL with CanBeNull=false. This is the second part of ToString, so
        /// changing it changes the display text, but no notification is raised for that text
        /// itself.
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
        /// Optional nvarchar(255). Null and the empty string are different values here, so
        /// switching between them counts as a change and is written to the database.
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
        
        /// <summary>
        /// Same nullable nvarchar(255) shape as Address1. Each address line has its own field and
        /// events, so editing one notifies only for that one.
        /// </summary>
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
        
        /// <summary>
        /// Third nullable nvarchar(255) line. The setter trims nothing, so leading or trailing
        /// spaces are stored as given, and " x" differs from "x".
        /// </summary>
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
        
        /// <summary>
        /// Stored as nvarchar(50) text rather than a number, so leading zeros such as those in
        /// "0123" are kept exactly.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(200), shorter than the 255 allowed for the address lines. The length is not
        /// checked before submit.
        /// </summary>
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
        
        /// <summary>
        /// Free text limited to 100 characters only by the column. The setter applies no format
        /// rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTel", DbType="nvarchar(100)")]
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
        
        /// <summary>
        /// Nullable nvarchar(255). Like every string property here, it returns null on a new
        /// object, not an empty string.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(100), the same size as MainTel, but it has its own column and field, so the two
        /// never mirror each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(100)")]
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
        /// Bit NOT NULL mapped to a plain bool, so it has no null state. A new object reports
        /// false, and setting false again raises nothing.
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
        /// Nullable Int where 0 and null stay apart. Setting 0 on a null value is a change and
        /// stores 0, not NULL.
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
        
        /// <summary>
        /// The property name is all capitals, and the name sent to listeners is exactly "LCID".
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
        
        /// <summary>
        /// Nullable Int. The entity stores only the number and resolves nothing from it.
        /// </summary>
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
        
        /// <summary>
        /// Same nullable Int shape as DbVatId, but the two are separate columns. Changing one
        /// leaves the other as it was.
        /// </summary>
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
        
        /// <summary>
        /// The Storage value must name an existing field, here _CrAId, or LINQ to SQL cannot build
        /// the mapping for this column.
        /// </summary>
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
        
        /// <summary>
        /// A separate nullable Int from ArpGrpId. Both are on the row, and setting one never
        /// updates the other.
        /// </summary>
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
        /// nvarchar(20), one of the shorter text columns. Because it is text, leading zeros are
        /// kept.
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
        
        /// <summary>
        /// nvarchar(50) text. Digits, spaces and separators are stored exactly as assigned.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int, independent of CrPayTermId. The entity does not keep the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayTermId", DbType="Int")]
        public System.Nullable<int> DbPayTermId
        {
            get
            {
                return this._DbPayTermId;
            }
            set
            {
                // For example, null to 30 is a change, 30 to 30 is not, and 30 to null is a change
                // again.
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
        
        /// <summary>
        /// Nullable Int. With no listeners attached, setting it still stores the value and runs the
        /// hooks, and only the events are skipped.
        /// </summary>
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
        
        /// <summary>
        /// The DbType is written as NVarChar(50) with different capitals. SQL type names are
        /// case-insensitive, so it maps like the other nvarchar(50) columns.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int stored exactly as assigned. The setter does no lookup or range check.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(50), nullable. The value is not validated or normalised before it is stored.
        /// </summary>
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
        /// nvarchar(13), the narrowest text column in the mapping. A 14-character value still
        /// passes the setter, and only the column limits it.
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
        
        /// <summary>
        /// nvarchar(50), nullable, and independent of ArpAccNo even though both hold account-number
        /// text.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int. Null and 0 are distinct here, as they are for every nullable int property.
        /// </summary>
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
        
        /// <summary>
        /// Bit NOT NULL, so the value is always true or false, and a new object starts false.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(50) text, stored as given without case folding.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(50). Spaces inside the value are kept, so "AB 12" and "AB12" are different
        /// values and changing one to the other counts as a change.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(50), nullable, with no format rule in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefax", DbType="nvarchar(50)")]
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
        /// nvarchar(250), which is 5 characters shorter than the 255 used by the address lines. The
        /// setter does no format check.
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
        
        /// <summary>
        /// Nullable Int, independent of CrPayModeId.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int. Setting it raises PropertyChanging with an empty name first, then
        /// PropertyChanged with "CrPayModeId".
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int stored as assigned.
        /// </summary>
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
        
        /// <summary>
        /// nvarchar(50) text. An empty string is stored as empty, not as NULL.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int stored independently of CrOffAccAuto. The setter does not tie either one to
        /// the other.
        /// </summary>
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
        /// Bit NOT NULL. Its value does not constrain CrOffAccId in this class, so any combination
        /// can be stored.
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
        
        /// <summary>
        /// Nullable Int stored as assigned.
        /// </summary>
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
        /// The property name starts in lower case, and that exact spelling, "wbeInfo", is what
        /// listeners receive. Maps to nvarchar(255).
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
        
        /// <summary>
        /// Bit NOT NULL, false on a new object.
        /// </summary>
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
        
        /// <summary>
        /// Bit NOT NULL. False until it is set explicitly.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int, independent of PayGroupId.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int stored as assigned.
        /// </summary>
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
        /// The first of four independent Bit NOT NULL flags. The class enforces no combination, so
        /// all four can be true at once.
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
        
        /// <summary>
        /// Bit NOT NULL with its own field and events. Changing it does not touch
        /// PayPropOmitCreditNote.
        /// </summary>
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
        
        /// <summary>
        /// Bit NOT NULL. Only a real change from false to true or back raises notifications.
        /// </summary>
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
        
        /// <summary>
        /// Bit NOT NULL, and the last of the four independent flags.
        /// </summary>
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
        /// Nullable DateTime column. SQL datetime has a narrower range and coarser precision than
        /// System.DateTime, so a value read back after saving can differ slightly from the one
        /// assigned.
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
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind therefore counts as no change and raises nothing.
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
        
        /// <summary>
        /// Bit NOT NULL, false on a new object.
        /// </summary>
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

        /// <summary>
        /// The name is kept as spelled, and the string sent to listeners is exactly
        /// "PrimerySupplyType". Nullable Int.
        /// </summary>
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
        
        /// <summary>
        /// Nullable Int. Like every setter here, it only stores the value and notifies, with no
        /// side effect on other properties.
        /// </summary>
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
        /// Nullable DateTime with the same SQL datetime range and precision limits as
        /// LastExportDate.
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
        
        /// <summary>
        /// Nullable Int stored as assigned.
        /// </summary>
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
        /// Nullable Int, null until set.
        /// </summary>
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

        /// <summary>
        /// Bit NOT NULL, so a new object has false.
        /// </summary>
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
        /// Money column holding a nullable decimal. SQL money keeps four decimal places, so a value
        /// with more decimal digits is stored at that scale.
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
                // Decimal equality ignores trailing zeros in the scale, so changing 1.0 to 1.00
                // counts as no change and raises nothing.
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
        
        /// <summary>
        /// Nullable Int stored as assigned.
        /// </summary>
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
        
        /// <summary>
        /// Bit NOT NULL, false until set.
        /// </summary>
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
        /// NVarChar(30). The setter does not check the length, so only the column limits it when
        /// the row is saved.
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

        /// <summary>
        /// Nullable Int stored as assigned, with the full property name as the notification string.
        /// </summary>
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

        /// <summary>
        /// Nullable Int, null on a new object.
        /// </summary>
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
        /// Nullable Int, mapped like the other optional Int columns.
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
        /// Raised with the shared empty-name args before any field changes. A LINQ to SQL
        /// DataContext that tracks the object relies on this event.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change, carrying the property's name, so listeners can react to a
        /// specific property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected virtual, so a derived class can change how the pre-change notice is sent.
        /// Every setter calls it only after its Changing hook.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers nothing is raised, but the setter still goes on to store the
            // value.
            if ((this.PropertyChanging != null))
            {
                // Always passes the same static args, so handlers see an empty PropertyName
                // whichever setter called.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Protected virtual as well. It receives the literal name from the setter, so an override
        /// can filter or add to the notifications per property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // With no subscribers no args object is created at all.
            if ((this.PropertyChanged != null))
            {
                // A new args object is built for each notification, carrying the name the setter
                // passed, for example "CurrencyID".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

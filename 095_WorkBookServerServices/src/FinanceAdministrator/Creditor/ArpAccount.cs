/*
 * Maps one row of the dbo.ArpAccount table to an object that LINQ to SQL can query, change-track
 * and save, and that WCF RIA Services can expose using the metadata class nested at the end.
 * Scalar properties wrap private fields and raise PropertyChanging before and PropertyChanged
 * after each real change, which is how a DataContext learns the entity is dirty and captures its
 * original values. Association properties keep related entities in EntityRef fields. For
 * foreign-key associations the setter copies the related entity's key into the matching id field,
 * while the id setter refuses a new value once that entity has been loaded or assigned, so the key
 * and the reference cannot drift apart. One-to-one associations whose key lives in the other table
 * only link the two objects and leave the keys alone.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The Table attribute binds the class to dbo.ArpAccount for LINQ to SQL. MetadataType points
    /// at the nested ArpAccountMetaData class, so the validation and Include attributes declared
    /// there are treated as if they sat on the same-named properties here. Implementing
    /// INotifyPropertyChanging lets a DataContext wait for notifications instead of keeping a full
    /// copy of every loaded row to detect changes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
    [MetadataType(typeof(ArpAccount.ArpAccountMetaData))]
    public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// PropertyChanging is always raised with an empty property name, so one shared, immutable
        /// args instance serves every change on every ArpAccount and no allocation happens per
        /// setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Identity key filled in by the database. On a new instance it stays 0 until an insert
        /// succeeds and AutoSync copies the generated value back.
        /// </summary>
        private int _ArpAccId;
        
        private string _ArpAccNo;
        
        private int _CompId;
        
        private int _ArpAccType;
        
        /// <summary>
        /// Nullable key fields like this one are written from two places: the public id setter, and
        /// the matching association setter, which assigns the field directly and raises only the
        /// association's own change notification.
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
        /// Nullable DateTime fields hold null when the column is NULL; the setters compare them
        /// with lifted equality, so null to null counts as no change.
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
        /// Money column backed by a nullable decimal; the database type, not this class, sets the
        /// stored precision.
        /// </summary>
        private System.Nullable<decimal> _HrsCostPrice;
        
        private System.Nullable<int> _BankId;
        
        private bool _UseReminderHandling;
        
        private string _CrPayCodeDefinition;
        
        private System.Nullable<int> _PaymentCardIdentificationNumberSetup;
        
        private System.Nullable<int> _SupplierResourceID;
        
        private System.Nullable<int> _CurrencyID;
        
        private System.Nullable<int> _CountryStateId;
        
        private System.Nullable<int> _CountryCountyId;

        /// <summary>
        /// Backing field for the PublicRegNoCheck column; no association reads or writes it.
        /// </summary>
        private System.Nullable<int> _PublicRegNoCheck;
        
        private System.Nullable<int> _SalesTaxCodeId;
        
        private System.Nullable<decimal> _ReminderChargeAmount;
        
        private System.Nullable<decimal> _AccrualOfInterestYearPercent;
        
        private bool _CreditorAllowedZeroPricefactor;

        private System.Nullable<int> _DebtorInterestGroupId;

        /// <summary>
        /// Each EntityRef holds one related entity or a deferred loader for it.
        /// HasLoadedOrAssignedValue turns true once the entity has been fetched or any value, null
        /// included, has been assigned, and the id setters use that flag to decide whether a key
        /// may still change.
        /// </summary>
        private EntityRef<PayModeList> _PayModeList;
        
        private EntityRef<PayTermDebtor> _PayTermDebtor;
        
        private EntityRef<CountryCounty> _CountryCounty;
        
        private EntityRef<CountryState> _CountryState;
        
        private EntityRef<SalesTaxCode> _SalesTaxCode;
        
        /// <summary>
        /// Holds a single related ArpListBalance despite the plural name; the association shares
        /// this row's ArpAccId as its key.
        /// </summary>
        private EntityRef<ArpListBalance> _ArpListBalances;
        
        private EntityRef<EntryApproverInitial> _EntryApproverInitial;
        
        private EntityRef<Country> _Country;
        
        private EntityRef<Lang> _Lang;
        
        private EntityRef<ArpAccGrp> _ArpAccGrp;
        
        private EntityRef<PayTerm> _PayTerm;
        
        private EntityRef<ArpReminderType> _ArpReminderType;
        
        private EntityRef<ArpGrp> _ArpGrp;
        
        private EntityRef<ActLang> _ActLang;
        
        private EntityRef<FinAcc> _FinAcc;
        
        private EntityRef<PayModeCrComp> _PayModeCrComp;
        
        private EntityRef<PayModeCr> _PayModeCr;
        
        private EntityRef<PayModeDb> _PayModeDb;
        
        private EntityRef<Currency> _Currency;
        
        /// <summary>
        /// _CrVat and _ArpVAT1 are two references keyed by the same CrVatId column, and _DbVat and
        /// _ArpVat are both keyed by DbVatId; the id setters therefore check both members of each
        /// pair.
        /// </summary>
        private EntityRef<ArpVAT2> _CrVat;
        
        private EntityRef<ArpVAT2> _DbVat;
        
        private EntityRef<ArpVAT> _ArpVat;
        
        private EntityRef<ArpVAT> _ArpVAT1;

        /// <summary>
        /// Each EntityRef is a struct, and its default value carries no entity and no loader, so
        /// every association starts empty with HasLoadedOrAssignedValue false. When LINQ to SQL
        /// materializes a row it fills these storage fields with deferred loaders instead. The
        /// explicit assignments repeat what field initialization already gives, but they keep every
        /// association's starting state visible in one place.
        /// </summary>
        public ArpAccount()
        {
            this._PayModeList = default(EntityRef<PayModeList>);
            this._PayTermDebtor = default(EntityRef<PayTermDebtor>);
            this._CountryCounty = default(EntityRef<CountryCounty>);
            this._CountryState = default(EntityRef<CountryState>);
            this._SalesTaxCode = default(EntityRef<SalesTaxCode>);
            this._ArpListBalances = default(EntityRef<ArpListBalance>);
            this._EntryApproverInitial = default(EntityRef<EntryApproverInitial>);
            this._Country = default(EntityRef<Country>);
            this._Lang = default(EntityRef<Lang>);
            this._ArpAccGrp = default(EntityRef<ArpAccGrp>);
            this._PayTerm = default(EntityRef<PayTerm>);
            this._ArpReminderType = default(EntityRef<ArpReminderType>);
            this._ArpGrp = default(EntityRef<ArpGrp>);
            this._ActLang = default(EntityRef<ActLang>);
            this._FinAcc = default(EntityRef<FinAcc>);
            this._PayModeCrComp = default(EntityRef<PayModeCrComp>);
            this._PayModeCr = default(EntityRef<PayModeCr>);
            this._PayModeDb = default(EntityRef<PayModeDb>);
            this._Currency = default(EntityRef<Currency>);
            this._CrVat = default(EntityRef<ArpVAT2>);
            this._DbVat = default(EntityRef<ArpVAT2>);
            this._ArpVat = default(EntityRef<ArpVAT>);
            this._ArpVAT1 = default(EntityRef<ArpVAT>);
        }
        
        /// <summary>
        /// Primary key. IsDbGenerated means inserts leave this column to the database, and
        /// AutoSync.OnInsert reads the generated value back after SubmitChanges. Before that the
        /// value is 0, so two unsaved accounts compare equal on this key. ArpListBalances and
        /// EntryApproverInitial both match their rows through this id.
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
                // Assigning the value the property already holds returns here without notifying
                // anyone, so the DataContext never marks the row as modified for a no-op
                // assignment. Every scalar setter in the class follows the same guard.
                if ((this._ArpAccId != value))
                {
                    // The order matters: PropertyChanging must fire while the old value is still
                    // in the field, so a tracking DataContext can snapshot the original before the
                    // write; PropertyChanged then reports the new value under the property's name.
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL with CanBeNull false, and the metadata class marks it Required, so null or an
        /// empty string fails validation before it reaches the database. The 50-character limit is
        /// not checked here; a longer value only fails when the database rejects it on submit.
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
                // String != compares by value and ordinally, so a change of letter case, such as
                // "a100" to "A100", counts as a change and raises both events.
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Plain NOT NULL integer with no association in this class; a new instance carries 0 until
        /// a caller sets it.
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
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL integer; this class assigns no meaning to its values and checks no range.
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
                    this.SendPropertyChanging();
                    this._ArpAccType = value;
                    this.SendPropertyChanged("ArpAccType");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the ArpGrp association. Reading it never triggers a load; it simply
        /// returns the stored key.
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
					// Once the ArpGrp entity has been loaded or assigned, the key may only change
					// through the ArpGrp property, which rewrites this field itself. For example,
					// after reading ArpGrp on a loaded account, setting ArpGrpId from 4 to 5
					// throws ForeignKeyReferenceAlreadyHasValueException, while setting it to 4
					// again returns quietly at the equality check above and never reaches this
					// test.
					if (this._ArpGrp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ArpGrpId = value;
                    this.SendPropertyChanged("ArpGrpId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL, up to 255 characters, and Required through the metadata class, so an empty
        /// name is rejected by validation rather than stored.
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
                    this.SendPropertyChanging();
                    this._ArpAccName = value;
                    this.SendPropertyChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Nullable text column. Null and an empty string are different values to the != check, so
        /// changing null to "" raises both events and marks the row modified.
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
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged("Address1");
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
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged("Address2");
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
                    this.SendPropertyChanging();
                    this._Address3 = value;
                    this.SendPropertyChanged("Address3");
                }
            }
        }
        
        /// <summary>
        /// Postal code kept as text up to 50 characters; no format is checked here, so leading
        /// zeros survive as typed.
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
                    this.SendPropertyChanging();
                    this._ZipCode = value;
                    this.SendPropertyChanged("ZipCode");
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
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._MainTel = value;
                    this.SendPropertyChanged("MainTel");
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
                    this.SendPropertyChanging();
                    this._AccContact = value;
                    this.SendPropertyChanged("AccContact");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._AccContactTel = value;
                    this.SendPropertyChanged("AccContactTel");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit. A new instance starts false, and a false-to-false assignment is dropped by
        /// the equality guard.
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
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for Country. The guard below applies only while the Country reference holds
        /// a loaded or assigned value; before that, the raw id can be set freely and LINQ to SQL
        /// will use it when loading Country later.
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
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for Lang, matched against Lang.LCID; guarded the same way as the other
        /// foreign-key ids.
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
					if (this._Lang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Foreign key used by the PayTerm association, which matches it against PayTerm.PayTermId.
        /// Its counterpart DbPayTermId links to PayTermDebtor through a non-foreign-key association
        /// and so has no guard.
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
					if (this._PayTerm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CrPayTermId = value;
                    this.SendPropertyChanged("CrPayTermId");
                }
            }
        }
        
        /// <summary>
        /// Both CrVat (an ArpVAT2) and ArpVAT1 (an ArpVAT) use this column as their key.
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
					// The id is locked if either reference has a loaded or assigned value;
					// checking only one would let a direct key change leave the other reference
					// pointing at the old row.
					if (this._CrVat.HasLoadedOrAssignedValue || this._ArpVAT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CrVatId = value;
                    this.SendPropertyChanged("CrVatId");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for ActLang, matched against ActLang.Aid rather than a same-named column.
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
					if (this._ActLang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CrAId = value;
                    this.SendPropertyChanged("CrAId");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for ArpAccGrp; the ArpAccGrp setter writes this field directly when a group
        /// is assigned.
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
					if (this._ArpAccGrp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ArpAccGrpId = value;
                    this.SendPropertyChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters of text; no digit or format check happens in this class.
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
                    this.SendPropertyChanging();
                    this._BankRegNo = value;
                    this.SendPropertyChanged("BankRegNo");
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
                    this.SendPropertyChanging();
                    this._BankAccNo = value;
                    this.SendPropertyChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// ThisKey of the PayTermDebtor association, which is declared IsForeignKey=false, so this
        /// setter has no loaded-reference guard and the value can change even while PayTermDebtor
        /// is loaded.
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
                if ((this._DbPayTermId != value))
                {
                    this.SendPropertyChanging();
                    this._DbPayTermId = value;
                    this.SendPropertyChanged("DbPayTermId");
                }
            }
        }
        
        /// <summary>
        /// Shared key of the DbVat (ArpVAT2) and ArpVat (ArpVAT) associations.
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
					// Same two-reference guard as CrVatId: a loaded or assigned value in either
					// DbVat or ArpVat locks the key.
					if (this._DbVat.HasLoadedOrAssignedValue || this._ArpVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._DbVatId = value;
                    this.SendPropertyChanged("DbVatId");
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
                    this.SendPropertyChanging();
                    this._OurNumAtAcc = value;
                    this.SendPropertyChanged("OurNumAtAcc");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for ArpReminderType, matched on RemId.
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
					if (this._ArpReminderType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._RemId = value;
                    this.SendPropertyChanged("RemId");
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
                    this.SendPropertyChanging();
                    this._PublicRegNo = value;
                    this.SendPropertyChanged("PublicRegNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 13 characters by the column type; this class does not check length or content.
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
                    this.SendPropertyChanging();
                    this._EAN = value;
                    this.SendPropertyChanged("EAN");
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
                    this.SendPropertyChanging();
                    this._OurAccountNo = value;
                    this.SendPropertyChanged("OurAccountNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association and no range check here.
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
                    this.SendPropertyChanging();
                    this._ConvCode = value;
                    this.SendPropertyChanged("ConvCode");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit, false on a new instance.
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
                    this.SendPropertyChanging();
                    this._CrIsEmployee = value;
                    this.SendPropertyChanged("CrIsEmployee");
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
                    this.SendPropertyChanging();
                    this._SwiftNo = value;
                    this.SendPropertyChanged("SwiftNo");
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
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("IbanNo");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._Telefax = value;
                    this.SendPropertyChanged("Telefax");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for PayModeDb, matched on PayModeDb.DbPayModeId.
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
					if (this._PayModeDb.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._DbPayModeId = value;
                    this.SendPropertyChanged("DbPayModeId");
                }
            }
        }
        
        /// <summary>
        /// Key shared by the PayModeCrComp and PayModeCr associations, both matched on PayModeId in
        /// their own tables.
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
					// Either related payment mode being loaded or assigned locks the id, for the
					// same reason as the VAT pairs: one column feeds two references.
					if (this._PayModeCrComp.HasLoadedOrAssignedValue || this._PayModeCr.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CrPayModeId = value;
                    this.SendPropertyChanged("CrPayModeId");
                }
            }
        }
        
        /// <summary>
        /// ThisKey of the PayModeList association. That association is IsForeignKey=false, so there
        /// is no guard and assigning PayModeList does not update this id.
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
                    this.SendPropertyChanging();
                    this._CrPayMethodId = value;
                    this.SendPropertyChanged("CrPayMethodId");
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
                    this.SendPropertyChanging();
                    this._CrPayCreditorNum = value;
                    this.SendPropertyChanged("CrPayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for FinAcc, matched against FinAcc.AccId; the FinAcc setter rewrites this
        /// field.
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
					if (this._FinAcc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CrOffAccId = value;
                    this.SendPropertyChanged("CrOffAccId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit stored independently of CrOffAccId; this class does not tie the two
        /// together.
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
                    this.SendPropertyChanging();
                    this._CrOffAccAuto = value;
                    this.SendPropertyChanged("CrOffAccAuto");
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
                    this.SendPropertyChanging();
                    this._PayCrNoteMethodId = value;
                    this.SendPropertyChanged("PayCrNoteMethodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable text up to 255 characters; the name is kept as mapped.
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
                    this.SendPropertyChanging();
                    this._wbeInfo = value;
                    this.SendPropertyChanged("wbeInfo");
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
                    this.SendPropertyChanging();
                    this._IsMiscAcc = value;
                    this.SendPropertyChanged("IsMiscAcc");
                }
            }
        }
        
        /// <summary>
        /// One of several NOT NULL bit flags below; each defaults to false on a new instance and is
        /// saved only when it actually changes.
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
                    this.SendPropertyChanging();
                    this._AllowCombinedPayment = value;
                    this.SendPropertyChanged("AllowCombinedPayment");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association; nothing in this class writes it except its own
        /// setter.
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
                    this.SendPropertyChanging();
                    this._TmpArpPayId = value;
                    this.SendPropertyChanged("TmpArpPayId");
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
                    this.SendPropertyChanging();
                    this._PayGroupId = value;
                    this.SendPropertyChanged("PayGroupId");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._PayPropDisabled = value;
                    this.SendPropertyChanged("PayPropDisabled");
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
                    this.SendPropertyChanging();
                    this._PayPropSkipAllIfCreditNote = value;
                    this.SendPropertyChanged("PayPropSkipAllIfCreditNote");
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
                    this.SendPropertyChanging();
                    this._PayPropSkipAllIfDebitAmount = value;
                    this.SendPropertyChanged("PayPropSkipAllIfDebitAmount");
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
                    this.SendPropertyChanging();
                    this._PayPropOmitCreditNote = value;
                    this.SendPropertyChanged("PayPropOmitCreditNote");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime compared with lifted ==, which compares ticks only. Assigning the same
        /// instant with a different DateTimeKind therefore counts as no change and raises no event.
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
                    this.SendPropertyChanging();
                    this._LastExportDate = value;
                    this.SendPropertyChanged("LastExportDate");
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
                    this.SendPropertyChanging();
                    this._IsInternal = value;
                    this.SendPropertyChanged("IsInternal");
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
                    this.SendPropertyChanging();
                    this._PrimerySupplyType = value;
                    this.SendPropertyChanged("PrimerySupplyType");
                }
            }
        }
        
        /// <summary>
        /// UpdateResId, UpdateDate and UpdateType are plain columns; this class never fills them on
        /// save, so callers must set them if they want them maintained.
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
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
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
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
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
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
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
                    this.SendPropertyChanging();
                    this._InvoiceDeliveryType = value;
                    this.SendPropertyChanged("InvoiceDeliveryType");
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
                    this.SendPropertyChanging();
                    this._PrintStatement = value;
                    this.SendPropertyChanged("PrintStatement");
                }
            }
        }
        
        /// <summary>
        /// Money column. Decimal equality ignores trailing zeros, so setting 12.5m over a stored
        /// 12.50m returns at the guard with no event. The SQL money type keeps four decimal places,
        /// so extra digits are lost when the value is stored.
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
                    this.SendPropertyChanging();
                    this._HrsCostPrice = value;
                    this.SendPropertyChanged("HrsCostPrice");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association in this class.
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
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("BankId");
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
                    this.SendPropertyChanging();
                    this._UseReminderHandling = value;
                    this.SendPropertyChanged("UseReminderHandling");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 30 characters by the column; nothing here checks the content.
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
                    this.SendPropertyChanging();
                    this._CrPayCodeDefinition = value;
                    this.SendPropertyChanged("CrPayCodeDefinition");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association; no range is enforced here.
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
                    this.SendPropertyChanging();
                    this._PaymentCardIdentificationNumberSetup = value;
                    this.SendPropertyChanged("PaymentCardIdentificationNumberSetup");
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
                    this.SendPropertyChanging();
                    this._SupplierResourceID = value;
                    this.SendPropertyChanged("SupplierResourceID");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for Currency; guarded by the Currency reference and rewritten by the
        /// Currency setter.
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
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// ThisKey of the CountryState association, which is declared IsForeignKey=false, so this
        /// setter does not consult the CountryState reference and stays settable while it is
        /// loaded.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._CountryStateId = value;
                    this.SendPropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Same arrangement as CountryStateId, for the CountryCounty association.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._CountryCountyId = value;
                    this.SendPropertyChanged("CountryCountyId");
                }
            }
        }

        /// <summary>
        /// The result of the public registration number's check (the client's 1 not checked, 2 valid, 3 invalid), the
        /// dbo.ArpAccount column as 008's FinancialPartner maps it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNoCheck", DbType="Int")]
        public System.Nullable<int> PublicRegNoCheck
        {
            // Unlike the foreign-key ids, this setter has no reference to check; it only applies
            // the equality guard and raises the two events.
            get
            {
                return this._PublicRegNoCheck;
            }
            set
            {
                if ((this._PublicRegNoCheck != value))
                {
                    this.SendPropertyChanging();
                    this._PublicRegNoCheck = value;
                    this.SendPropertyChanged("PublicRegNoCheck");
                }
            }
        }
        
        /// <summary>
        /// AutoSync.Always makes LINQ to SQL read this column back after every insert and update,
        /// so after SubmitChanges the field holds whatever the database stored, which can replace
        /// the value assigned here. It is also the key of the SalesTaxCode association, matched on
        /// TaxCodeId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCodeId", AutoSync=AutoSync.Always, DbType="Int")]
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
                    this.SendPropertyChanging();
                    this._SalesTaxCodeId = value;
                    this.SendPropertyChanged("SalesTaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// No DbType is given, so the column's SQL type is not fixed here. Decimal equality ignores
        /// trailing zeros, as with HrsCostPrice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount")]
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
                    this.SendPropertyChanging();
                    this._ReminderChargeAmount = value;
                    this.SendPropertyChanged("ReminderChargeAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no DbType; the class applies no range, so negative values or
        /// values over 100 pass unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestYearPercent")]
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
                    this.SendPropertyChanging();
                    this._AccrualOfInterestYearPercent = value;
                    this.SendPropertyChanged("AccrualOfInterestYearPercent");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL bit, false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAllowedZeroPricefactor", DbType="Bit NOT NULL")]
        public bool CreditorAllowedZeroPricefactor
        {
            get
            {
                return this._CreditorAllowedZeroPricefactor;
            }
            set
            {
                if ((this._CreditorAllowedZeroPricefactor != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorAllowedZeroPricefactor = value;
                    this.SendPropertyChanged("CreditorAllowedZeroPricefactor");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer with no association in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInterestGroupId", DbType="Int")]
        public System.Nullable<int> DebtorInterestGroupId
        {
            get
            {
                return this._DebtorInterestGroupId;
            }
            set
            {
                if ((this._DebtorInterestGroupId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorInterestGroupId = value;
                    this.SendPropertyChanged("DebtorInterestGroupId");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link where the key lives in the other table: this row's CrPayMethodId is
        /// matched against PayModeList.PayMethodId. Because IsForeignKey is false, assigning an
        /// entity here links the objects but does not change CrPayMethodId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_PayModeList", Storage="_PayModeList", ThisKey="CrPayMethodId", OtherKey="PayMethodId", IsUnique=true, IsForeignKey=false)]
        public PayModeList PayModeList
        {
            get
            {
                return this._PayModeList.Entity;
            }
            set
            {
                PayModeList previousValue = this._PayModeList.Entity;
                // The setter runs when the entity differs, or when nothing has been loaded or
                // assigned yet. Assigning null to a fresh account therefore still takes effect: it
                // marks the reference as assigned and drops any pending deferred load, and a
                // second null assignment afterwards is a no-op.
                if (((previousValue != value) 
                            || (this._PayModeList.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old partner is detached first. This reference is cleared before the
                    // partner is told to drop its back-link, so if the partner's setter assigns
                    // null back into this property, the check above finds nothing to change and
                    // the two setters do not recurse.
                    if ((previousValue != null))
                    {
                        this._PayModeList.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    // The new entity is stored before its back-reference is set, so a call that
                    // comes back into this setter sees the same entity already in place and stops
                    // at the check.
                    this._PayModeList.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("PayModeList");
                }
            }
        }
        
        /// <summary>
        /// One-to-one, non-foreign-key link from DbPayTermId to PayTermDebtor.PayTermId. Assigning
        /// it only sets the object references on both sides; DbPayTermId stays as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_PayTermDebtor", Storage="_PayTermDebtor", ThisKey="DbPayTermId", OtherKey="PayTermId", IsUnique=true, IsForeignKey=false)]
        public PayTermDebtor PayTermDebtor
        {
            get
            {
                return this._PayTermDebtor.Entity;
            }
            set
            {
                PayTermDebtor previousValue = this._PayTermDebtor.Entity;
                if (((previousValue != value) 
                            || (this._PayTermDebtor.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayTermDebtor.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._PayTermDebtor.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("PayTermDebtor");
                }
            }
        }
        
        /// <summary>
        /// One-to-one, non-foreign-key link matched on CountryCountyId. Assigning it leaves the
        /// CountryCountyId field untouched, so the key and the reference can differ until the key
        /// is set too.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_CountryCounty", Storage="_CountryCounty", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsUnique=true, IsForeignKey=false)]
        public CountryCounty CountryCounty
        {
            get
            {
                return this._CountryCounty.Entity;
            }
            set
            {
                CountryCounty previousValue = this._CountryCounty.Entity;
                if (((previousValue != value) 
                            || (this._CountryCounty.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CountryCounty.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._CountryCounty.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("CountryCounty");
                }
            }
        }
        
        /// <summary>
        /// Same non-foreign-key pattern for CountryState, matched on CountryStateId; the id field
        /// is not rewritten here.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_CountryState", Storage="_CountryState", ThisKey="CountryStateId", OtherKey="CountryStateId", IsUnique=true, IsForeignKey=false)]
        public CountryState CountryState
        {
            get
            {
                return this._CountryState.Entity;
            }
            set
            {
                CountryState previousValue = this._CountryState.Entity;
                if (((previousValue != value) 
                            || (this._CountryState.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CountryState.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._CountryState.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("CountryState");
                }
            }
        }
        
        /// <summary>
        /// Non-foreign-key link from SalesTaxCodeId to SalesTaxCode.TaxCodeId. Because
        /// SalesTaxCodeId is AutoSync.Always, the stored key is refreshed from the database after
        /// each submit, independently of this reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_SalesTaxCode", Storage="_SalesTaxCode", ThisKey="SalesTaxCodeId", OtherKey="TaxCodeId", IsUnique=true, IsForeignKey=false)]
        public SalesTaxCode SalesTaxCode
        {
            get
            {
                return this._SalesTaxCode.Entity;
            }
            set
            {
                SalesTaxCode previousValue = this._SalesTaxCode.Entity;
                if (((previousValue != value) 
                            || (this._SalesTaxCode.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._SalesTaxCode.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._SalesTaxCode.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("SalesTaxCode");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link from this row's ArpAccId to ArpListBalance.ArpAccId. The related row is
        /// keyed by this account, so on an unsaved account (ArpAccId 0) no balance row can match
        /// until the insert assigns the identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_ArpListBalance", Storage="_ArpListBalances", ThisKey="ArpAccId", OtherKey="ArpAccId", IsUnique=true, IsForeignKey=false)]
        public ArpListBalance ArpListBalances
        {
            get
            {
                return this._ArpListBalances.Entity;
            }
            set
            {
                ArpListBalance previousValue = this._ArpListBalances.Entity;
                if (((previousValue != value) 
                            || (this._ArpListBalances.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpListBalances.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._ArpListBalances.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("ArpListBalances");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link matching this account's ArpAccId against EntryApproverInitial.EntryId;
        /// like the other non-foreign-key links, it writes no key on either side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_EntryApproverInitial", Storage="_EntryApproverInitial", ThisKey="ArpAccId", OtherKey="EntryId", IsUnique=true, IsForeignKey=false)]
        public EntryApproverInitial EntryApproverInitial
        {
            get
            {
                return this._EntryApproverInitial.Entity;
            }
            set
            {
                EntryApproverInitial previousValue = this._EntryApproverInitial.Entity;
                if (((previousValue != value) 
                            || (this._EntryApproverInitial.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._EntryApproverInitial.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    this._EntryApproverInitial.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccount = this;
                    }
                    this.SendPropertyChanged("EntryApproverInitial");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link: this row holds CountryId. On the partner, the back-reference is
        /// assigned directly rather than added to a collection, in the same way as the one-to-one
        /// links above.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_ArpAccount", Storage="_Country", ThisKey="CountryId", OtherKey="CountryId", IsForeignKey=true)]
        public Country Country
        {
            get
            {
                return this._Country.Entity;
            }
            set
            {
                Country previousValue = this._Country.Entity;
                if (((previousValue != value) 
                            || (this._Country.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Country.Entity = null;
                        previousValue.ArpAccounts = null;
                    }
                    this._Country.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts = this;
                        // The key is copied into the field rather than through CountryId, which
                        // would throw because _Country now holds a value. It also means only a
                        // "Country" change is announced, with no separate "CountryId" event.
                        this._CountryId = value.CountryId;
                    }
                    else
                    {
                        // Assigning null clears the key to null, so saving after Country = null
                        // writes NULL to the column.
                        this._CountryId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Country");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to Lang through LCID. Here the partner keeps a collection, so the
        /// account is removed from the old language's ArpAccounts and added to the new one's.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_ArpAccount", Storage="_Lang", ThisKey="LCID", OtherKey="LCID", IsForeignKey=true)]
        public Lang Lang
        {
            get
            {
                return this._Lang.Entity;
            }
            set
            {
                Lang previousValue = this._Lang.Entity;
                if (((previousValue != value) 
                            || (this._Lang.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Lang.Entity = null;
                        // Removing from the old collection keeps both ends consistent in memory;
                        // without it, the previous Lang would still list this account after it
                        // moved.
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._Lang.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        // The key is taken from the new entity at assignment time. If that Lang is
                        // itself unsaved, the copied value is whatever its LCID currently holds.
                        this._LCID = value.LCID;
                    }
                    else
                    {
                        this._LCID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Lang");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to ArpAccGrp. For example, moving an account from group 3 to group 8
        /// removes it from group 3's ArpAccounts, adds it to group 8's, sets the key to 8, and
        /// raises one PropertyChanging and one PropertyChanged named "ArpAccGrp".
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccGrp_ArpAccount", Storage="_ArpAccGrp", ThisKey="ArpAccGrpId", OtherKey="ArpAccGrpId", IsForeignKey=true)]
        public ArpAccGrp ArpAccGrp
        {
            get
            {
                return this._ArpAccGrp.Entity;
            }
            set
            {
                ArpAccGrp previousValue = this._ArpAccGrp.Entity;
                if (((previousValue != value) 
                            || (this._ArpAccGrp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpAccGrp.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._ArpAccGrp.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._ArpAccGrpId = value.ArpAccGrpId;
                    }
                    else
                    {
                        this._ArpAccGrpId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpAccGrp");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to PayTerm through CrPayTermId, with collection upkeep on the PayTerm
        /// side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayTerm_ArpAccount", Storage="_PayTerm", ThisKey="CrPayTermId", OtherKey="PayTermId", IsForeignKey=true)]
        public PayTerm PayTerm
        {
            get
            {
                return this._PayTerm.Entity;
            }
            set
            {
                PayTerm previousValue = this._PayTerm.Entity;
                if (((previousValue != value) 
                            || (this._PayTerm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayTerm.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._PayTerm.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CrPayTermId = value.PayTermId;
                    }
                    else
                    {
                        this._CrPayTermId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayTerm");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to ArpReminderType through RemId; assigning null clears RemId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpReminderType_ArpAccount", Storage="_ArpReminderType", ThisKey="RemId", OtherKey="RemId", IsForeignKey=true)]
        public ArpReminderType ArpReminderType
        {
            get
            {
                return this._ArpReminderType.Entity;
            }
            set
            {
                ArpReminderType previousValue = this._ArpReminderType.Entity;
                if (((previousValue != value) 
                            || (this._ArpReminderType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpReminderType.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._ArpReminderType.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._RemId = value.RemId;
                    }
                    else
                    {
                        this._RemId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpReminderType");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to ArpGrp through ArpGrpId. Once this runs, the ArpGrpId setter throws
        /// on any different value until the reference is emptied again, which only this setter can
        /// do.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpGrp_ArpAccount", Storage="_ArpGrp", ThisKey="ArpGrpId", OtherKey="ArpGrpId", IsForeignKey=true)]
        public ArpGrp ArpGrp
        {
            get
            {
                return this._ArpGrp.Entity;
            }
            set
            {
                ArpGrp previousValue = this._ArpGrp.Entity;
                if (((previousValue != value) 
                            || (this._ArpGrp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpGrp.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._ArpGrp.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._ArpGrpId = value.ArpGrpId;
                    }
                    else
                    {
                        this._ArpGrpId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpGrp");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to ActLang; the key copied into CrAId comes from ActLang.Aid.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActLang_ArpAccount", Storage="_ActLang", ThisKey="CrAId", OtherKey="Aid", IsForeignKey=true)]
        public ActLang ActLang
        {
            get
            {
                return this._ActLang.Entity;
            }
            set
            {
                ActLang previousValue = this._ActLang.Entity;
                if (((previousValue != value) 
                            || (this._ActLang.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ActLang.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._ActLang.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CrAId = value.Aid;
                    }
                    else
                    {
                        this._CrAId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ActLang");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to FinAcc; the key copied into CrOffAccId comes from FinAcc.AccId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAcc_ArpAccount", Storage="_FinAcc", ThisKey="CrOffAccId", OtherKey="AccId", IsForeignKey=true)]
        public FinAcc FinAcc
        {
            get
            {
                return this._FinAcc.Entity;
            }
            set
            {
                FinAcc previousValue = this._FinAcc.Entity;
                if (((previousValue != value) 
                            || (this._FinAcc.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._FinAcc.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._FinAcc.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CrOffAccId = value.AccId;
                    }
                    else
                    {
                        this._CrOffAccId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("FinAcc");
                }
            }
        }
        
        /// <summary>
        /// PayModeCrComp and PayModeCr both write _CrPayModeId, so the payment mode assigned last
        /// decides the saved key, while the other reference keeps whatever entity it already held.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_ArpAccount", Storage="_PayModeCrComp", ThisKey="CrPayModeId", OtherKey="PayModeId", IsForeignKey=true)]
        public PayModeCrComp PayModeCrComp
        {
            get
            {
                return this._PayModeCrComp.Entity;
            }
            set
            {
                PayModeCrComp previousValue = this._PayModeCrComp.Entity;
                if (((previousValue != value) 
                            || (this._PayModeCrComp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayModeCrComp.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._PayModeCrComp.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CrPayModeId = value.PayModeId;
                    }
                    else
                    {
                        this._CrPayModeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayModeCrComp");
                }
            }
        }
        
        /// <summary>
        /// Second association over CrPayModeId. Assigning null here sets the key to null even if
        /// PayModeCrComp still references an entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCr_ArpAccount", Storage="_PayModeCr", ThisKey="CrPayModeId", OtherKey="PayModeId", IsForeignKey=true)]
        public PayModeCr PayModeCr
        {
            get
            {
                return this._PayModeCr.Entity;
            }
            set
            {
                PayModeCr previousValue = this._PayModeCr.Entity;
                if (((previousValue != value) 
                            || (this._PayModeCr.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayModeCr.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._PayModeCr.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CrPayModeId = value.PayModeId;
                    }
                    else
                    {
                        this._CrPayModeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayModeCr");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to PayModeDb; the key copied into DbPayModeId comes from
        /// PayModeDb.DbPayModeId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeDb_ArpAccount", Storage="_PayModeDb", ThisKey="DbPayModeId", OtherKey="DbPayModeId", IsForeignKey=true)]
        public PayModeDb PayModeDb
        {
            get
            {
                return this._PayModeDb.Entity;
            }
            set
            {
                PayModeDb previousValue = this._PayModeDb.Entity;
                if (((previousValue != value) 
                            || (this._PayModeDb.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PayModeDb.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._PayModeDb.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._DbPayModeId = value.DbPayModeId;
                    }
                    else
                    {
                        this._DbPayModeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PayModeDb");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link to Currency through CurrencyID, with collection upkeep on the Currency
        /// side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_ArpAccount", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
        public Currency Currency
        {
            get
            {
                return this._Currency.Entity;
            }
            set
            {
                Currency previousValue = this._Currency.Entity;
                if (((previousValue != value) 
                            || (this._Currency.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Currency.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._Currency.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this._CurrencyID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link through CrVatId to an ArpVAT2. The partner's back-reference is assigned
        /// directly, and the key is shared with ArpVAT1, so assigning here also changes the key
        /// that ArpVAT1 stands for.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT2_ArpAccount", Storage="_CrVat", ThisKey="CrVatId", OtherKey="ArpVatId", IsForeignKey=true)]
        public ArpVAT2 CrVat
        {
            get
            {
                return this._CrVat.Entity;
            }
            set
            {
                ArpVAT2 previousValue = this._CrVat.Entity;
                if (((previousValue != value) 
                            || (this._CrVat.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CrVat.Entity = null;
                        previousValue.ArpAccounts = null;
                    }
                    this._CrVat.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts = this;
                        this._CrVatId = value.ArpVatId;
                    }
                    else
                    {
                        this._CrVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("CrVat");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key link through DbVatId to an ArpVAT2, kept in that entity's ArpAccounts1
        /// collection; ArpVat writes the same key field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT2_ArpAccount1", Storage="_DbVat", ThisKey="DbVatId", OtherKey="ArpVatId", IsForeignKey=true)]
        public ArpVAT2 DbVat
        {
            get
            {
                return this._DbVat.Entity;
            }
            set
            {
                ArpVAT2 previousValue = this._DbVat.Entity;
                if (((previousValue != value) 
                            || (this._DbVat.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DbVat.Entity = null;
                        previousValue.ArpAccounts1.Remove(this);
                    }
                    this._DbVat.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts1.Add(this);
                        this._DbVatId = value.ArpVatId;
                    }
                    else
                    {
                        this._DbVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("DbVat");
                }
            }
        }
        
        /// <summary>
        /// ArpVAT association over DbVatId, kept in the ArpVAT entity's ArpAccounts collection.
        /// Assigning here or to DbVat rewrites the same _DbVatId, and the assignment made last
        /// decides the saved value.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT_ArpAccount", Storage="_ArpVat", ThisKey="DbVatId", OtherKey="ArpVatId", IsForeignKey=true)]
        public ArpVAT ArpVat
        {
            get
            {
                return this._ArpVat.Entity;
            }
            set
            {
                ArpVAT previousValue = this._ArpVat.Entity;
                if (((previousValue != value) 
                            || (this._ArpVat.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpVat.Entity = null;
                        previousValue.ArpAccounts.Remove(this);
                    }
                    this._ArpVat.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts.Add(this);
                        this._DbVatId = value.ArpVatId;
                    }
                    else
                    {
                        this._DbVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpVat");
                }
            }
        }
        
        /// <summary>
        /// ArpVAT association over CrVatId, whose partner takes a direct back-reference named
        /// ArpAccounts1. It shares _CrVatId with CrVat, so the last assignment to either decides
        /// the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVAT_ArpAccount1", Storage="_ArpVAT1", ThisKey="CrVatId", OtherKey="ArpVatId", IsForeignKey=true)]
        public ArpVAT ArpVAT1
        {
            get
            {
                return this._ArpVAT1.Entity;
            }
            set
            {
                ArpVAT previousValue = this._ArpVAT1.Entity;
                if (((previousValue != value) 
                            || (this._ArpVAT1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ArpVAT1.Entity = null;
                        previousValue.ArpAccounts1 = null;
                    }
                    this._ArpVAT1.Entity = value;
                    if ((value != null))
                    {
                        value.ArpAccounts1 = this;
                        this._CrVatId = value.ArpVatId;
                    }
                    else
                    {
                        this._CrVatId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ArpVAT1");
                }
            }
        }
        
        /// <summary>
        /// Raised before any change is written. A DataContext subscribes to it to copy the original
        /// values of rows it tracks.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a change, with the property's name; bound UI and other listeners react to
        /// it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args. It is virtual, so a derived
        /// class can add work before a value changes; an override that skips the base call would
        /// hide changes from the DataContext's tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged with a new args object carrying the name. Association setters
        /// pass the association's name only, so listeners watching a key such as CountryId get no
        /// event when the key changes through Country.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Carries attributes for ArpAccount through the MetadataType link: properties are matched
        /// to the entity by name, and only their attributes matter. Required rejects null and, by
        /// default, empty strings during validation. Include tells WCF RIA Services to serialize
        /// the named associated entity along with the account when it has been loaded.
        /// </summary>
        internal sealed class ArpAccountMetaData
        {
            [Required(ErrorMessage = "Account numer is required")]
            public string ArpAccNo { get; set; }
            [Required(ErrorMessage = "Account name is required")]
            public string ArpAccName { get; set; }
            [Include]
            public ArpVAT CrVat { get; set; }
            [Include]
            public ArpVAT DbVat { get; set; }
            [Include]
            public PayTermDebtor PayTermDebtor { get; set; }
            [Include]
            public CountryCounty CountryCounty { get; set; }
            [Include]
            public CountryState CountryState { get; set; }
            [Include]
            public SalesTaxCode SalesTaxCode { get; set; }
            [Include]
            public ArpListBalance ArpListBalances { get; set; }
            [Include]
            public PayModeList PayModeList { get; set; }

            /// <summary>
            /// The constructor is private, so nothing outside this class can create an instance;
            /// the attributes are read through reflection without any object being built.
            /// </summary>
            private ArpAccountMetaData()
            {
                CrVat = null;
                DbVat = null;
            }
        }
    }
}

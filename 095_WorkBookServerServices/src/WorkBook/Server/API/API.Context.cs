/*
 * Maps rows of the dbo.ImpCurr and dbo.ImpCust tables to two LINQ to SQL entity classes, so a
 * DataContext can load, track and save them. Each mapped property reads and writes a private
 * backing field. Its setter compares the new value with the stored one and does nothing when they
 * are equal. Otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged
 * with the property name. That order lets the change tracker record the original value before it
 * is overwritten. The two classes share no state, and each keeps its own static event-args
 * instance.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.ServiceModel.DomainServices.LinqToSql;

namespace WorkBook.Server.API
{
    /// <summary>
    /// Entity for one dbo.ImpCurr row. DataServiceKey names RecId as the key a data service uses to
    /// address a single entity. Implementing both notification interfaces lets LINQ to SQL track
    /// changes through PropertyChanging instead of keeping a copy of every loaded entity.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpCurr")]
    public class ImpCurr : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single static instance is reused by every SendPropertyChanging call on every ImpCurr,
        /// so raising the event allocates nothing. Its empty property name tells listeners that no
        /// specific property is named.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the identity key. It stays zero on a new instance until an insert is submitted and
        /// the database value is read back.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// Nullable fields map to columns declared without NOT NULL. A null here is stored as SQL
        /// NULL and comes back as null on load.
        /// </summary>
        private System.Nullable<int> _CompId;

        private string _RefCurrCd;

        private string _CurrCd;

        /// <summary>
        /// The DateTime column and the string column after it are separate; nothing in this class
        /// derives one from the other or keeps them in step.
        /// </summary>
        private System.Nullable<System.DateTime> _CurrencyDate;

        private string _CurrencyDateString;

        private string _Descr;

        /// <summary>
        /// Backs a Decimal(38,12) column, which keeps up to twelve fractional digits.
        /// </summary>
        private System.Nullable<decimal> _CurrRate;

        /// <summary>
        /// Non-nullable because its column is Bit NOT NULL. A new instance starts as false, which
        /// is also what gets inserted unless it is set.
        /// </summary>
        private bool _Blocked;

        private System.Nullable<int> _DiffAccId;

        private System.Nullable<int> _CurrencyId;

        /// <summary>
        /// ErrorNo and ErrorMsg are independent columns; nothing in this class sets or clears one
        /// when the other changes.
        /// </summary>
        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        private System.Nullable<System.DateTime> _SyncTime;

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity, and LINQ
        /// to SQL reads it back into _RecId after SubmitChanges inserts the row. Because Storage
        /// names the field, loading writes _RecId directly and bypasses this setter, so no change
        /// events fire during materialization.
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
                // The equality guard keeps an unchanged assignment from marking the entity as
                // modified. For example, setting RecId to 7 when it already holds 7 raises neither
                // event.
                if ((this._RecId != value))
                {
                    // PropertyChanging must fire before the write, because a tracking DataContext
                    // snapshots the entity's original values in response to it.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    // The literal has to match the property name exactly, since bindings and
                    // listeners match on it. Renaming the property without changing this string
                    // stops them from seeing updates.
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null as different from 0.
                // Setting null over null does nothing, while setting 0 over null raises both
                // events.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefCurrCd", DbType="NVarChar(128)")]
        public string RefCurrCd
        {
            get
            {
                return this._RefCurrCd;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "ABC" over
                // "abc" counts as a change, and so does "" over null.
                if ((this._RefCurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._RefCurrCd = value;
                    this.SendPropertyChanged("RefCurrCd");
                }
            }
        }

        /// <summary>
        /// The setter does not check the NVarChar(50) length. A longer string is accepted in memory
        /// and is only rejected by the database when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrCd", DbType="NVarChar(50)")]
        public string CurrCd
        {
            get
            {
                return this._CurrCd;
            }
            set
            {
                if ((this._CurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._CurrCd = value;
                    this.SendPropertyChanged("CurrCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CurrencyDate
        {
            get
            {
                return this._CurrencyDate;
            }
            set
            {
                // DateTime equality compares the tick count and ignores Kind. Assigning a value
                // with the same ticks but a different Kind raises no event, and the old Kind is
                // kept.
                if ((this._CurrencyDate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyDate = value;
                    this.SendPropertyChanged("CurrencyDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDateString", DbType="NVarChar(50)")]
        public string CurrencyDateString
        {
            get
            {
                return this._CurrencyDateString;
            }
            set
            {
                // Content comparison as for the other strings: assigning the same text in a new
                // string instance is not treated as a change.
                if ((this._CurrencyDateString != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyDateString = value;
                    this.SendPropertyChanged("CurrencyDateString");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(250)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                // Descr maps to NVarChar(250). As with the other strings, its length is not
                // enforced here.
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrRate", DbType="Decimal(38,12)")]
        public System.Nullable<decimal> CurrRate
        {
            get
            {
                return this._CurrRate;
            }
            set
            {
                // Decimal equality ignores scale, so 1.50m equals 1.5m. Assigning 1.50 over 1.5
                // raises no event, and the field keeps 1.5.
                if ((this._CurrRate != value))
                {
                    this.SendPropertyChanging();
                    this._CurrRate = value;
                    this.SendPropertyChanged("CurrRate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blocked", DbType="Bit NOT NULL")]
        public bool Blocked
        {
            get
            {
                return this._Blocked;
            }
            set
            {
                // On a new instance, assigning false leaves the default unchanged, so nothing is
                // raised and the entity does not register as modified.
                if ((this._Blocked != value))
                {
                    this.SendPropertyChanging();
                    this._Blocked = value;
                    this.SendPropertyChanged("Blocked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffAccId", DbType="Int")]
        public System.Nullable<int> DiffAccId
        {
            get
            {
                return this._DiffAccId;
            }
            set
            {
                // Another int? column. The same null-versus-zero distinction applies as for
                // CompId.
                if ((this._DiffAccId != value))
                {
                    this.SendPropertyChanging();
                    this._DiffAccId = value;
                    this.SendPropertyChanged("DiffAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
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
                // ErrorNo uses the int? guard, so clearing it to null after a value counts as a
                // change.
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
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
                // ErrorMsg is limited to NVarChar(255) by the column only; the setter accepts any
                // length.
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// SyncTime maps to a nullable DateTime column. The setter only stores the value it is
        /// given and never sets it on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> SyncTime
        {
            get
            {
                return this._SyncTime;
            }
            set
            {
                if ((this._SyncTime != value))
                {
                    this.SendPropertyChanging();
                    this._SyncTime = value;
                    this.SendPropertyChanged("SyncTime");
                }
            }
        }

        /// <summary>
        /// A tracking DataContext subscribes here when the entity is attached or loaded. Every
        /// raise carries the shared args with the empty property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the backing field already holds the new value, so handlers that read the
        /// property see the updated state.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises nothing when there are no subscribers, for example on an instance never attached
        /// to a DataContext. Being virtual, a derived class can override it to intercept every
        /// change before the write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates fresh args on each call so that the affected property's name reaches handlers,
        /// unlike the shared instance used for the changing event.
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
    /// Entity for one dbo.ImpCust row, keyed by RecId in the same way as ImpCurr. It follows the
    /// same setter pattern: compare, notify changing, write, then notify changed.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpCust")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    public class ImpCust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This static instance belongs to ImpCust alone and is shared by all of its instances. It
        /// has the empty property name, like the one in ImpCurr.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Identity key. Zero until an insert is submitted and the generated value is synced back
        /// through the mapping below.
        /// </summary>
        private int _RecId;

        private System.Nullable<int> _CompId;

        private string _CustNum;

        private string _CustName;

        /// <summary>
        /// Nullable int, matching the nullable Int column it maps to.
        /// </summary>
        private System.Nullable<int> _CustTypeId;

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

        private string _Industry;

        /// <summary>
        /// Nullable int for the LCID column. The setter stores it as is and does no range or
        /// culture check.
        /// </summary>
        private System.Nullable<int> _LCID;

        private string _PayTermCd;

        private string _ArpAccGrpCd;

        private string _CurrCd;

        private string _VatCd;

        private string _VatNo;

        private string _EAN;

        private string _PublicRegNo;

        private System.Nullable<int> _RespEmpId;

        /// <summary>
        /// PrintStatement and the Bit NOT NULL flags below default to false on a new instance, and
        /// false is inserted unless they are set.
        /// </summary>
        private bool _PrintStatement;

        private System.Nullable<int> _CreditMaxCheck;

        /// <summary>
        /// Backs a Money column, which stores four fractional digits, while the decimal field can
        /// hold more in memory.
        /// </summary>
        private System.Nullable<decimal> _CreditMaxAmt;

        private System.Nullable<int> _ResId;

        private System.Nullable<int> _ArpAccId;

        /// <summary>
        /// IsBlocked, CreateCustomer, CreateDebtor and IsCreated are independent flags. No setter
        /// in this class changes one of them when another changes.
        /// </summary>
        private bool _IsBlocked;

        private bool _CreateCustomer;

        private bool _CreateDebtor;

        private bool _IsCreated;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        private string _CountryStateCd;

        private string _CountryCountyCd;

        private string _SalesTaxCodeCd;

        /// <summary>
        /// Same identity mapping as ImpCurr.RecId: generated by the database, synced on insert, and
        /// written through the field during load.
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
                // Guard against unchanged assignments, so re-setting the key to its current value
                // does not mark the entity as modified.
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustNum", DbType="NVarChar(50)")]
        public string CustNum
        {
            get
            {
                return this._CustNum;
            }
            set
            {
                // Ordinal string comparison, so " 100" and "100" count as different values and
                // leading or trailing spaces are not ignored.
                if ((this._CustNum != value))
                {
                    this.SendPropertyChanging();
                    this._CustNum = value;
                    this.SendPropertyChanged("CustNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(200)")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // CustName maps to NVarChar(200). The setter does not trim or shorten it.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="Int")]
        public System.Nullable<int> CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// AdrLine1 allows 255 characters, while AdrLine2 below allows 200. Each limit is applied
        /// only by its own column.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._AdrLine1 = value;
                    this.SendPropertyChanged("AdrLine1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(200)")]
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
                    this.SendPropertyChanging();
                    this._AdrLine2 = value;
                    this.SendPropertyChanged("AdrLine2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(128)")]
        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                // Postcode is kept as text of up to 128 characters, and no format is checked here.
                if ((this._Postcode != value))
                {
                    this.SendPropertyChanging();
                    this._Postcode = value;
                    this.SendPropertyChanged("Postcode");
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
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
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
                // CountryCode maps to NVarChar(50). The value is neither checked nor normalized.
                if ((this._CountryCode != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(128)")]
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
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(128)")]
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
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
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
                    this.SendPropertyChanging();
                    this._AccContact = value;
                    this.SendPropertyChanged("AccContact");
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
                    this.SendPropertyChanging();
                    this._AccContactTel = value;
                    this.SendPropertyChanged("AccContactTel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(250)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="NVarChar(255)")]
        public string wwwAdr
        {
            get
            {
                return this._wwwAdr;
            }
            set
            {
                // The event name must match the property's odd lowercase name wwwAdr exactly, or
                // listeners matching on the name will miss it.
                if ((this._wwwAdr != value))
                {
                    this.SendPropertyChanging();
                    this._wwwAdr = value;
                    this.SendPropertyChanged("wwwAdr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Industry", DbType="NVarChar(128)")]
        public string Industry
        {
            get
            {
                return this._Industry;
            }
            set
            {
                if ((this._Industry != value))
                {
                    this.SendPropertyChanging();
                    this._Industry = value;
                    this.SendPropertyChanged("Industry");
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
                // The int? guard means replacing null with any number, including 0, raises both
                // events.
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermCd", DbType="NVarChar(50)")]
        public string PayTermCd
        {
            get
            {
                return this._PayTermCd;
            }
            set
            {
                // The code columns here are plain strings; no lookup or validation is done when
                // they are set.
                if ((this._PayTermCd != value))
                {
                    this.SendPropertyChanging();
                    this._PayTermCd = value;
                    this.SendPropertyChanged("PayTermCd");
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
                    this.SendPropertyChanging();
                    this._ArpAccGrpCd = value;
                    this.SendPropertyChanged("ArpAccGrpCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrCd", DbType="NVarChar(50)")]
        public string CurrCd
        {
            get
            {
                return this._CurrCd;
            }
            set
            {
                if ((this._CurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._CurrCd = value;
                    this.SendPropertyChanged("CurrCd");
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
                    this.SendPropertyChanging();
                    this._VatCd = value;
                    this.SendPropertyChanged("VatCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatNo", DbType="NVarChar(255)")]
        public string VatNo
        {
            get
            {
                return this._VatNo;
            }
            set
            {
                if ((this._VatNo != value))
                {
                    this.SendPropertyChanging();
                    this._VatNo = value;
                    this.SendPropertyChanged("VatNo");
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
                // EAN is stored as text in NVarChar(50), so leading zeros in the value are kept as
                // entered.
                if ((this._EAN != value))
                {
                    this.SendPropertyChanging();
                    this._EAN = value;
                    this.SendPropertyChanged("EAN");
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
                    this.SendPropertyChanging();
                    this._PublicRegNo = value;
                    this.SendPropertyChanged("PublicRegNo");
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
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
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
                // A bool guard: assigning the current value raises nothing, so only a real flip
                // marks the entity as modified.
                if ((this._PrintStatement != value))
                {
                    this.SendPropertyChanging();
                    this._PrintStatement = value;
                    this.SendPropertyChanged("PrintStatement");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxCheck", DbType="Int")]
        public System.Nullable<int> CreditMaxCheck
        {
            get
            {
                return this._CreditMaxCheck;
            }
            set
            {
                // CreditMaxCheck is a nullable int, and nothing here links it to CreditMaxAmt.
                if ((this._CreditMaxCheck != value))
                {
                    this.SendPropertyChanging();
                    this._CreditMaxCheck = value;
                    this.SendPropertyChanged("CreditMaxCheck");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxAmt", DbType="Money")]
        public System.Nullable<decimal> CreditMaxAmt
        {
            get
            {
                return this._CreditMaxAmt;
            }
            set
            {
                // Decimal equality ignores scale, as in ImpCurr.CurrRate: 100.00 over 100 counts
                // as no change.
                if ((this._CreditMaxAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CreditMaxAmt = value;
                    this.SendPropertyChanged("CreditMaxAmt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                // ResId and ArpAccId are nullable ints that the setters store unchecked.
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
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
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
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
                // Flipping IsBlocked raises events, but no other property is touched by this
                // setter.
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateCustomer", DbType="Bit NOT NULL")]
        public bool CreateCustomer
        {
            get
            {
                return this._CreateCustomer;
            }
            set
            {
                // CreateCustomer is set independently of CreateDebtor; nothing here requires them
                // to agree.
                if ((this._CreateCustomer != value))
                {
                    this.SendPropertyChanging();
                    this._CreateCustomer = value;
                    this.SendPropertyChanged("CreateCustomer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDebtor", DbType="Bit NOT NULL")]
        public bool CreateDebtor
        {
            get
            {
                return this._CreateDebtor;
            }
            set
            {
                if ((this._CreateDebtor != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDebtor = value;
                    this.SendPropertyChanged("CreateDebtor");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                // IsCreated is a stored flag only. Setting it does nothing beyond writing and
                // notifying.
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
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
                // Same int? comparison as ImpCurr.ErrorNo: null and 0 are distinct values.
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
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
                // Limited to 255 characters by its column only; the setter accepts any length.
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateCd", DbType="NVarChar(50)")]
        public string CountryStateCd
        {
            get
            {
                return this._CountryStateCd;
            }
            set
            {
                // CountryStateCd, CountryCountyCd and SalesTaxCodeCd are each NVarChar(50),
                // compared ordinally by their setters.
                if ((this._CountryStateCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryStateCd = value;
                    this.SendPropertyChanged("CountryStateCd");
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
                    this.SendPropertyChanging();
                    this._CountryCountyCd = value;
                    this.SendPropertyChanged("CountryCountyCd");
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
                    // Changing must come before the write here too, or a tracking DataContext
                    // would capture the new value as the original.
                    this.SendPropertyChanging();
                    this._SalesTaxCodeCd = value;
                    this.SendPropertyChanged("SalesTaxCodeCd");
                }
            }
        }

        /// <summary>
        /// Subscribed to by a tracking DataContext. Every raise from this class carries the shared
        /// args with the empty property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field is written, with the property name, so UI bindings and other
        /// listeners can refresh that single value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanging only when someone is subscribed. It is virtual so a subclass
        /// can hook every change before the field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new args per call to carry the property name. It is virtual, so an override that
        /// skips the base call stops every change notification for this entity.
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

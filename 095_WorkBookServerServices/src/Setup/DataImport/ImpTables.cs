/*
 * Maps rows of the SQL tables dbo.ImpAct and dbo.ImpResGenerel to LINQ to SQL entity objects and
 * describes how each column should appear in a grid. Each class pairs private backing fields,
 * which the Column attributes name through Storage, with public properties. Each setter compares
 * the new value with the old one, raises PropertyChanging, assigns the field and then raises
 * PropertyChanged with the property name. A nested metadata class, linked through MetadataType,
 * carries a header resource key, a display position and a ReadOnly flag for each entity property,
 * matched by name. The two classes share no state: each has its own static event-args instance and
 * its own events.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// LINQ to SQL entity for one row of dbo.ImpAct. It implements INotifyPropertyChanging, so a
    /// DataContext tracking it can record a column's original value when that event fires instead
    /// of keeping a full copy of the object. For that to work, the setters must raise the event
    /// before they touch the field.
    /// </summary>
    [Table(Name = "dbo.ImpAct")]
    [GridDefaultVisibility(true)]
    [MetadataType(typeof(ImpAct.ImpActMetadata))]
    public class ImpAct : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by every instance and every property. The changing event is sent with an empty
        /// property name, so one immutable args object serves all calls and a set allocates nothing
        /// for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field of RecId. The column mapping points at this field by name through Storage,
        /// so LINQ to SQL reads and writes it directly when loading rows or syncing the identity,
        /// without the setter and without events. Renaming it means changing the Storage string
        /// too.
        /// </summary>
        private int _RowId;

        private System.Nullable<int> _ActNum;

        private string _ActText;

        private string _ActTextShort;

        private System.Nullable<int> _PhaseNum;

        private System.Nullable<decimal> _TimeHrsCost;

        private System.Nullable<decimal> _TimeHrsSale;

        private System.Nullable<decimal> _MatSale;

        private System.Nullable<decimal> _ExtProfitFactor;

        /// <summary>
        /// Bit NOT NULL columns map to plain bool, so a new object starts with false in each of
        /// these flags, and that false is what an insert writes unless a setter changes it.
        /// </summary>
        private bool _AllowTimeReg;

        private bool _AllowMatReg;

        private bool _AllowExpReg;

        private bool _IsCreated;

        /// <summary>
        /// Nullable, like the other Int columns without NOT NULL. Null here stands for SQL NULL in
        /// the column, which is distinct from zero.
        /// </summary>
        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        /// <summary>
        /// Buddy class for MetadataType. Its properties are never read or written; only their
        /// attributes matter. Each property must carry the same name as an ImpAct property for its
        /// attributes to apply to that property.
        /// </summary>
        internal sealed class ImpActMetadata
        {
            /// <summary>
            /// Private constructor, so the class cannot be instantiated from outside; it exists
            /// only to carry its attributes.
            /// </summary>
            private ImpActMetadata()
            {
            }

            /// <summary>
            /// Named RecId, not RowId, because it must match the entity property, although the
            /// header key says ROWID. It is marked read-only, matching the identity column whose
            /// value the database assigns.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
            [System.ComponentModel.ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object RecId { get; set; }

            /// <summary>
            /// Display indexes run from 0 to 14 without gaps across the fifteen properties here, in
            /// declaration order. Adding a column means choosing an index that keeps this sequence
            /// consistent.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ACTNUM")]
            [ColumnDisplayIndex(1)]
            [System.ComponentModel.ReadOnly(false)]
            public object ActNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACTTEXT")]
            [ColumnDisplayIndex(2)]
            [System.ComponentModel.ReadOnly(false)]
            public object ActText { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACTTEXTSHORT")]
            [ColumnDisplayIndex(3)]
            [System.ComponentModel.ReadOnly(false)]
            public object ActTextShort { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PHASENUM")]
            [ColumnDisplayIndex(4)]
            [System.ComponentModel.ReadOnly(false)]
            public object PhaseNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TIMEHRSCOST")]
            [ColumnDisplayIndex(5)]
            [System.ComponentModel.ReadOnly(false)]
            public object TimeHrsCost { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TIMEHRSSALE")]
            [ColumnDisplayIndex(6)]
            [System.ComponentModel.ReadOnly(false)]
            public object TimeHrsSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_MATSALE")]
            [ColumnDisplayIndex(7)]
            [System.ComponentModel.ReadOnly(false)]
            public object MatSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EXTPROFITFACTOR")]
            [ColumnDisplayIndex(8)]
            [System.ComponentModel.ReadOnly(false)]
            public object ExtProfitFactor { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ALLOWTIMEREG")]
            [ColumnDisplayIndex(9)]
            [System.ComponentModel.ReadOnly(false)]
            public object AllowTimeReg { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ALLOWMATREG")]
            [ColumnDisplayIndex(10)]
            [System.ComponentModel.ReadOnly(false)]
            public object AllowMatReg { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ALLOWEXPREG")]
            [ColumnDisplayIndex(11)]
            [System.ComponentModel.ReadOnly(false)]
            public object AllowExpReg { get; set; }

            /// <summary>
            /// IsCreated and RecId are the only properties marked ReadOnly(true); the three Allow
            /// flags above are editable.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [ColumnDisplayIndex(12)]
            [System.ComponentModel.ReadOnly(true)]
            public object IsCreated { get; set; }

            /// <summary>
            /// ErrorNo and ErrorMsg are marked ReadOnly(false), so the metadata leaves them
            /// editable like the data columns.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [ColumnDisplayIndex(13)]
            [System.ComponentModel.ReadOnly(false)]
            public object ErrorNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [ColumnDisplayIndex(14)]
            [System.ComponentModel.ReadOnly(false)]
            public object ErrorMsg { get; set; }

        }

        /// <summary>
        /// Parameterless constructor, which LINQ to SQL needs to materialize rows. Fields keep
        /// their defaults (0, null, false) until they are set.
        /// </summary>
        public ImpAct()
        {
        }

        /// <summary>
        /// Primary key filled by the database. IsDbGenerated keeps LINQ to SQL from sending a value
        /// on insert, and AutoSync.OnInsert makes it read the generated identity back into _RowId
        /// after the row is inserted. Until then, a new object reports 0.
        /// </summary>
        [Column(Storage = "_RowId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                // Equal values skip the whole block, so assigning the current value raises no
                // events and does not mark the row changed. For example, setting RecId to 7 when
                // it is already 7 does nothing.
                if ((this._RowId != value))
                {
                    // Order matters here. The changing notification goes out while the old value
                    // is still in the field, so a tracker can capture it; the changed notification
                    // follows the assignment, so listeners read the new value.
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [Column(Storage = "_ActNum", DbType = "Int")]
        public System.Nullable<int> ActNum
        {
            get
            {
                return this._ActNum;
            }
            set
            {
                // Lifted comparison on int?. Null against null counts as equal and skips the
                // events, while null against 5 counts as different and raises both. So clearing an
                // already empty ActNum is a no-op.
                if ((this._ActNum != value))
                {
                    this.SendPropertyChanging();
                    this._ActNum = value;
                    this.SendPropertyChanged("ActNum");
                }
            }
        }

        [Column(Storage = "_ActText", DbType = "NVarChar(1000)")]
        public string ActText
        {
            get
            {
                return this._ActText;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string count as different, so
                // changing null to "" raises both events.
                if ((this._ActText != value))
                {
                    this.SendPropertyChanging();
                    this._ActText = value;
                    this.SendPropertyChanged("ActText");
                }
            }
        }

        /// <summary>
        /// The 12-character limit lives only in the DbType text. The setter accepts a string of any
        /// length, and only the database column applies the limit.
        /// </summary>
        [Column(Storage = "_ActTextShort", DbType = "NVarChar(12)")]
        public string ActTextShort
        {
            get
            {
                return this._ActTextShort;
            }
            set
            {
                if ((this._ActTextShort != value))
                {
                    this.SendPropertyChanging();
                    this._ActTextShort = value;
                    this.SendPropertyChanged("ActTextShort");
                }
            }
        }

        [Column(Storage = "_PhaseNum", DbType = "Int")]
        public System.Nullable<int> PhaseNum
        {
            get
            {
                return this._PhaseNum;
            }
            set
            {
                if ((this._PhaseNum != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseNum = value;
                    this.SendPropertyChanged("PhaseNum");
                }
            }
        }

        /// <summary>
        /// The Money DbType maps to SQL Server money, which keeps four decimal places. A value with
        /// more places is not guaranteed to come back unchanged after a save and reload.
        /// </summary>
        [Column(Storage = "_TimeHrsCost", DbType = "Money")]
        public System.Nullable<decimal> TimeHrsCost
        {
            get
            {
                return this._TimeHrsCost;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so no events fire and the field keeps 1.0 with its original scale.
                if ((this._TimeHrsCost != value))
                {
                    this.SendPropertyChanging();
                    this._TimeHrsCost = value;
                    this.SendPropertyChanged("TimeHrsCost");
                }
            }
        }

        [Column(Storage = "_TimeHrsSale", DbType = "Money")]
        public System.Nullable<decimal> TimeHrsSale
        {
            get
            {
                return this._TimeHrsSale;
            }
            set
            {
                if ((this._TimeHrsSale != value))
                {
                    this.SendPropertyChanging();
                    this._TimeHrsSale = value;
                    this.SendPropertyChanged("TimeHrsSale");
                }
            }
        }

        [Column(Storage = "_MatSale", DbType = "Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Decimal(10,4) allows at most six digits before the point and four after, so the largest
        /// value the column holds is 999999.9999. The property itself accepts any decimal.
        /// </summary>
        [Column(Storage = "_ExtProfitFactor", DbType = "Decimal(10,4)")]
        public System.Nullable<decimal> ExtProfitFactor
        {
            get
            {
                return this._ExtProfitFactor;
            }
            set
            {
                if ((this._ExtProfitFactor != value))
                {
                    this.SendPropertyChanging();
                    this._ExtProfitFactor = value;
                    this.SendPropertyChanged("ExtProfitFactor");
                }
            }
        }

        [Column(Storage = "_AllowTimeReg", DbType = "Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                if ((this._AllowTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                }
            }
        }

        [Column(Storage = "_AllowMatReg", DbType = "Bit NOT NULL")]
        public bool AllowMatReg
        {
            get
            {
                return this._AllowMatReg;
            }
            set
            {
                if ((this._AllowMatReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                }
            }
        }

        [Column(Storage = "_AllowExpReg", DbType = "Bit NOT NULL")]
        public bool AllowExpReg
        {
            get
            {
                return this._AllowExpReg;
            }
            set
            {
                if ((this._AllowExpReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                }
            }
        }

        /// <summary>
        /// IsCreated has the same non-null bool mapping as the Allow flags. It is listed read-only
        /// in the metadata, but the setter accepts changes like any other property.
        /// </summary>
        [Column(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        [Column(Storage = "_ErrorNo", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// NVarChar(255) bounds ErrorMsg in the table only; as with the other text columns, the
        /// property stores whatever string it is given.
        /// </summary>
        [Column(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// A DataContext that attaches this entity subscribes to PropertyChanging for change
        /// tracking, and bound grids can listen to PropertyChanged. In this class, both events are
        /// raised only from the setters, not when LINQ to SQL fills fields through Storage.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual, so a subclass can extend the notification. With no subscribers, the null check
        /// makes the call do nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name args, so a handler cannot tell from the args which
                // property is about to change, only that this object is changing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, this sends a new args object carrying the property
                // name, such as "ErrorMsg", so listeners can refresh just that column.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Same entity pattern as ImpAct, mapped to dbo.ImpResGenerel. It has text columns and a
    /// nullable ResId instead of ImpAct's numeric and money columns. The order of the class
    /// attributes differs from ImpAct's but has no effect on behavior.
    /// </summary>
    [Table(Name = "dbo.ImpResGenerel")]
    [MetadataType(typeof(ImpResGenerel.ImpResGenerelMetadata))]
    [GridDefaultVisibility(true)]
    public class ImpResGenerel : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A separate static instance from ImpAct's, shared by all ImpResGenerel objects and
        /// properties for the same empty-name changing event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for RecId. It is named in Storage, so LINQ to SQL fills it directly on
        /// load and on identity sync, bypassing the setter.
        /// </summary>
        private int _RowId;

        private string _RefNum;

        private string _RefName;

        private string _AdrLine1;

        private string _AdrLine2;

        private string _Postcode;

        private string _City;

        private string _CountryCode;

        private string _Tel;

        private string _Fax;

        private string _wwwAdr;

        private bool _IsCreated;

        /// <summary>
        /// An int?, so a row can exist with no ResId; null stays distinct from 0 in both the field
        /// and the column.
        /// </summary>
        private System.Nullable<int> _ResId;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;


        /// <summary>
        /// Metadata buddy linked through MetadataType. Its property names must match
        /// ImpResGenerel's, including the lowercase wwwAdr, or their attributes apply to nothing.
        /// </summary>
        internal sealed class ImpResGenerelMetadata
        {
            private ImpResGenerelMetadata()
            {
            }

            /// <summary>
            /// Same indexing as ImpAct: positions 0 through 14 across fifteen properties, with
            /// RecId at 0 and ErrorMsg at 14. RecId and IsCreated are the only read-only ones.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
            [System.ComponentModel.ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object RecId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
            [ColumnDisplayIndex(1)]
            [System.ComponentModel.ReadOnly(false)]
            public object RefNum { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REFNAME")]
            [ColumnDisplayIndex(2)]
            [System.ComponentModel.ReadOnly(false)]
            public object RefName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
            [ColumnDisplayIndex(3)]
            [System.ComponentModel.ReadOnly(false)]
            public object AdrLine1 { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
            [ColumnDisplayIndex(4)]
            [System.ComponentModel.ReadOnly(false)]
            public object AdrLine2 { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
            [ColumnDisplayIndex(5)]
            [System.ComponentModel.ReadOnly(false)]
            public object Postcode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_CITY")]
            [ColumnDisplayIndex(6)]
            [System.ComponentModel.ReadOnly(false)]
            public object City { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
            [ColumnDisplayIndex(7)]
            [System.ComponentModel.ReadOnly(false)]
            public object CountryCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TEL")]
            [ColumnDisplayIndex(8)]
            [System.ComponentModel.ReadOnly(false)]
            public object Tel { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_FAX")]
            [ColumnDisplayIndex(9)]
            [System.ComponentModel.ReadOnly(false)]
            public object Fax { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
            [ColumnDisplayIndex(10)]
            [System.ComponentModel.ReadOnly(false)]
            public object wwwAdr { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [ColumnDisplayIndex(11)]
            [System.ComponentModel.ReadOnly(true)]
            public object IsCreated { get; set; }

            /// <summary>
            /// ResId takes index 12, between IsCreated and ErrorNo, and stays editable.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_RESID")]
            [ColumnDisplayIndex(12)]
            [System.ComponentModel.ReadOnly(false)]
            public object ResId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [ColumnDisplayIndex(13)]
            [System.ComponentModel.ReadOnly(false)]
            public object ErrorNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [ColumnDisplayIndex(14)]
            [System.ComponentModel.ReadOnly(false)]
            public object ErrorMsg { get; set; }

        }

        /// <summary>
        /// Needed by LINQ to SQL to build rows. RecId starts at 0, the strings and ResId at null,
        /// and IsCreated at false.
        /// </summary>
        public ImpResGenerel()
        {
        }

        /// <summary>
        /// Identity primary key handled as in ImpAct: never sent on insert, and read back into
        /// _RowId after the insert.
        /// </summary>
        [Column(Storage = "_RowId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// NVarChar(50). Like every text column here, the property keeps null and the empty string
        /// apart, and the setter's comparison treats them as different values.
        /// </summary>
        [Column(Storage = "_RefNum", DbType = "NVarChar(50)")]
        public string RefNum
        {
            get
            {
                return this._RefNum;
            }
            set
            {
                if ((this._RefNum != value))
                {
                    this.SendPropertyChanging();
                    this._RefNum = value;
                    this.SendPropertyChanged("RefNum");
                }
            }
        }

        [Column(Storage = "_RefName", DbType = "NVarChar(200)")]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this.SendPropertyChanging();
                    this._RefName = value;
                    this.SendPropertyChanged("RefName");
                }
            }
        }

        [Column(Storage = "_AdrLine1", DbType = "NVarChar(200)")]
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

        [Column(Storage = "_AdrLine2", DbType = "NVarChar(200)")]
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

        /// <summary>
        /// Postcode shares the NVarChar(200) width of RefName, the address lines and City, unlike
        /// CountryCode, Tel and Fax, which are NVarChar(50).
        /// </summary>
        [Column(Storage = "_Postcode", DbType = "NVarChar(200)")]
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
                    this.SendPropertyChanging();
                    this._Postcode = value;
                    this.SendPropertyChanged("Postcode");
                }
            }
        }

        [Column(Storage = "_City", DbType = "NVarChar(200)")]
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

        [Column(Storage = "_CountryCode", DbType = "NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                }
            }
        }

        [Column(Storage = "_Tel", DbType = "NVarChar(50)")]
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

        [Column(Storage = "_Fax", DbType = "NVarChar(50)")]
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

        /// <summary>
        /// The property and column keep the lowercase name wwwAdr. The changed event sends "wwwAdr"
        /// exactly, so listeners comparing names must match that case.
        /// </summary>
        [Column(Storage = "_wwwAdr", DbType = "NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._wwwAdr = value;
                    this.SendPropertyChanged("wwwAdr");
                }
            }
        }

        [Column(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        [Column(Storage = "_ResId", DbType = "Int")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                // Lifted int? comparison. Moving ResId from null to 12 raises both events, 12 to
                // 12 raises nothing, and 12 back to null raises both again.
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        [Column(Storage = "_ErrorNo", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Same 255-character column as ImpAct.ErrorMsg, bounded by the table rather than by the
        /// setter.
        /// </summary>
        [Column(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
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
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// Separate events from ImpAct's; a DataContext and bound grids subscribe to each instance
        /// in the same way.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends a fresh args object carrying the exact property name, which matches the strings
        /// the setters above pass in.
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

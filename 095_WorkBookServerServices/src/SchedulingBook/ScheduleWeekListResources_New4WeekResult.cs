/*
 * Holds one row of a 176-column query result as a plain data object, keyed by ResourceId. LINQ to
 * SQL materializes each row through the ColumnAttribute mappings, writing every column into the
 * private field named by its Storage value. MetadataTypeAttribute attaches the nested metadata
 * class so that WCF RIA Services treats ResourceId as the entity key. After the resource id and
 * name, the columns repeat one five-member pattern (C, U, P, M, VT) for indices 1 through 28,
 * followed by three Week values, 28 tooltip strings and three final columns. No member derives one
 * value from another: each getter returns its field, and each setter writes only when the new
 * value differs.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// Original name: ScheduleWeekListResources_New4WeekResult
    /// </summary>
    [MetadataTypeAttribute(typeof(ScheduleWeekListResources_New4WeekResult.ScheduleWeekListResources_New4WeekResultMetaData))]
    public partial class ScheduleWeekListResources_New4WeekResult {
        /// <summary>
        /// Backing field of the only key member. As a plain int it holds 0 on a new instance until
        /// a row is written into it. Nothing in the class rejects 0 or negative ids, so any value
        /// the query returns is kept as it is.
        /// </summary>
        private int _ResourceId;
        
        /// <summary>
        /// Field for the NVarChar(255) name column. It is null both on a new instance and for a row
        /// whose name column is NULL, so the field alone cannot tell those two cases apart.
        /// </summary>
        private string _ResourceName;
        
        /// <summary>
        /// First field of index group 1. Each of the 28 groups owns five fields in this order:
        /// three nullable decimals mapped as Money, one string mapped as NVarChar(15) and one
        /// nullable int. Null in a decimal field means no value arrived, which is distinct from a
        /// stored 0.
        /// </summary>
        private System.Nullable<decimal> _C1;
        
        private System.Nullable<decimal> _U1;
        
        private System.Nullable<decimal> _P1;
        
        private string _M1;
        
        /// <summary>
        /// Nullable int of group 1. Unlike ResourceId it can carry NULL, so readers need HasValue,
        /// a null check or GetValueOrDefault (which yields 0) before using it as a number.
        /// </summary>
        private System.Nullable<int> _VT1;
        
        /// <summary>
        /// Group 2 repeats the group 1 layout. For every group, the field, the property and the
        /// Storage string naming that field must stay in step, so adding, removing or renaming a
        /// member means changing all three together.
        /// </summary>
        private System.Nullable<decimal> _C2;
        
        private System.Nullable<decimal> _U2;
        
        private System.Nullable<decimal> _P2;
        
        private string _M2;
        
        private System.Nullable<int> _VT2;
        
        private System.Nullable<decimal> _C3;
        
        private System.Nullable<decimal> _U3;
        
        private System.Nullable<decimal> _P3;
        
        private string _M3;
        
        private System.Nullable<int> _VT3;
        
        private System.Nullable<decimal> _C4;
        
        private System.Nullable<decimal> _U4;
        
        private System.Nullable<decimal> _P4;
        
        private string _M4;
        
        private System.Nullable<int> _VT4;
        
        private System.Nullable<decimal> _C5;
        
        private System.Nullable<decimal> _U5;
        
        private System.Nullable<decimal> _P5;
        
        private string _M5;
        
        private System.Nullable<int> _VT5;
        
        private System.Nullable<decimal> _C6;
        
        private System.Nullable<decimal> _U6;
        
        private System.Nullable<decimal> _P6;
        
        private string _M6;
        
        private System.Nullable<int> _VT6;
        
        private System.Nullable<decimal> _C7;
        
        private System.Nullable<decimal> _U7;
        
        private System.Nullable<decimal> _P7;
        
        private string _M7;
        
        private System.Nullable<int> _VT7;
        
        private System.Nullable<decimal> _C8;
        
        private System.Nullable<decimal> _U8;
        
        private System.Nullable<decimal> _P8;
        
        private string _M8;
        
        private System.Nullable<int> _VT8;
        
        private System.Nullable<decimal> _C9;
        
        private System.Nullable<decimal> _U9;
        
        private System.Nullable<decimal> _P9;
        
        private string _M9;
        
        private System.Nullable<int> _VT9;
        
        private System.Nullable<decimal> _C10;
        
        private System.Nullable<decimal> _U10;
        
        private System.Nullable<decimal> _P10;
        
        private string _M10;
        
        private System.Nullable<int> _VT10;
        
        private System.Nullable<decimal> _C11;
        
        private System.Nullable<decimal> _U11;
        
        private System.Nullable<decimal> _P11;
        
        private string _M11;
        
        private System.Nullable<int> _VT11;
        
        private System.Nullable<decimal> _C12;
        
        private System.Nullable<decimal> _U12;
        
        private System.Nullable<decimal> _P12;
        
        private string _M12;
        
        private System.Nullable<int> _VT12;
        
        private System.Nullable<decimal> _C13;
        
        private System.Nullable<decimal> _U13;
        
        private System.Nullable<decimal> _P13;
        
        private string _M13;
        
        private System.Nullable<int> _VT13;
        
        private System.Nullable<decimal> _C14;
        
        private System.Nullable<decimal> _U14;
        
        private System.Nullable<decimal> _P14;
        
        private string _M14;
        
        private System.Nullable<int> _VT14;
        
        private System.Nullable<decimal> _C15;
        
        private System.Nullable<decimal> _U15;
        
        private System.Nullable<decimal> _P15;
        
        private string _M15;
        
        private System.Nullable<int> _VT15;
        
        private System.Nullable<decimal> _C16;
        
        private System.Nullable<decimal> _U16;
        
        private System.Nullable<decimal> _P16;
        
        private string _M16;
        
        private System.Nullable<int> _VT16;
        
        private System.Nullable<decimal> _C17;
        
        private System.Nullable<decimal> _U17;
        
        private System.Nullable<decimal> _P17;
        
        private string _M17;
        
        private System.Nullable<int> _VT17;
        
        private System.Nullable<decimal> _C18;
        
        private System.Nullable<decimal> _U18;
        
        private System.Nullable<decimal> _P18;
        
        private string _M18;
        
        private System.Nullable<int> _VT18;
        
        private System.Nullable<decimal> _C19;
        
        private System.Nullable<decimal> _U19;
        
        private System.Nullable<decimal> _P19;
        
        private string _M19;
        
        private System.Nullable<int> _VT19;
        
        private System.Nullable<decimal> _C20;
        
        private System.Nullable<decimal> _U20;
        
        private System.Nullable<decimal> _P20;
        
        private string _M20;
        
        private System.Nullable<int> _VT20;
        
        private System.Nullable<decimal> _C21;
        
        private System.Nullable<decimal> _U21;
        
        private System.Nullable<decimal> _P21;
        
        private string _M21;
        
        private System.Nullable<int> _VT21;
        
        private System.Nullable<decimal> _C22;
        
        private System.Nullable<decimal> _U22;
        
        private System.Nullable<decimal> _P22;
        
        private string _M22;
        
        private System.Nullable<int> _VT22;
        
        private System.Nullable<decimal> _C23;
        
        private System.Nullable<decimal> _U23;
        
        private System.Nullable<decimal> _P23;
        
        private string _M23;
        
        private System.Nullable<int> _VT23;
        
        private System.Nullable<decimal> _C24;
        
        private System.Nullable<decimal> _U24;
        
        private System.Nullable<decimal> _P24;
        
        private string _M24;
        
        private System.Nullable<int> _VT24;
        
        private System.Nullable<decimal> _C25;
        
        private System.Nullable<decimal> _U25;
        
        private System.Nullable<decimal> _P25;
        
        private string _M25;
        
        private System.Nullable<int> _VT25;
        
        private System.Nullable<decimal> _C26;
        
        private System.Nullable<decimal> _U26;
        
        private System.Nullable<decimal> _P26;
        
        private string _M26;
        
        private System.Nullable<int> _VT26;
        
        private System.Nullable<decimal> _C27;
        
        private System.Nullable<decimal> _U27;
        
        private System.Nullable<decimal> _P27;
        
        private string _M27;
        
        private System.Nullable<int> _VT27;
        
        private System.Nullable<decimal> _C28;
        
        private System.Nullable<decimal> _U28;
        
        private System.Nullable<decimal> _P28;
        
        private string _M28;
        
        private System.Nullable<int> _VT28;
        
        /// <summary>
        /// The three Week fields are stored on their own. The class never sums C1 through C28 or
        /// compares them with CWeek, so any relation between those values holds only if the query
        /// filling the row provides it.
        /// </summary>
        private System.Nullable<decimal> _CWeek;
        
        private System.Nullable<decimal> _UWeek;
        
        private System.Nullable<decimal> _PWeek;
        
        /// <summary>
        /// First of 28 tooltip strings, each mapped as NVarChar(255). ToolTip5 and group 5 share a
        /// number only by name; no code here links a tooltip to the values of its group.
        /// </summary>
        private string _ToolTip1;
        
        private string _ToolTip2;
        
        private string _ToolTip3;
        
        private string _ToolTip4;
        
        private string _ToolTip5;
        
        private string _ToolTip6;
        
        private string _ToolTip7;
        
        private string _ToolTip8;
        
        private string _ToolTip9;
        
        private string _ToolTip10;
        
        private string _ToolTip11;
        
        private string _ToolTip12;
        
        private string _ToolTip13;
        
        private string _ToolTip14;
        
        private string _ToolTip15;
        
        private string _ToolTip16;
        
        private string _ToolTip17;
        
        private string _ToolTip18;
        
        private string _ToolTip19;
        
        private string _ToolTip20;
        
        private string _ToolTip21;
        
        private string _ToolTip22;
        
        private string _ToolTip23;
        
        private string _ToolTip24;
        
        private string _ToolTip25;
        
        private string _ToolTip26;
        
        private string _ToolTip27;
        
        private string _ToolTip28;
        
        /// <summary>
        /// Money-mapped nullable decimal that sits outside the 28 groups and the Week values. The
        /// class relates it to no other field and accepts null, negative or fractional values as
        /// given.
        /// </summary>
        private System.Nullable<decimal> _HoursNotAlloced;
        
        /// <summary>
        /// Icon and ScheduleToolTip map to shorter string columns, nvarchar(17) and nvarchar(14).
        /// The setters do not trim, so a longer string assigned in code is held in full by the
        /// object.
        /// </summary>
        private string _Icon;
        
        private string _ScheduleToolTip;
        
        /// <summary>
        /// Leaves every field at its default: ResourceId is 0 and every other member is null. LINQ
        /// to SQL needs a parameterless constructor to create the object before it writes each
        /// column into its Storage field, so adding required parameters would stop rows from being
        /// materialized.
        /// </summary>
        public ScheduleWeekListResources_New4WeekResult() {
        }
        
        /// <summary>
        /// No Name is given, so LINQ to SQL binds this property to a result column named
        /// ResourceId, and renaming the property changes which column it expects. Int NOT NULL
        /// matches the non-nullable int type; this is the only numeric property here that cannot
        /// hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
        public int ResourceId {
            get {
                return this._ResourceId;
            }
            // Storage names the field, so LINQ to SQL writes _ResourceId directly when loading a
            // row. This setter runs only when other code assigns the property, and logic added to
            // any setter in this class will not see loaded values.
            set {
                // Writes only on a change: assigning 7 while the field holds 7 skips the store,
                // and assigning 8 replaces it. No notification or other member follows the write,
                // and every setter in the class uses this same guard.
                if ((this._ResourceId != value)) {
                    this._ResourceId = value;
                }
            }
        }
        
        /// <summary>
        /// The name column is bound by property name. The 255 length appears only in DbType; the
        /// setter stores strings of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
        public string ResourceName {
            get {
                return this._ResourceName;
            }
            set {
                // string != compares characters ordinally and case-sensitively, not references. A
                // new string with the same characters as the stored one skips the write, "Room"
                // over "room" replaces it, and null over a stored null is skipped.
                if ((this._ResourceName != value)) {
                    this._ResourceName = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Server money keeps four decimal places within about plus or minus 922 trillion.
        /// System.Decimal spans that range and more, so column values always fit, while values
        /// assigned in code are not held to money's limits by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C1", DbType="Money")]
        public System.Nullable<decimal> C1 {
            get {
                return this._C1;
            }
            set {
                // This is a lifted nullable comparison. null != null is false, so assigning null
                // to an unset C1 does nothing. null != 2.5m is true, so assigning 2.5m to an unset
                // C1, or null to a set one, writes the field.
                if ((this._C1 != value)) {
                    this._C1 = value;
                }
            }
        }
        
        /// <summary>
        /// U1 has its own column and field. Nothing ties C1, U1 and P1 together, so each holds
        /// whatever the row supplied for it, including any mix of null and non-null values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U1", DbType="Money")]
        public System.Nullable<decimal> U1 {
            get {
                return this._U1;
            }
            set {
                if ((this._U1 != value)) {
                    this._U1 = value;
                }
            }
        }
        
        /// <summary>
        /// Arithmetic on these values is lifted. With P1 = 4m and C1 null, C1 + P1 is null rather
        /// than 4m, so totals built from them need GetValueOrDefault or explicit null handling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P1", DbType="Money")]
        public System.Nullable<decimal> P1 {
            get {
                return this._P1;
            }
            set {
                if ((this._P1 != value)) {
                    this._P1 = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(15) describes the column only. Assigning a 20-character string stores all 20
        /// characters, so the object itself does not enforce the 15-character width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="NVarChar(15)")]
        public string M1 {
            get {
                return this._M1;
            }
            set {
                // An empty string and null are distinct here. "" != null is true, so replacing a
                // null M1 with "" writes the field, and later reads return "" rather than null.
                if ((this._M1 != value)) {
                    this._M1 = value;
                }
            }
        }
        
        /// <summary>
        /// The column is Int without NOT NULL, hence int?. A NULL column arrives as null, not as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT1", DbType="Int")]
        public System.Nullable<int> VT1 {
            get {
                return this._VT1;
            }
            set {
                // For int?, null != 0 is true, so setting VT1 to 0 while it is null writes 0, and
                // setting it back to null writes again. Only an equal value, or null over null, is
                // skipped.
                if ((this._VT1 != value)) {
                    this._VT1 = value;
                }
            }
        }
        
        /// <summary>
        /// decimal equality ignores trailing zeros. 1.5m and 1.50m compare equal, so assigning
        /// 1.50m while C2 holds 1.5m skips the write, and C2 still formats as 1.5. The scale of the
        /// value already stored is kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C2", DbType="Money")]
        public System.Nullable<decimal> C2 {
            get {
                return this._C2;
            }
            set {
                if ((this._C2 != value)) {
                    this._C2 = value;
                }
            }
        }
        
        /// <summary>
        /// No range check applies. A negative amount such as -3.25m is stored as given, as it is
        /// for every Money-mapped property in the class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U2", DbType="Money")]
        public System.Nullable<decimal> U2 {
            get {
                return this._U2;
            }
            set {
                if ((this._U2 != value)) {
                    this._U2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P2", DbType="Money")]
        public System.Nullable<decimal> P2 {
            get {
                return this._P2;
            }
            set {
                if ((this._P2 != value)) {
                    this._P2 = value;
                }
            }
        }
        
        /// <summary>
        /// Trailing spaces count under !=, so "AB " over "AB" writes. Strings that look the same on
        /// screen can still differ in the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="NVarChar(15)")]
        public string M2 {
            get {
                return this._M2;
            }
            set {
                if ((this._M2 != value)) {
                    this._M2 = value;
                }
            }
        }
        
        /// <summary>
        /// No property reads another, so properties can be assigned in any order or left unset. An
        /// instance with only ResourceId and VT2 set is as valid to this class as a fully loaded
        /// one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT2", DbType="Int")]
        public System.Nullable<int> VT2 {
            get {
                return this._VT2;
            }
            set {
                if ((this._VT2 != value)) {
                    this._VT2 = value;
                }
            }
        }
        
        /// <summary>
        /// The Storage value is a plain string, so renaming _C3 without updating it is not caught
        /// at compile time. LINQ to SQL reports the unmatched Storage name only when it builds the
        /// mapping for this type at run time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C3", DbType="Money")]
        public System.Nullable<decimal> C3 {
            get {
                return this._C3;
            }
            set {
                if ((this._C3 != value)) {
                    this._C3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U3", DbType="Money")]
        public System.Nullable<decimal> U3 {
            get {
                return this._U3;
            }
            set {
                if ((this._U3 != value)) {
                    this._U3 = value;
                }
            }
        }
        
        /// <summary>
        /// Lifted comparisons never treat null as ordered. When P3 is null, both P3 &gt; 0 and P3
        /// &lt;= 0 are false, so a filter on P3 drops null rows unless it tests HasValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P3", DbType="Money")]
        public System.Nullable<decimal> P3 {
            get {
                return this._P3;
            }
            set {
                if ((this._P3 != value)) {
                    this._P3 = value;
                }
            }
        }
        
        /// <summary>
        /// With no Name set, the bound column is the property name, M3. The same rule maps every
        /// numbered property, so renaming one moves it to a different result column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="NVarChar(15)")]
        public string M3 {
            get {
                return this._M3;
            }
            set {
                if ((this._M3 != value)) {
                    this._M3 = value;
                }
            }
        }
        
        /// <summary>
        /// Reading VT3.Value while VT3 is null throws InvalidOperationException. VT3 ?? 0 or
        /// VT3.GetValueOrDefault() returns 0 instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT3", DbType="Int")]
        public System.Nullable<int> VT3 {
            get {
                return this._VT3;
            }
            set {
                if ((this._VT3 != value)) {
                    this._VT3 = value;
                }
            }
        }
        
        /// <summary>
        /// The setter keeps full decimal precision. 0.12345m is stored with five decimal places
        /// even though a money column carries four.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C4", DbType="Money")]
        public System.Nullable<decimal> C4 {
            get {
                return this._C4;
            }
            set {
                if ((this._C4 != value)) {
                    this._C4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U4", DbType="Money")]
        public System.Nullable<decimal> U4 {
            get {
                return this._U4;
            }
            set {
                if ((this._U4 != value)) {
                    this._U4 = value;
                }
            }
        }
        
        /// <summary>
        /// Groups need not be complete. P4 can hold a value while C4 and U4 are null, because each
        /// of the three is stored independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P4", DbType="Money")]
        public System.Nullable<decimal> P4 {
            get {
                return this._P4;
            }
            set {
                if ((this._P4 != value)) {
                    this._P4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M4", DbType="NVarChar(15)")]
        public string M4 {
            get {
                return this._M4;
            }
            set {
                if ((this._M4 != value)) {
                    this._M4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT4", DbType="Int")]
        public System.Nullable<int> VT4 {
            get {
                return this._VT4;
            }
            set {
                if ((this._VT4 != value)) {
                    this._VT4 = value;
                }
            }
        }
        
        /// <summary>
        /// Division is lifted too. C5 / U5 is null if either side is null, but when both hold
        /// values the decimal division runs, so U5 = 0m throws DivideByZeroException. A zero check
        /// is needed as well as a null check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C5", DbType="Money")]
        public System.Nullable<decimal> C5 {
            get {
                return this._C5;
            }
            set {
                if ((this._C5 != value)) {
                    this._C5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U5", DbType="Money")]
        public System.Nullable<decimal> U5 {
            get {
                return this._U5;
            }
            set {
                if ((this._U5 != value)) {
                    this._U5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P5", DbType="Money")]
        public System.Nullable<decimal> P5 {
            get {
                return this._P5;
            }
            set {
                if ((this._P5 != value)) {
                    this._P5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M5", DbType="NVarChar(15)")]
        public string M5 {
            get {
                return this._M5;
            }
            set {
                if ((this._M5 != value)) {
                    this._M5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT5", DbType="Int")]
        public System.Nullable<int> VT5 {
            get {
                return this._VT5;
            }
            set {
                if ((this._VT5 != value)) {
                    this._VT5 = value;
                }
            }
        }
        
        /// <summary>
        /// Equality is lifted, and null equals null. C6 == U6 is true when both are null and false
        /// when only one is, so equality tests need no HasValue guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C6", DbType="Money")]
        public System.Nullable<decimal> C6 {
            get {
                return this._C6;
            }
            set {
                if ((this._C6 != value)) {
                    this._C6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U6", DbType="Money")]
        public System.Nullable<decimal> U6 {
            get {
                return this._U6;
            }
            set {
                if ((this._U6 != value)) {
                    this._U6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="Money")]
        public System.Nullable<decimal> P6 {
            get {
                return this._P6;
            }
            set {
                if ((this._P6 != value)) {
                    this._P6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M6", DbType="NVarChar(15)")]
        public string M6 {
            get {
                return this._M6;
            }
            set {
                if ((this._M6 != value)) {
                    this._M6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT6", DbType="Int")]
        public System.Nullable<int> VT6 {
            get {
                return this._VT6;
            }
            set {
                if ((this._VT6 != value)) {
                    this._VT6 = value;
                }
            }
        }
        
        /// <summary>
        /// decimal holds base-10 fractions exactly: 0.1m added ten times is exactly 1. Converting
        /// with (double)C7.Value can make such values inexact, so sums compare reliably only while
        /// they stay decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C7", DbType="Money")]
        public System.Nullable<decimal> C7 {
            get {
                return this._C7;
            }
            set {
                if ((this._C7 != value)) {
                    this._C7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U7", DbType="Money")]
        public System.Nullable<decimal> U7 {
            get {
                return this._U7;
            }
            set {
                if ((this._U7 != value)) {
                    this._U7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="Money")]
        public System.Nullable<decimal> P7 {
            get {
                return this._P7;
            }
            set {
                if ((this._P7 != value)) {
                    this._P7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M7", DbType="NVarChar(15)")]
        public string M7 {
            get {
                return this._M7;
            }
            set {
                if ((this._M7 != value)) {
                    this._M7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT7", DbType="Int")]
        public System.Nullable<int> VT7 {
            get {
                return this._VT7;
            }
            set {
                if ((this._VT7 != value)) {
                    this._VT7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C8", DbType="Money")]
        public System.Nullable<decimal> C8 {
            get {
                return this._C8;
            }
            set {
                if ((this._C8 != value)) {
                    this._C8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U8", DbType="Money")]
        public System.Nullable<decimal> U8 {
            get {
                return this._U8;
            }
            set {
                if ((this._U8 != value)) {
                    this._U8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="Money")]
        public System.Nullable<decimal> P8 {
            get {
                return this._P8;
            }
            set {
                if ((this._P8 != value)) {
                    this._P8 = value;
                }
            }
        }
        
        /// <summary>
        /// Strings are immutable, so the getter can return the stored reference itself. A caller
        /// cannot change the characters of M8 through it and can only replace the value through the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M8", DbType="NVarChar(15)")]
        public string M8 {
            get {
                return this._M8;
            }
            set {
                if ((this._M8 != value)) {
                    this._M8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT8", DbType="Int")]
        public System.Nullable<int> VT8 {
            get {
                return this._VT8;
            }
            set {
                if ((this._VT8 != value)) {
                    this._VT8 = value;
                }
            }
        }
        
        /// <summary>
        /// Formatting uses the current culture unless told otherwise. For 1.5m, C9.ToString() gives
        /// "1.5" under an invariant culture and "1,5" where the decimal separator is a comma; a
        /// null C9 gives an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C9", DbType="Money")]
        public System.Nullable<decimal> C9 {
            get {
                return this._C9;
            }
            set {
                if ((this._C9 != value)) {
                    this._C9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U9", DbType="Money")]
        public System.Nullable<decimal> U9 {
            get {
                return this._U9;
            }
            set {
                if ((this._U9 != value)) {
                    this._U9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P9", DbType="Money")]
        public System.Nullable<decimal> P9 {
            get {
                return this._P9;
            }
            set {
                if ((this._P9 != value)) {
                    this._P9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M9", DbType="NVarChar(15)")]
        public string M9 {
            get {
                return this._M9;
            }
            set {
                if ((this._M9 != value)) {
                    this._M9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT9", DbType="Int")]
        public System.Nullable<int> VT9 {
            get {
                return this._VT9;
            }
            set {
                if ((this._VT9 != value)) {
                    this._VT9 = value;
                }
            }
        }
        
        /// <summary>
        /// Getters return the field with no loading or fallback. Reading C10 on an instance that
        /// was never filled gives null rather than throwing or fetching data.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C10", DbType="Money")]
        public System.Nullable<decimal> C10 {
            get {
                return this._C10;
            }
            set {
                if ((this._C10 != value)) {
                    this._C10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U10", DbType="Money")]
        public System.Nullable<decimal> U10 {
            get {
                return this._U10;
            }
            set {
                if ((this._U10 != value)) {
                    this._U10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P10", DbType="Money")]
        public System.Nullable<decimal> P10 {
            get {
                return this._P10;
            }
            set {
                if ((this._P10 != value)) {
                    this._P10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M10", DbType="NVarChar(15)")]
        public string M10 {
            get {
                return this._M10;
            }
            set {
                if ((this._M10 != value)) {
                    this._M10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT10", DbType="Int")]
        public System.Nullable<int> VT10 {
            get {
                return this._VT10;
            }
            set {
                if ((this._VT10 != value)) {
                    this._VT10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C11", DbType="Money")]
        public System.Nullable<decimal> C11 {
            get {
                return this._C11;
            }
            set {
                if ((this._C11 != value)) {
                    this._C11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U11", DbType="Money")]
        public System.Nullable<decimal> U11 {
            get {
                return this._U11;
            }
            set {
                if ((this._U11 != value)) {
                    this._U11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P11", DbType="Money")]
        public System.Nullable<decimal> P11 {
            get {
                return this._P11;
            }
            set {
                if ((this._P11 != value)) {
                    this._P11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M11", DbType="NVarChar(15)")]
        public string M11 {
            get {
                return this._M11;
            }
            set {
                if ((this._M11 != value)) {
                    this._M11 = value;
                }
            }
        }
        
        /// <summary>
        /// Mixed arithmetic promotes int to decimal. VT11 * C11 is a decimal?, so 3 * 2.5m gives
        /// 7.5m, and null on either side gives null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT11", DbType="Int")]
        public System.Nullable<int> VT11 {
            get {
                return this._VT11;
            }
            set {
                if ((this._VT11 != value)) {
                    this._VT11 = value;
                }
            }
        }
        
        /// <summary>
        /// Boxing a nullable yields either null or a boxed decimal. (object)C12 is a null reference
        /// when C12 is unset and is never a boxed Nullable&lt;decimal&gt;, which matters to any
        /// code that handles these values as object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C12", DbType="Money")]
        public System.Nullable<decimal> C12 {
            get {
                return this._C12;
            }
            set {
                if ((this._C12 != value)) {
                    this._C12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U12", DbType="Money")]
        public System.Nullable<decimal> U12 {
            get {
                return this._U12;
            }
            set {
                if ((this._U12 != value)) {
                    this._U12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P12", DbType="Money")]
        public System.Nullable<decimal> P12 {
            get {
                return this._P12;
            }
            set {
                if ((this._P12 != value)) {
                    this._P12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M12", DbType="NVarChar(15)")]
        public string M12 {
            get {
                return this._M12;
            }
            set {
                if ((this._M12 != value)) {
                    this._M12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT12", DbType="Int")]
        public System.Nullable<int> VT12 {
            get {
                return this._VT12;
            }
            set {
                if ((this._VT12 != value)) {
                    this._VT12 = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable value does not convert implicitly to decimal. decimal d = C13 does not
        /// compile, while decimal d = C13 ?? 0m does and gives 0 for an unset C13.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C13", DbType="Money")]
        public System.Nullable<decimal> C13 {
            get {
                return this._C13;
            }
            set {
                if ((this._C13 != value)) {
                    this._C13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U13", DbType="Money")]
        public System.Nullable<decimal> U13 {
            get {
                return this._U13;
            }
            set {
                if ((this._U13 != value)) {
                    this._U13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P13", DbType="Money")]
        public System.Nullable<decimal> P13 {
            get {
                return this._P13;
            }
            set {
                if ((this._P13 != value)) {
                    this._P13 = value;
                }
            }
        }
        
        /// <summary>
        /// string.IsNullOrEmpty(M13) treats a missing value and an empty value alike. A plain M13
        /// == null test misses the empty string, which the setter stores as a separate value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M13", DbType="NVarChar(15)")]
        public string M13 {
            get {
                return this._M13;
            }
            set {
                if ((this._M13 != value)) {
                    this._M13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT13", DbType="Int")]
        public System.Nullable<int> VT13 {
            get {
                return this._VT13;
            }
            set {
                if ((this._VT13 != value)) {
                    this._VT13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C14", DbType="Money")]
        public System.Nullable<decimal> C14 {
            get {
                return this._C14;
            }
            set {
                if ((this._C14 != value)) {
                    this._C14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U14", DbType="Money")]
        public System.Nullable<decimal> U14 {
            get {
                return this._U14;
            }
            set {
                if ((this._U14 != value)) {
                    this._U14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P14", DbType="Money")]
        public System.Nullable<decimal> P14 {
            get {
                return this._P14;
            }
            set {
                if ((this._P14 != value)) {
                    this._P14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M14", DbType="NVarChar(15)")]
        public string M14 {
            get {
                return this._M14;
            }
            set {
                if ((this._M14 != value)) {
                    this._M14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT14", DbType="Int")]
        public System.Nullable<int> VT14 {
            get {
                return this._VT14;
            }
            set {
                if ((this._VT14 != value)) {
                    this._VT14 = value;
                }
            }
        }
        
        /// <summary>
        /// Sorting with the default comparer puts null first. Ordering rows ascending by C15 lists
        /// unset values before any amount, including negative ones.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C15", DbType="Money")]
        public System.Nullable<decimal> C15 {
            get {
                return this._C15;
            }
            set {
                if ((this._C15 != value)) {
                    this._C15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U15", DbType="Money")]
        public System.Nullable<decimal> U15 {
            get {
                return this._U15;
            }
            set {
                if ((this._U15 != value)) {
                    this._U15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P15", DbType="Money")]
        public System.Nullable<decimal> P15 {
            get {
                return this._P15;
            }
            set {
                if ((this._P15 != value)) {
                    this._P15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M15", DbType="NVarChar(15)")]
        public string M15 {
            get {
                return this._M15;
            }
            set {
                if ((this._M15 != value)) {
                    this._M15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT15", DbType="Int")]
        public System.Nullable<int> VT15 {
            get {
                return this._VT15;
            }
            set {
                if ((this._VT15 != value)) {
                    this._VT15 = value;
                }
            }
        }
        
        /// <summary>
        /// Comparison with an int literal works by promotion. C16 == 2 compares against 2m and is
        /// true when C16 holds 2.00m, because the comparison ignores scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C16", DbType="Money")]
        public System.Nullable<decimal> C16 {
            get {
                return this._C16;
            }
            set {
                if ((this._C16 != value)) {
                    this._C16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U16", DbType="Money")]
        public System.Nullable<decimal> U16 {
            get {
                return this._U16;
            }
            set {
                if ((this._U16 != value)) {
                    this._U16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P16", DbType="Money")]
        public System.Nullable<decimal> P16 {
            get {
                return this._P16;
            }
            set {
                if ((this._P16 != value)) {
                    this._P16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M16", DbType="NVarChar(15)")]
        public string M16 {
            get {
                return this._M16;
            }
            set {
                if ((this._M16 != value)) {
                    this._M16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT16", DbType="Int")]
        public System.Nullable<int> VT16 {
            get {
                return this._VT16;
            }
            set {
                if ((this._VT16 != value)) {
                    this._VT16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C17", DbType="Money")]
        public System.Nullable<decimal> C17 {
            get {
                return this._C17;
            }
            set {
                if ((this._C17 != value)) {
                    this._C17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U17", DbType="Money")]
        public System.Nullable<decimal> U17 {
            get {
                return this._U17;
            }
            set {
                if ((this._U17 != value)) {
                    this._U17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P17", DbType="Money")]
        public System.Nullable<decimal> P17 {
            get {
                return this._P17;
            }
            set {
                if ((this._P17 != value)) {
                    this._P17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M17", DbType="NVarChar(15)")]
        public string M17 {
            get {
                return this._M17;
            }
            set {
                if ((this._M17 != value)) {
                    this._M17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT17", DbType="Int")]
        public System.Nullable<int> VT17 {
            get {
                return this._VT17;
            }
            set {
                if ((this._VT17 != value)) {
                    this._VT17 = value;
                }
            }
        }
        
        /// <summary>
        /// Math.Round on a decimal uses round-half-to-even by default. Math.Round(C18.Value) turns
        /// 2.5m into 2m and 3.5m into 4m, while MidpointRounding.AwayFromZero gives 3m for 2.5m.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C18", DbType="Money")]
        public System.Nullable<decimal> C18 {
            get {
                return this._C18;
            }
            set {
                if ((this._C18 != value)) {
                    this._C18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U18", DbType="Money")]
        public System.Nullable<decimal> U18 {
            get {
                return this._U18;
            }
            set {
                if ((this._U18 != value)) {
                    this._U18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P18", DbType="Money")]
        public System.Nullable<decimal> P18 {
            get {
                return this._P18;
            }
            set {
                if ((this._P18 != value)) {
                    this._P18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M18", DbType="NVarChar(15)")]
        public string M18 {
            get {
                return this._M18;
            }
            set {
                if ((this._M18 != value)) {
                    this._M18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT18", DbType="Int")]
        public System.Nullable<int> VT18 {
            get {
                return this._VT18;
            }
            set {
                if ((this._VT18 != value)) {
                    this._VT18 = value;
                }
            }
        }
        
        /// <summary>
        /// Summing the 28 C values of one row, each within money's range, stays far below decimal's
        /// maximum of about 7.9 × 10^28. Decimal overflow throws OverflowException instead of
        /// wrapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C19", DbType="Money")]
        public System.Nullable<decimal> C19 {
            get {
                return this._C19;
            }
            set {
                if ((this._C19 != value)) {
                    this._C19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U19", DbType="Money")]
        public System.Nullable<decimal> U19 {
            get {
                return this._U19;
            }
            set {
                if ((this._U19 != value)) {
                    this._U19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P19", DbType="Money")]
        public System.Nullable<decimal> P19 {
            get {
                return this._P19;
            }
            set {
                if ((this._P19 != value)) {
                    this._P19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M19", DbType="NVarChar(15)")]
        public string M19 {
            get {
                return this._M19;
            }
            set {
                if ((this._M19 != value)) {
                    this._M19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT19", DbType="Int")]
        public System.Nullable<int> VT19 {
            get {
                return this._VT19;
            }
            set {
                if ((this._VT19 != value)) {
                    this._VT19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C20", DbType="Money")]
        public System.Nullable<decimal> C20 {
            get {
                return this._C20;
            }
            set {
                if ((this._C20 != value)) {
                    this._C20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U20", DbType="Money")]
        public System.Nullable<decimal> U20 {
            get {
                return this._U20;
            }
            set {
                if ((this._U20 != value)) {
                    this._U20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P20", DbType="Money")]
        public System.Nullable<decimal> P20 {
            get {
                return this._P20;
            }
            set {
                if ((this._P20 != value)) {
                    this._P20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M20", DbType="NVarChar(15)")]
        public string M20 {
            get {
                return this._M20;
            }
            set {
                if ((this._M20 != value)) {
                    this._M20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT20", DbType="Int")]
        public System.Nullable<int> VT20 {
            get {
                return this._VT20;
            }
            set {
                if ((this._VT20 != value)) {
                    this._VT20 = value;
                }
            }
        }
        
        /// <summary>
        /// Enumerable.Sum over decimal? values skips nulls, so summing C21 across rows holding 2m,
        /// null and 3m gives 5m. Max returns null only when no row has a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C21", DbType="Money")]
        public System.Nullable<decimal> C21 {
            get {
                return this._C21;
            }
            set {
                if ((this._C21 != value)) {
                    this._C21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U21", DbType="Money")]
        public System.Nullable<decimal> U21 {
            get {
                return this._U21;
            }
            set {
                if ((this._U21 != value)) {
                    this._U21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P21", DbType="Money")]
        public System.Nullable<decimal> P21 {
            get {
                return this._P21;
            }
            set {
                if ((this._P21 != value)) {
                    this._P21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M21", DbType="NVarChar(15)")]
        public string M21 {
            get {
                return this._M21;
            }
            set {
                if ((this._M21 != value)) {
                    this._M21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT21", DbType="Int")]
        public System.Nullable<int> VT21 {
            get {
                return this._VT21;
            }
            set {
                if ((this._VT21 != value)) {
                    this._VT21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C22", DbType="Money")]
        public System.Nullable<decimal> C22 {
            get {
                return this._C22;
            }
            set {
                if ((this._C22 != value)) {
                    this._C22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U22", DbType="Money")]
        public System.Nullable<decimal> U22 {
            get {
                return this._U22;
            }
            set {
                if ((this._U22 != value)) {
                    this._U22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P22", DbType="Money")]
        public System.Nullable<decimal> P22 {
            get {
                return this._P22;
            }
            set {
                if ((this._P22 != value)) {
                    this._P22 = value;
                }
            }
        }
        
        /// <summary>
        /// Concatenation treats null as empty, so "Code " + M22 is "Code " when M22 is null.
        /// M22.Length, however, throws NullReferenceException, so a length check needs a null test
        /// first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M22", DbType="NVarChar(15)")]
        public string M22 {
            get {
                return this._M22;
            }
            set {
                if ((this._M22 != value)) {
                    this._M22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT22", DbType="Int")]
        public System.Nullable<int> VT22 {
            get {
                return this._VT22;
            }
            set {
                if ((this._VT22 != value)) {
                    this._VT22 = value;
                }
            }
        }
        
        /// <summary>
        /// GetValueOrDefault(-1m) supplies a fallback chosen by the caller, such as -1m for an
        /// unset C23, which helps when 0 is itself a meaningful amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C23", DbType="Money")]
        public System.Nullable<decimal> C23 {
            get {
                return this._C23;
            }
            set {
                if ((this._C23 != value)) {
                    this._C23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U23", DbType="Money")]
        public System.Nullable<decimal> U23 {
            get {
                return this._U23;
            }
            set {
                if ((this._U23 != value)) {
                    this._U23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P23", DbType="Money")]
        public System.Nullable<decimal> P23 {
            get {
                return this._P23;
            }
            set {
                if ((this._P23 != value)) {
                    this._P23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M23", DbType="NVarChar(15)")]
        public string M23 {
            get {
                return this._M23;
            }
            set {
                if ((this._M23 != value)) {
                    this._M23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT23", DbType="Int")]
        public System.Nullable<int> VT23 {
            get {
                return this._VT23;
            }
            set {
                if ((this._VT23 != value)) {
                    this._VT23 = value;
                }
            }
        }
        
        /// <summary>
        /// Ordering ignores scale too. C24.Value.CompareTo(2.00m) returns 0 when C24 holds 2m,
        /// which matches the equality the setter uses.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C24", DbType="Money")]
        public System.Nullable<decimal> C24 {
            get {
                return this._C24;
            }
            set {
                if ((this._C24 != value)) {
                    this._C24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U24", DbType="Money")]
        public System.Nullable<decimal> U24 {
            get {
                return this._U24;
            }
            set {
                if ((this._U24 != value)) {
                    this._U24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P24", DbType="Money")]
        public System.Nullable<decimal> P24 {
            get {
                return this._P24;
            }
            set {
                if ((this._P24 != value)) {
                    this._P24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M24", DbType="NVarChar(15)")]
        public string M24 {
            get {
                return this._M24;
            }
            set {
                if ((this._M24 != value)) {
                    this._M24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT24", DbType="Int")]
        public System.Nullable<int> VT24 {
            get {
                return this._VT24;
            }
            set {
                if ((this._VT24 != value)) {
                    this._VT24 = value;
                }
            }
        }
        
        /// <summary>
        /// The getter returns the stored value unchanged, so scale survives: after C25 = 1.2300m,
        /// reading C25 gives 1.2300m, which formats as "1.2300".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C25", DbType="Money")]
        public System.Nullable<decimal> C25 {
            get {
                return this._C25;
            }
            set {
                if ((this._C25 != value)) {
                    this._C25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U25", DbType="Money")]
        public System.Nullable<decimal> U25 {
            get {
                return this._U25;
            }
            set {
                if ((this._U25 != value)) {
                    this._U25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P25", DbType="Money")]
        public System.Nullable<decimal> P25 {
            get {
                return this._P25;
            }
            set {
                if ((this._P25 != value)) {
                    this._P25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M25", DbType="NVarChar(15)")]
        public string M25 {
            get {
                return this._M25;
            }
            set {
                if ((this._M25 != value)) {
                    this._M25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT25", DbType="Int")]
        public System.Nullable<int> VT25 {
            get {
                return this._VT25;
            }
            set {
                if ((this._VT25 != value)) {
                    this._VT25 = value;
                }
            }
        }
        
        /// <summary>
        /// Converting to int truncates toward zero. (int)C26.Value turns 2.7m into 2 and -2.7m into
        /// -2, and a value beyond the range of int throws OverflowException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C26", DbType="Money")]
        public System.Nullable<decimal> C26 {
            get {
                return this._C26;
            }
            set {
                if ((this._C26 != value)) {
                    this._C26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U26", DbType="Money")]
        public System.Nullable<decimal> U26 {
            get {
                return this._U26;
            }
            set {
                if ((this._U26 != value)) {
                    this._U26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P26", DbType="Money")]
        public System.Nullable<decimal> P26 {
            get {
                return this._P26;
            }
            set {
                if ((this._P26 != value)) {
                    this._P26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M26", DbType="NVarChar(15)")]
        public string M26 {
            get {
                return this._M26;
            }
            set {
                if ((this._M26 != value)) {
                    this._M26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT26", DbType="Int")]
        public System.Nullable<int> VT26 {
            get {
                return this._VT26;
            }
            set {
                if ((this._VT26 != value)) {
                    this._VT26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C27", DbType="Money")]
        public System.Nullable<decimal> C27 {
            get {
                return this._C27;
            }
            set {
                if ((this._C27 != value)) {
                    this._C27 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U27", DbType="Money")]
        public System.Nullable<decimal> U27 {
            get {
                return this._U27;
            }
            set {
                if ((this._U27 != value)) {
                    this._U27 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P27", DbType="Money")]
        public System.Nullable<decimal> P27 {
            get {
                return this._P27;
            }
            set {
                if ((this._P27 != value)) {
                    this._P27 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M27", DbType="NVarChar(15)")]
        public string M27 {
            get {
                return this._M27;
            }
            set {
                if ((this._M27 != value)) {
                    this._M27 = value;
                }
            }
        }
        
        /// <summary>
        /// A lifted == against a constant never matches null. VT27 == 0 is false when VT27 is null,
        /// so a filter for zero does not pick up unset rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT27", DbType="Int")]
        public System.Nullable<int> VT27 {
            get {
                return this._VT27;
            }
            set {
                if ((this._VT27 != value)) {
                    this._VT27 = value;
                }
            }
        }
        
        /// <summary>
        /// Last numbered group. Its five properties end the pattern that began with C1, and the
        /// Week columns that follow use the same Money mapping without an index.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C28", DbType="Money")]
        public System.Nullable<decimal> C28 {
            get {
                return this._C28;
            }
            set {
                if ((this._C28 != value)) {
                    this._C28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U28", DbType="Money")]
        public System.Nullable<decimal> U28 {
            get {
                return this._U28;
            }
            set {
                if ((this._U28 != value)) {
                    this._U28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P28", DbType="Money")]
        public System.Nullable<decimal> P28 {
            get {
                return this._P28;
            }
            set {
                if ((this._P28 != value)) {
                    this._P28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M28", DbType="NVarChar(15)")]
        public string M28 {
            get {
                return this._M28;
            }
            set {
                if ((this._M28 != value)) {
                    this._M28 = value;
                }
            }
        }
        
        /// <summary>
        /// Adding a group 29 would need five new fields, five properties with matching Storage
        /// strings and a new tooltip member, because nothing here is built from a group count at
        /// run time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT28", DbType="Int")]
        public System.Nullable<int> VT28 {
            get {
                return this._VT28;
            }
            set {
                if ((this._VT28 != value)) {
                    this._VT28 = value;
                }
            }
        }
        
        /// <summary>
        /// Bound by name to the column CWeek. Assigning C1 through C28 on an instance leaves CWeek
        /// unchanged, because no setter touches any field but its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CWeek", DbType="Money")]
        public System.Nullable<decimal> CWeek {
            get {
                return this._CWeek;
            }
            set {
                if ((this._CWeek != value)) {
                    this._CWeek = value;
                }
            }
        }
        
        /// <summary>
        /// UWeek and PWeek, like CWeek, are independent Money columns. Either can be null even when
        /// every indexed U or P value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UWeek", DbType="Money")]
        public System.Nullable<decimal> UWeek {
            get {
                return this._UWeek;
            }
            set {
                if ((this._UWeek != value)) {
                    this._UWeek = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWeek", DbType="Money")]
        public System.Nullable<decimal> PWeek {
            get {
                return this._PWeek;
            }
            set {
                if ((this._PWeek != value)) {
                    this._PWeek = value;
                }
            }
        }
        
        /// <summary>
        /// Tooltip text is returned exactly as the row or a caller supplied it. No trimming,
        /// escaping or formatting happens here, so display code receives the raw string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip1", DbType="NVarChar(255)")]
        public string ToolTip1 {
            get {
                return this._ToolTip1;
            }
            set {
                if ((this._ToolTip1 != value)) {
                    this._ToolTip1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip2", DbType="NVarChar(255)")]
        public string ToolTip2 {
            get {
                return this._ToolTip2;
            }
            set {
                if ((this._ToolTip2 != value)) {
                    this._ToolTip2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip3", DbType="NVarChar(255)")]
        public string ToolTip3 {
            get {
                return this._ToolTip3;
            }
            set {
                if ((this._ToolTip3 != value)) {
                    this._ToolTip3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip4", DbType="NVarChar(255)")]
        public string ToolTip4 {
            get {
                return this._ToolTip4;
            }
            set {
                if ((this._ToolTip4 != value)) {
                    this._ToolTip4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip5", DbType="NVarChar(255)")]
        public string ToolTip5 {
            get {
                return this._ToolTip5;
            }
            set {
                if ((this._ToolTip5 != value)) {
                    this._ToolTip5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip6", DbType="NVarChar(255)")]
        public string ToolTip6 {
            get {
                return this._ToolTip6;
            }
            set {
                if ((this._ToolTip6 != value)) {
                    this._ToolTip6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip7", DbType="NVarChar(255)")]
        public string ToolTip7 {
            get {
                return this._ToolTip7;
            }
            set {
                if ((this._ToolTip7 != value)) {
                    this._ToolTip7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip8", DbType="NVarChar(255)")]
        public string ToolTip8 {
            get {
                return this._ToolTip8;
            }
            set {
                if ((this._ToolTip8 != value)) {
                    this._ToolTip8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip9", DbType="NVarChar(255)")]
        public string ToolTip9 {
            get {
                return this._ToolTip9;
            }
            set {
                if ((this._ToolTip9 != value)) {
                    this._ToolTip9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip10", DbType="NVarChar(255)")]
        public string ToolTip10 {
            get {
                return this._ToolTip10;
            }
            set {
                if ((this._ToolTip10 != value)) {
                    this._ToolTip10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip11", DbType="NVarChar(255)")]
        public string ToolTip11 {
            get {
                return this._ToolTip11;
            }
            set {
                if ((this._ToolTip11 != value)) {
                    this._ToolTip11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip12", DbType="NVarChar(255)")]
        public string ToolTip12 {
            get {
                return this._ToolTip12;
            }
            set {
                if ((this._ToolTip12 != value)) {
                    this._ToolTip12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip13", DbType="NVarChar(255)")]
        public string ToolTip13 {
            get {
                return this._ToolTip13;
            }
            set {
                if ((this._ToolTip13 != value)) {
                    this._ToolTip13 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip14", DbType="NVarChar(255)")]
        public string ToolTip14 {
            get {
                return this._ToolTip14;
            }
            set {
                if ((this._ToolTip14 != value)) {
                    this._ToolTip14 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip15", DbType="NVarChar(255)")]
        public string ToolTip15 {
            get {
                return this._ToolTip15;
            }
            set {
                if ((this._ToolTip15 != value)) {
                    this._ToolTip15 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip16", DbType="NVarChar(255)")]
        public string ToolTip16 {
            get {
                return this._ToolTip16;
            }
            set {
                if ((this._ToolTip16 != value)) {
                    this._ToolTip16 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip17", DbType="NVarChar(255)")]
        public string ToolTip17 {
            get {
                return this._ToolTip17;
            }
            set {
                if ((this._ToolTip17 != value)) {
                    this._ToolTip17 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip18", DbType="NVarChar(255)")]
        public string ToolTip18 {
            get {
                return this._ToolTip18;
            }
            set {
                if ((this._ToolTip18 != value)) {
                    this._ToolTip18 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip19", DbType="NVarChar(255)")]
        public string ToolTip19 {
            get {
                return this._ToolTip19;
            }
            set {
                if ((this._ToolTip19 != value)) {
                    this._ToolTip19 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip20", DbType="NVarChar(255)")]
        public string ToolTip20 {
            get {
                return this._ToolTip20;
            }
            set {
                if ((this._ToolTip20 != value)) {
                    this._ToolTip20 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip21", DbType="NVarChar(255)")]
        public string ToolTip21 {
            get {
                return this._ToolTip21;
            }
            set {
                if ((this._ToolTip21 != value)) {
                    this._ToolTip21 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip22", DbType="NVarChar(255)")]
        public string ToolTip22 {
            get {
                return this._ToolTip22;
            }
            set {
                if ((this._ToolTip22 != value)) {
                    this._ToolTip22 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip23", DbType="NVarChar(255)")]
        public string ToolTip23 {
            get {
                return this._ToolTip23;
            }
            set {
                if ((this._ToolTip23 != value)) {
                    this._ToolTip23 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip24", DbType="NVarChar(255)")]
        public string ToolTip24 {
            get {
                return this._ToolTip24;
            }
            set {
                if ((this._ToolTip24 != value)) {
                    this._ToolTip24 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip25", DbType="NVarChar(255)")]
        public string ToolTip25 {
            get {
                return this._ToolTip25;
            }
            set {
                if ((this._ToolTip25 != value)) {
                    this._ToolTip25 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip26", DbType="NVarChar(255)")]
        public string ToolTip26 {
            get {
                return this._ToolTip26;
            }
            set {
                if ((this._ToolTip26 != value)) {
                    this._ToolTip26 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip27", DbType="NVarChar(255)")]
        public string ToolTip27 {
            get {
                return this._ToolTip27;
            }
            set {
                if ((this._ToolTip27 != value)) {
                    this._ToolTip27 = value;
                }
            }
        }
        
        /// <summary>
        /// Last tooltip column. A tooltip may be null for a group whose numbers are set, and the
        /// reverse can also occur, because the class checks neither case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip28", DbType="NVarChar(255)")]
        public string ToolTip28 {
            get {
                return this._ToolTip28;
            }
            set {
                if ((this._ToolTip28 != value)) {
                    this._ToolTip28 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursNotAlloced", DbType="Money")]
        public System.Nullable<decimal> HoursNotAlloced {
            get {
                return this._HoursNotAlloced;
            }
            set {
                if ((this._HoursNotAlloced != value)) {
                    this._HoursNotAlloced = value;
                }
            }
        }
        
        /// <summary>
        /// Column Icon, bound by property name. A null Icon reaches consumers as null, and an empty
        /// string stays distinct from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="nvarchar(17)")]
        public string Icon {
            get {
                return this._Icon;
            }
            set {
                if ((this._Icon != value)) {
                    this._Icon = value;
                }
            }
        }
        
        /// <summary>
        /// The only tooltip-named string with no index, and the one with the narrowest declared
        /// width, nvarchar(14). As with every string here, the setter applies no width limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleToolTip", DbType="nvarchar(14)")]
        public string ScheduleToolTip {
            get {
                return this._ScheduleToolTip;
            }
            set {
                if ((this._ScheduleToolTip != value)) {
                    this._ScheduleToolTip = value;
                }
            }
        }
        
        /// <summary>
        /// Only the property names in this class matter. MetadataTypeAttribute copies the
        /// attributes placed on ResourceId here onto the ResourceId property of the outer class,
        /// and the object type declared here is ignored. The class is never filled with row data.
        /// </summary>
        internal sealed class ScheduleWeekListResources_New4WeekResultMetaData {
            /// <summary>
            /// Marks ResourceId as the entity key, which WCF RIA Services requires on every entity
            /// type a domain service exposes. Renaming ResourceId in one class but not the other
            /// detaches the key. Identity is taken from ResourceId alone, so rows with equal
            /// ResourceId values count as the same entity.
            /// </summary>
            [KeyAttribute()]
            public object ResourceId { get; set; }
        }
    }
}

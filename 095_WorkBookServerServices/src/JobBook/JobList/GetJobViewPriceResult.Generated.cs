/*
 * Holds one row of a query result that combines job, customer, company, manager and price data,
 * and describes how that row is shown in a grid. LINQ to SQL fills an instance through the
 * parameterless constructor. It then writes each result column into the private field named by the
 * Storage value of that property's ColumnAttribute. Callers read the data back through plain
 * get/set properties, which keep no state beyond their own fields and raise no change
 * notifications. Presentation attributes sit apart in the nested metadata class, which
 * MetadataTypeAttribute links to this type by matching property names.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Common;
    using System.ComponentModel;
    using System;

    #region Metadata
/// <summary>
/// MetadataTypeAttribute makes DataAnnotations-aware consumers read attributes declared on
/// GetJobViewPriceResultMetadata as if they were declared on the same-named properties here, so
/// display rules can change without touching the column mappings.
/// </summary>
[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobViewPriceResult.GetJobViewPriceResultMetadata))]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public class GetJobViewPriceResult
    {
        #region Private Fields
        
        /// <summary>
        /// Every field below is the Storage target of one mapped column; LINQ to SQL assigns these
        /// fields directly when it materializes a row, so the property setters run only when other
        /// code assigns a value.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
        
        private short _CustTypeId;
        
        private int _JobID;
        
        private string _JobName;
        
        private int _JobStatusID;
        
        private bool _IsBillable;
        
        /// <summary>
        /// Nullable because the mapped DbType omits NOT NULL; by contrast _JobEndDate is a plain
        /// DateTime, so a NULL in that column could not be held by this row.
        /// </summary>
        private System.Nullable<System.DateTime> _JobDeliveryDate;
        
        private System.DateTime _JobEndDate;
        
        private int _CompID;
        
        private string _CompInitial;
        
        /// <summary>
        /// The currency id may be absent (nullable), and the matching code text in _JobCurrencyCode
        /// is also nullable; nothing here keeps the two consistent.
        /// </summary>
        private System.Nullable<int> _CurrencyID;
        
        private string _JobCurrencyCode;
        
        private int _ProjectManagerEmpId;
        
        private string _ProjectManagerEmpIni;
        
        private string _ProjectAccontEmpIni;
        
        /// <summary>
        /// A second int manager id, mapped to its own NOT NULL column; no code here ties its value
        /// to _ProjectManagerEmpId.
        /// </summary>
        private int _ProjectManagerEmpId1;

        private string _ProjectManagerEmpName;
        
        /// <summary>
        /// The price-related fields from here through _PriceResponsibleEmpIni are all nullable in
        /// their mappings, so a row whose price columns come back NULL still materializes, with
        /// null in each of them.
        /// </summary>
        private System.Nullable<int> _PriceId;
        
        private string _PriceTitle;
        
        private System.Nullable<decimal> _ProbabilityPercent;
        
        private System.Nullable<int> _PriceResponsibleEmpId;
        
        private string _PriceResponsibleEmpIni;

        /// <summary>
        /// A non-nullable int code whose readable text is carried separately in _StatDescr
        /// (NVarChar(1000), nullable).
        /// </summary>
        private int _Stat;
        
        private string _StatDescr;
        
        private string _CurrencyCode;
        
        /// <summary>
        /// The four amount fields are nullable decimals mapped to columns with different scales (2,
        /// 8 and 6 decimal places, plus SQL Money), so equal-looking values may differ in their
        /// trailing digits.
        /// </summary>
        private System.Nullable<decimal> _AmtGrs;
        
        private System.Nullable<decimal> _AmtGP;
        
        private System.Nullable<decimal> _AmtCM;
        
        private System.Nullable<decimal> _WeightedAmtGrs;
        
        private string _JobTypeName;
        
        /// <summary>
        /// Stored as an int, not a bool, because its column is declared Int NOT NULL.
        /// </summary>
        private int _QuoteRequired;
        
        
        #endregion
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create result objects; the
        /// fields keep their defaults (0, null, DateTime.MinValue) until the mapped columns are
        /// written.
        /// </summary>
        public GetJobViewPriceResult()
        {
        }

        /// <summary>
        /// Mapped to a NOT NULL Int column; a database NULL here cannot be stored in the int field.
        /// CustId has no entry in the metadata class, so it carries none of the grid attributes
        /// declared there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // Each setter follows the same guard pattern: it assigns only when the new value
                // differs. Because no event or notification follows, the guard has no visible
                // effect beyond skipping a same-value write.
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL. The setter itself still
        /// accepts null, and string != compares by value, so setting "ACME" over "ACME" does
        /// nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
        }
        
        /// <summary>
        /// SmallInt maps to short, so values are limited to -32768..32767; like CustId, this
        /// property has no metadata entry.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this._CustTypeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this._JobName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this._JobStatusID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this._IsBillable = value;
                }
            }
        }
        
        /// <summary>
        /// The only nullable DateTime among the job dates; a job with no delivery date yields null
        /// here rather than a default date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDeliveryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> JobDeliveryDate
        {
            get
            {
                return this._JobDeliveryDate;
            }
            set
            {
                // For Nullable<T> the != operator is lifted: null != null is false, so no write
                // occurs; null != 2024-01-01 is true, so the value is stored; equal non-null dates
                // skip the write.
                if ((this._JobDeliveryDate != value))
                {
                    this._JobDeliveryDate = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL in the mapping and a non-nullable DateTime in code; an unset instance holds
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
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
                    this._CompID = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(6) is only mapping information; nothing in the setter checks the length, so a
        /// longer string is stored unchanged in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this._CompInitial = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int compared with the lifted != operator, with the same rules as
        /// JobDeliveryDate: null to null is no change, and null to 5 is a change.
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
                    this._CurrencyID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCurrencyCode", DbType="NVarChar(10)")]
        public string JobCurrencyCode
        {
            get
            {
                return this._JobCurrencyCode;
            }
            set
            {
                if ((this._JobCurrencyCode != value))
                {
                    this._JobCurrencyCode = value;
                }
            }
        }
        
        /// <summary>
        /// Mapped to a NOT NULL column; the initials and display name for a manager come from
        /// separate columns (ProjectManagerEmpIni, ProjectManagerEmpName).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this._ProjectManagerEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpIni", DbType="NVarChar(50)")]
        public string ProjectManagerEmpIni
        {
            get
            {
                return this._ProjectManagerEmpIni;
            }
            set
            {
                if ((this._ProjectManagerEmpIni != value))
                {
                    this._ProjectManagerEmpIni = value;
                }
            }
        }
        
        /// <summary>
        /// Mapped to its own nullable NVarChar(50) column; the metadata class gives it the
        /// account-manager initials header key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectAccontEmpIni", DbType="NVarChar(50)")]
        public string ProjectAccontEmpIni
        {
            get
            {
                return this._ProjectAccontEmpIni;
            }
            set
            {
                if ((this._ProjectAccontEmpIni != value))
                {
                    this._ProjectAccontEmpIni = value;
                }
            }
        }
        
        /// <summary>
        /// Separate NOT NULL int column alongside ProjectManagerEmpId; both are hidden in the grid
        /// metadata and are read independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId1", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId1
        {
            get
            {
                return this._ProjectManagerEmpId1;
            }
            set
            {
                if ((this._ProjectManagerEmpId1 != value))
                {
                    this._ProjectManagerEmpId1 = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false on a string column, like CustName and JobName; the setter accepts null
        /// anyway, so the rule holds only for values read from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._ProjectManagerEmpName;
            }
            set
            {
                if ((this._ProjectManagerEmpName != value))
                {
                    this._ProjectManagerEmpName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int")]
        public System.Nullable<int> PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                if ((this._PriceId != value))
                {
                    this._PriceId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
        public string PriceTitle
        {
            get
            {
                return this._PriceTitle;
            }
            set
            {
                if ((this._PriceTitle != value))
                {
                    this._PriceTitle = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two decimal places, so a database value of 75.5 arrives as 75.50m;
        /// the metadata class marks this property as a progress-bar column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProbabilityPercent", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ProbabilityPercent
        {
            get
            {
                return this._ProbabilityPercent;
            }
            set
            {
                if ((this._ProbabilityPercent != value))
                {
                    this._ProbabilityPercent = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceResponsibleEmpId", DbType="Int")]
        public System.Nullable<int> PriceResponsibleEmpId
        {
            get
            {
                return this._PriceResponsibleEmpId;
            }
            set
            {
                if ((this._PriceResponsibleEmpId != value))
                {
                    this._PriceResponsibleEmpId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceResponsibleEmpIni", DbType="NVarChar(50)")]
        public string PriceResponsibleEmpIni
        {
            get
            {
                return this._PriceResponsibleEmpIni;
            }
            set
            {
                if ((this._PriceResponsibleEmpIni != value))
                {
                    this._PriceResponsibleEmpIni = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so an unset instance reads as 0; its text counterpart is StatDescr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this._Stat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatDescr", DbType="NVarChar(1000)")]
        public string StatDescr
        {
            get
            {
                return this._StatDescr;
            }
            set
            {
                if ((this._StatDescr != value))
                {
                    this._StatDescr = value;
                }
            }
        }
        
        /// <summary>
        /// A second currency code (NVarChar(20)) besides JobCurrencyCode (NVarChar(10)); the
        /// metadata headers label this one as the display currency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(20)")]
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
                    this._CurrencyCode = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Decimal(38,2) can hold values larger than System.Decimal (about 7.9 × 10^28); such a
        /// value cannot be converted into this nullable decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Decimal(38,2)")]
        public System.Nullable<decimal> AmtGrs
        {
            get
            {
                return this._AmtGrs;
            }
            set
            {
                if ((this._AmtGrs != value))
                {
                    this._AmtGrs = value;
                }
            }
        }
        
        /// <summary>
        /// Scale 8 gives the gross-profit amount more fractional digits than AmtGrs; System.Decimal
        /// keeps them, as long as the whole value stays within its 28–29 significant digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(38,8)")]
        public System.Nullable<decimal> AmtGP
        {
            get
            {
                return this._AmtGP;
            }
            set
            {
                if ((this._AmtGP != value))
                {
                    this._AmtGP = value;
                }
            }
        }
        
        /// <summary>
        /// Scale 6, a different precision again from AmtGrs and AmtGP; comparisons between these
        /// amounts should allow for that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCM", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> AmtCM
        {
            get
            {
                return this._AmtCM;
            }
            set
            {
                if ((this._AmtCM != value))
                {
                    this._AmtCM = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Money keeps four decimal places, so a weighted amount such as 1234.5678 round-trips
        /// exactly into decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightedAmtGrs", DbType="Money")]
        public System.Nullable<decimal> WeightedAmtGrs
        {
            get
            {
                return this._WeightedAmtGrs;
            }
            set
            {
                if ((this._WeightedAmtGrs != value))
                {
                    this._WeightedAmtGrs = value;
                }
            }
        }
        
        /// <summary>
        /// The DbType is written in lower case and without NOT NULL, so the column is treated as
        /// nullable and JobTypeName may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeName", DbType="nvarchar(255)")]
        public string JobTypeName
        {
            get
            {
                return this._JobTypeName;
            }
            set
            {
                if ((this._JobTypeName != value))
                {
                    this._JobTypeName = value;
                }
            }
        }
        
        /// <summary>
        /// The last mapped column; it is an int rather than a bool, so any integer the database
        /// returns is kept as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteRequired", DbType="Int NOT NULL")]
        public int QuoteRequired
        {
            get
            {
                return this._QuoteRequired;
            }
            set
            {
                if ((this._QuoteRequired != value))
                {
                    this._QuoteRequired = value;
                }
            }
        }

        /// <summary>
        /// Exists only so that MetadataTypeAttribute can read attributes from it. Its properties
        /// are typed object because only their names and attributes matter; each name must match a
        /// property of the outer class exactly, or its attributes are not applied.
        /// </summary>
        internal sealed class GetJobViewPriceResultMetadata
        {

            /// <summary>
            /// The private constructor prevents instances; the type is only inspected for
            /// attributes.
            /// </summary>
            private GetJobViewPriceResultMetadata()
            {
            }
            
            /// <summary>
            /// Display index 0 puts the job status column first; it is the only entry with a header
            /// style, a template column name and a fixed "SizeToHeader" width with resizing turned
            /// off.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
            [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
            [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", CanUserResize=false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
            [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
            public object JobStatusID { get; set; }

            /// <summary>
            /// The customer name gets an "auto" width that users may resize but that is capped at
            /// 250; the header text is given as a resource key, not literal text.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            public object CustName { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            public object JobID { get; set; }

            /// <summary>
            /// StringLengthAttribute(255) matches the NVarChar(255) mapping of JobName, so
            /// annotation-based validation and the column agree on the limit.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=350D)]
            [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            public object JobName { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
            public object IsBillable { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
            public object JobDeliveryDate { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            public object JobEndDate { get; set; }

            /// <summary>
            /// The company id is marked ColumnVisible(false) while its readable counterpart
            /// CompInitial, at index 8, has no such marker; the same id/text pairing repeats for
            /// currency, managers, price and status.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID2")]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
            public object CompID { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            public object CompInitial { get; set; }

            /// <summary>
            /// Hidden id column at index 9; JobCurrencyCode, at index 10, is the visible text for
            /// the same currency.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CURRENCYID")]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
            public object CurrencyID { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBCURRENCY")]
            public object JobCurrencyCode { get; set; }

            /// <summary>
            /// Hidden manager id at index 11; the initials at index 12 and the full name at index
            /// 15 carry the readable manager data.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
            public object ProjectManagerEmpId { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGERINITIALS")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
            public object ProjectManagerEmpIni { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACCOUNTMANAGERINITIALS")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
            public object ProjectAccontEmpIni { get; set; }

            /// <summary>
            /// Hidden second manager id at index 14; its header key differs from index 11 only by
            /// the trailing 1.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID1")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
            public object ProjectManagerEmpId1 { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER2")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
            public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// KeyAttribute marks PriceId as the key at the DataAnnotations level only; its LINQ to
            /// SQL ColumnAttribute sets no primary key, and its mapped type is nullable.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEID")]
            [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
            public object PriceId { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEQUOTETITLE")]
            public object PriceTitle { get; set; }

            /// <summary>
            /// The probability percentage is the only entry marked ProgressBarColumn; the
            /// underlying value is a Decimal(18,2) and may be null.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ProgressBarColumn]
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROBABILITYPERCENT")]
            public object ProbabilityPercent { get; set; }

            /// <summary>
            /// Hidden id at index 19, paired with the responsible person's initials at index 20.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICERESPONSIBLEEMPID")]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19)]
            public object PriceResponsibleEmpId { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEQUOTERESPONSIBLE")]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(20)]
            public object PriceResponsibleEmpIni { get; set; }

            /// <summary>
            /// The numeric status code is hidden at index 21, and StatDescr at index 22 shows its
            /// text under the status header.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STAT")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(21)]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            public object Stat { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STATUS")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(22)]
            public object StatDescr { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(23)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DISPALYCURRENCY")]
            public object CurrencyCode { get; set; }

            /// <summary>
            /// The gross amount is marked DecimalColumn, as are the three amount columns that
            /// follow.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_GROSSAMOUNT")]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(24)]
            public object AmtGrs { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(25)]
            public object AmtGP { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CONTRIBUTIONMARGINAMOUNT")]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(26)]
            public object AmtCM { get; set; }

            /// <summary>
            /// The weighted gross amount (SQL Money) sits at index 27, right after the other three
            /// amounts, so the four amount columns appear side by side.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_WEIGHTEDGROSSAMOUNT")]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(27)]
            public object WeightedAmtGrs { get; set; }

            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBTYPE")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(28)]
            public object JobTypeName { get; set; }

            /// <summary>
            /// QuoteRequired holds the highest display index, 29; indexes 0–29 are each used once,
            /// so a new grid column would take 30 to keep the sequence without gaps or clashes.
            /// </summary>
            [System.ComponentModel.ReadOnlyAttribute(true)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_QUOTEREQUIRED")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(29)]
            public object QuoteRequired { get; set; }
        }

    }
    #endregion
}

/*
 * Holds one row of a job listing that pairs customer, job, manager, company and currency
 * identifiers with estimated, used, invoiced, cost and profit figures. LINQ to SQL fills each
 * instance through the Column mappings, writing straight into the private fields named by Storage.
 * The nested metadata class carries display attributes that MetadataType attaches to the
 * same-named properties of the outer class. No property derives one value from another, so every
 * figure arrives already computed by the query that produced the row.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// A plain data row with no change notification or dirty tracking. MetadataType points at the
    /// nested class below, and the data-annotations machinery merges that class's attributes onto
    /// this type's properties by matching property names.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobViewEconomyResult.GetJobViewEconomyResultMetadata))]
    public class GetJobViewEconomyResult
    {
        /// <summary>
        /// Each backing field is the Storage target of a Column attribute. LINQ to SQL writes these
        /// fields directly when it materializes a row, so the setter code never runs during a query
        /// load. Renaming a field without also changing its Storage string breaks the mapping at
        /// runtime.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
		
		/// <summary>
		/// short matches the SQL SmallInt column, which ranges from -32768 to 32767; widening only
		/// this field to int would leave it out of step with the mapped column type.
		/// </summary>
		private short _CustTypeId;
        
        private int _JobId;
        
        private string _JobName;
        
        /// <summary>
        /// Nullable because the Int column allows NULL; HasValue is false when the row carries no
        /// job currency id.
        /// </summary>
        private Nullable<int> _JobCurrencyID;
        
        private string _JobCurrencyCode;
        
        private int _JobStatusID;
        
        private bool _IsBillable;
        
        /// <summary>
        /// Non-nullable to match the NOT NULL column; on an instance built without a query it stays
        /// at DateTime.MinValue.
        /// </summary>
        private System.DateTime _JobEndDate;
        
        private int _ProjectManagerEmpId;
        
        private string _ProjectManagerEmpName;
        
        private int _CompId;
        
        private string _CompInitial;
        
        private string _CurrencyCode;
        
        private Nullable<decimal> _EstHrs;
        
        private Nullable<decimal> _EstAmt;
        
        private Nullable<decimal> _ExpTimeHrs;
        
        private Nullable<decimal> _ExpExtTotalCost;
        
        private Nullable<decimal> _ExpTotalSale;
        
        private Nullable<decimal> _InvAmt;
        
        private Nullable<decimal> _JobGP;
        
        private Nullable<decimal> _JobCM;
        
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor, because it creates the object first
        /// and then fills the fields from the row.
        /// </summary>
        public GetJobViewEconomyResult()
        {
        }
        
        /// <summary>
        /// For value-type columns, NOT NULL in DbType together with a non-nullable CLR type is
        /// enough; CanBeNull is spelled out only on the string columns.
        /// </summary>
        [Column(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // The inequality check only skips a write of an identical value. With no
                // notification or tracking attached, removing it would change nothing a caller can
                // observe; every setter below follows the same pattern.
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false records the NOT NULL constraint for the mapping; the in-memory string
        /// can still be set to null by a caller.
        /// </summary>
        [Column(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string from
                // another source is skipped.
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
        }
		
		[Column(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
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
        
        [Column(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }
        
        [Column(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        
        [Column(Storage="_JobCurrencyID", DbType="Int")]
        public Nullable<int> JobCurrencyID
        {
            get
            {
                return this._JobCurrencyID;
            }
            set
            {
                // Lifted != on Nullable<int>: null against null counts as equal and is skipped,
                // while null against 5 counts as unequal and writes 5.
                if ((this._JobCurrencyID != value))
                {
                    this._JobCurrencyID = value;
                }
            }
        }
        
        [Column(Storage="_JobCurrencyCode", DbType="NVarChar(10)")]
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
        
        [Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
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
        
        [Column(Storage="_IsBillable", DbType="Bit NOT NULL")]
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
        
        [Column(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind, so a UTC and a local value
                // with the same ticks count as equal and the write is skipped.
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
                }
            }
        }

        [Column(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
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
        
        [Column(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
                    this._CompId = value;
                }
            }
        }
        
        [Column(Storage="_CompInitial", DbType="NVarChar(6)")]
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
        
        [Column(Storage="_CurrencyCode", DbType="NVarChar(20)")]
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
        /// SQL Money keeps four decimal places, so an hour count such as 7.5 comes back as 7.5000.
        /// The same limit applies to every Money-mapped figure here.
        /// </summary>
        [Column(Storage="_EstHrs", DbType="Money")]
        public Nullable<decimal> EstHrs
        {
            get
            {
                return this._EstHrs;
            }
            set
            {
                if ((this._EstHrs != value))
                {
                    this._EstHrs = value;
                }
            }
        }
        
        [Column(Storage="_EstAmt", DbType="Money")]
        public Nullable<decimal> EstAmt
        {
            get
            {
                return this._EstAmt;
            }
            set
            {
                if ((this._EstAmt != value))
                {
                    this._EstAmt = value;
                }
            }
        }
        
        [Column(Storage="_ExpTimeHrs", DbType="Money")]
        public Nullable<decimal> ExpTimeHrs
        {
            get
            {
                return this._ExpTimeHrs;
            }
            set
            {
                if ((this._ExpTimeHrs != value))
                {
                    this._ExpTimeHrs = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(38,8) keeps eight decimal places, unlike the four of the Money columns, so this
        /// value can carry finer fractions than the other amounts.
        /// </summary>
        [Column(Storage="_ExpExtTotalCost", DbType="Decimal(38,8)")]
        public Nullable<decimal> ExpExtTotalCost
        {
            get
            {
                return this._ExpExtTotalCost;
            }
            set
            {
                if ((this._ExpExtTotalCost != value))
                {
                    this._ExpExtTotalCost = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(38,6) keeps six decimal places; the value still lands in a .NET decimal like the
        /// other figures.
        /// </summary>
        [Column(Storage="_ExpTotalSale", DbType="Decimal(38,6)")]
        public Nullable<decimal> ExpTotalSale
        {
            get
            {
                return this._ExpTotalSale;
            }
            set
            {
                if ((this._ExpTotalSale != value))
                {
                    this._ExpTotalSale = value;
                }
            }
        }

        [Column(Storage = "_InvAmt", DbType = "Money")]
        public Nullable<decimal> InvAmt
        {
            get
            {
                return this._InvAmt;
            }
            set
            {
                if ((this._InvAmt != value))
                {
                    this._InvAmt = value;
                }
            }
        }
        
        [Column(Storage="_JobGP", DbType="Money")]
        public Nullable<decimal> JobGP
        {
            get
            {
                return this._JobGP;
            }
            set
            {
                if ((this._JobGP != value))
                {
                    this._JobGP = value;
                }
            }
        }
        
        [Column(Storage="_JobCM", DbType="Money")]
        public Nullable<decimal> JobCM
        {
            get
            {
                return this._JobCM;
            }
            set
            {
                if ((this._JobCM != value))
                {
                    this._JobCM = value;
                }
            }
        }
        
        /// <summary>
        /// Never instantiated, which is why its constructor is private; only its attributes are
        /// read. The property types are object because matching to the outer class goes by name
        /// alone, so each name here must equal an outer property name exactly. CustId, CustTypeId,
        /// JobCurrencyID, ProjectManagerEmpId and CompId have no entry, so they get no column
        /// attributes from this class.
        /// </summary>
        internal sealed class GetJobViewEconomyResultMetadata
        {
            
            private GetJobViewEconomyResultMetadata()
            {
            }
            
            /// <summary>
            /// Display index 0 puts the status first. The column is declared through a header style
            /// and a template name rather than a ColumnHeader string, and users cannot resize its
            /// width.
            /// </summary>
            [ColumnHeaderStyle("JobStatusHeader")]
            [TemplateColumn("JobStatusTemplate")]
            [ColumnDisplayIndex(0)]
            [ColumnWidth("SizeToHeader", CanUserResize = false)]      
            [Editable(true)]
            [ReadOnly(true)]
            public object JobStatusID { get; set; }
			
            /// <summary>
            /// Auto width is capped at 250, narrower than the 350 cap on most later columns, which
            /// keeps long customer names from widening the grid.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [ColumnDisplayIndex(1)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 250d)]
            public object CustName { get; set; }
            
            /// <summary>
            /// Through MetadataType, Key marks the outer JobId as the row's identity, so two rows
            /// in one result with the same JobId are treated as the same entity.
            /// </summary>
            [Key()]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [ColumnDisplayIndex(2)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            public object JobId { get; set; }
            
            /// <summary>
            /// StringLength(255) matches the NVarChar(255) column of JobName; this is the only
            /// length rule in the class.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            [ColumnDisplayIndex(3)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [StringLength(255)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object JobName { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_JOBCURRENCY")]
            [ColumnDisplayIndex(4)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object JobCurrencyCode { get; set; }
            
            /// <summary>
            /// The bool IsBillable is shown through CheckBoxColumn, while the other columns here
            /// use text headers only.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
            [ColumnDisplayIndex(5)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [CheckBoxColumn()]         
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object IsBillable { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            [ColumnDisplayIndex(6)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object JobEndDate { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
            [ColumnDisplayIndex(7)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object ProjectManagerEmpName { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ColumnDisplayIndex(8)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object CompInitial { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_DISPLAYCURRENCY")]
            [ColumnDisplayIndex(9)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object CurrencyCode { get; set; }
            
            /// <summary>
            /// N2 is the .NET standard numeric format with two decimals and group separators; under
            /// an English culture 1234.5 hours reads as 1,234.50.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_QUOTEHOURS")]
            [ColumnDisplayIndex(10)]
            [ColumnTextWrap(false)]
            [DecimalColumn(StringFormat="N2")]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object EstHrs { get; set; }
            
            /// <summary>
            /// DecimalColumn is given no StringFormat, so the used hours take whatever default that
            /// attribute defines rather than the explicit N2 of the quoted hours beside it.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_USEDHOURS")]
            [ColumnDisplayIndex(11)]
            [ColumnTextWrap(false)]
            [DecimalColumn()]
            [ReadOnly(true)]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object ExpTimeHrs { get; set; }
            
            /// <summary>
            /// N0 drops all decimals and rounds; under an English culture 1234.56 reads as 1,235.
            /// Every amount column from here to the end uses the same format.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_QUOTEAMOUNT")]
            [ColumnDisplayIndex(12)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object EstAmt { get; set; }
            
            /// <summary>
            /// Display order follows ColumnDisplayIndex, not declaration order. ExpTotalSale
            /// appears at 13 and ExpExtTotalCost at 15, with InvAmt between them, even though the
            /// outer class declares ExpExtTotalCost before ExpTotalSale.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_EXPENDITURESTOTALCOST")]
            [ColumnDisplayIndex(13)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object ExpTotalSale { get; set; }
            
            [ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT")]
            [ColumnDisplayIndex(14)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object InvAmt { get; set; }
            
            /// <summary>
            /// Maps to the Decimal(38,8) column, but N0 formatting hides its eight stored decimals
            /// in the grid.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PURCHASESTOTALCOST")]
            [ColumnDisplayIndex(15)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object ExpExtTotalCost { get; set; }

			/// <summary>
			/// The gross profit figure arrives from the query in the Money column JobGP; no code
			/// here computes it.
			/// </summary>
			[ColumnHeader("IDS_COLUMNHEADER_GROSSPROFIT")]
            [ColumnDisplayIndex(16)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object JobGP { get; set; }

			/// <summary>
			/// Index 17 is the last of the 18 contiguous indices from 0, so a new column added
			/// after it should take 18 to avoid sharing a position.
			/// </summary>
			[ColumnHeader("IDS_COLUMNHEADER_CONTRIBUTIONMARGIN")]
            [ColumnDisplayIndex(17)]
            [ColumnTextWrap(false)]
            [ReadOnly(true)]
            [DecimalColumn(StringFormat="N0")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
            public object JobCM { get; set; }
        }
    }
}

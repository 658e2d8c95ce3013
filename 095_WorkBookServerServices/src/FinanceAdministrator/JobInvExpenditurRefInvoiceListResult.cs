/*
 * Holds one row of a twelve-column list result that LINQ to SQL fills from a database query. Each
 * public property is tied to a column by its ColumnAttribute, and materialization writes straight
 * into the private field named in Storage. The nested metadata class, linked by MetadataType,
 * carries per-column attributes (header text, display index, visibility, read-only, key) that are
 * matched to the row properties by name. The setters assign only when the value differs and raise
 * no change events, so the object is a plain data carrier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    // The MetadataTypeAttribute identifies JobInvExpenditurRefInvoiceListResultMetadata as the class
    // that carries additional metadata for the JobInvExpenditurRefInvoiceListResult class.
    [MetadataType(typeof(JobInvExpenditurRefInvoiceListResult.JobInvExpenditurRefInvoiceListResultMetadata))]
    [GridDefaultVisibility(false)]
    public class JobInvExpenditurRefInvoiceListResult
    {
        /// <summary>
        /// These backing fields are the Storage targets of the mappings below, so a query sets them
        /// directly and the setters run only when other code assigns a property.
        /// </summary>
        private int _JobInvExpId;

        private string _ExpTypeText;

        private string _RefSourceName;

        /// <summary>
        /// Nullable because the DateTime column allows NULL, so a NULL in the result arrives as
        /// null rather than as a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _RefRegDate;

        private System.Nullable<int> _AID;

        private System.Nullable<int> _TaskId;

        private string _TaskDescription;

        private string _ExpDescr;

        /// <summary>
        /// Quantity and Amount are nullable decimals for nullable columns, so a NULL quantity stays
        /// null and is not turned into zero.
        /// </summary>
        private System.Nullable<decimal> _Quantity;

        private System.Nullable<decimal> _Amount;

        /// <summary>
        /// Color is the only bool here and is non-nullable, matching its Bit NOT NULL column.
        /// </summary>
        private bool _Color;

        private string _InvoiceStatus;

        /// <summary>
        /// The NOT NULL key column maps to a plain int. The setter's comparison skips the write
        /// when the value is unchanged, which has no further effect because nothing is notified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvExpId", DbType="Int NOT NULL")]
        public int JobInvExpId
        {
            get
            {
                return this._JobInvExpId;
            }
            set
            {
                if ((this._JobInvExpId != value))
                {
                    this._JobInvExpId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpTypeText", DbType="NVarChar(128)")]
        public string ExpTypeText
        {
            get
            {
                return this._ExpTypeText;
            }
            set
            {
                if ((this._ExpTypeText != value))
                {
                    this._ExpTypeText = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefSourceName", DbType="NVarChar(255)")]
        public string RefSourceName
        {
            get
            {
                return this._RefSourceName;
            }
            set
            {
                if ((this._RefSourceName != value))
                {
                    this._RefSourceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRegDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RefRegDate
        {
            get
            {
                return this._RefRegDate;
            }
            set
            {
                // This uses the lifted comparison on Nullable: null against null counts as equal
                // and skips the write, while null against a date counts as different and assigns.
                if ((this._RefRegDate != value))
                {
                    this._RefRegDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
        public System.Nullable<int> AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this._AID = value;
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
                    this._TaskId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescription", DbType="NVarChar(MAX)")]
        public string TaskDescription
        {
            get
            {
                return this._TaskDescription;
            }
            set
            {
                if ((this._TaskDescription != value))
                {
                    this._TaskDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpDescr", DbType="NVarChar(255)")]
        public string ExpDescr
        {
            get
            {
                return this._ExpDescr;
            }
            set
            {
                if ((this._ExpDescr != value))
                {
                    this._ExpDescr = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,4) keeps four fractional digits, so a quantity of 1.5 is held by the column
        /// as 1.5000; Amount below uses Decimal(20,2) with two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if ((this._Quantity != value))
                {
                    this._Quantity = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(20,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this._Amount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="Bit NOT NULL")]
        public bool Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                if ((this._Color != value))
                {
                    this._Color = value;
                }
            }
        }

        /// <summary>
        /// This is the only mapping given CanBeNull=false, which tells LINQ to SQL this column
        /// never yields NULL, in line with its nvarchar(12) NOT NULL type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceStatus", DbType="nvarchar(12) NOT NULL", CanBeNull=false)]
        public string InvoiceStatus
        {
            get
            {
                return this._InvoiceStatus;
            }
            set
            {
                if ((this._InvoiceStatus != value))
                {
                    this._InvoiceStatus = value;
                }
            }
        }

        // This class allows you to attach custom attributes to properties
        // of the JobInvExpenditurRefInvoiceListResult class.
        //
        // For example, the following marks the Xyz property as a
        // required property and specifies the format for valid values:
        //    [Required]
        //    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        //    [StringLength(32)]
        //    public string Xyz { get; set; }
        internal sealed class JobInvExpenditurRefInvoiceListResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private JobInvExpenditurRefInvoiceListResultMetadata()
            {
            }

            /// <summary>
            /// Metadata properties are typed object because only their names and attributes matter;
            /// each name has to match a row property exactly, or its attributes attach to nothing.
            /// JobInvExpId carries Key and ColumnVisible(false), so it identifies the row without a
            /// visible column setting.
            /// </summary>
            [ColumnHeader("JobInvExpId")]
            [Key]
            [ColumnVisible(false)]
	    [ReadOnly(true)]
            public object JobInvExpId { get; set; }

            /// <summary>
            /// ReadOnly(true) is set on every listed column, and the display indexes run 0, 1, then
            /// 3 through 10.
            /// </summary>
            [ColumnHeader("Type")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public object ExpTypeText { get; set; }

            [ColumnHeader("Source")]
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public object RefSourceName { get; set; }

            
            [ReadOnly(true)]
            [ColumnHeader("Entry Date")]
            [ColumnDisplayIndex(3)]
            public object RefRegDate { get; set; }

            /// <summary>
            /// AID is listed by its raw nullable number. TaskId has no entry in this class, and the
            /// task column here is TaskDescription.
            /// </summary>
            [ReadOnly(true)]
            [ColumnHeader("Activity")]
            [ColumnDisplayIndex(4)]
            public object AID { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("Task")]
            [ColumnDisplayIndex(5)]
            public object TaskDescription { get; set; }

            /// <summary>
            /// Description is the only column given ColumnWidth("Auto"); none of the others carries
            /// a width attribute.
            /// </summary>
            [ColumnHeader("Description")]
            [ColumnWidth("Auto")]
            [ColumnDisplayIndex(6)]
	    [ReadOnly(true)]
            public object ExpDescr { get; set; }

            [ColumnHeader("Quantity")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(7)]
            public object Quantity { get; set; }

            [ColumnHeader("Amount")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(8)]
            public object Amount { get; set; }

            [ColumnHeader("Color")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(9)]
            public object Color { get; set; }

            /// <summary>
            /// InvoiceStatus has the highest display index, 10, so it comes after Color at 9.
            /// </summary>
            [ColumnHeader("Status")]
            [ColumnDisplayIndex(10)]
            [ReadOnly(true)]
            public object InvoiceStatus { get; set; }
        }
        
    }
}

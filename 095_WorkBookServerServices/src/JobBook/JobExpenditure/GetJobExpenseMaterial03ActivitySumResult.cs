/*
 * Defines the row type for a LINQ to SQL result that pairs a JobID, an AID and its ActTxt with a
 * currency code and cost and sale totals. LINQ to SQL fills the private fields named in each
 * Column Storage value. The properties expose those fields through setters that write only changed
 * values. The nested metadata class, linked by MetadataType, orders the six members 0 to 5, marks
 * all of them read-only, sets ColumnVisible(false) on JobID and AID, and makes ActTxt, JobID and
 * AID together the Key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial03ActivitySumResult
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseMaterial03ActivitySumResultMetadata))]
    public class GetJobExpenseMaterial03ActivitySumResult
    {
        /// <summary>
        /// LINQ to SQL writes these backing fields directly through the Storage names, so renaming
        /// one requires changing its Column attribute too.
        /// </summary>
        private Nullable<int> _JobID;
        private Nullable<int> _AID;
        private string _ActTxt;
        private string _CurrencyCode;
        private Nullable<decimal> _CostTotal;
        private Nullable<decimal> _SaleTotal;

        public GetJobExpenseMaterial03ActivitySumResult()
        {
        }

        [Column(Storage = "_JobID", DbType = "Int")]
        public Nullable<int> JobID
        {
            get { return this._JobID; }
            set
            {
                if (this._JobID != value)
                {
                    this._JobID = value;
                }
            }
        }

        /// <summary>
        /// AID and JobID are nullable ints, so either may be null in a row even though both are key
        /// members.
        /// </summary>
        [Column(Storage = "_AID", DbType = "Int")]
        public Nullable<int> AID
        {
            get { return this._AID; }
            set
            {
                if (this._AID != value)
                {
                    this._AID = value;
                }
            }
        }

        /// <summary>
        /// ActTxt is NVarChar(MAX) text with no declared length, and it may be null.
        /// </summary>
        [Column(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get { return this._ActTxt; }
            set
            {
                if (this._ActTxt != value)
                {
                    this._ActTxt = value;
                }
            }
        }

        [Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get { return this._CurrencyCode; }
            set
            {
                if (this._CurrencyCode != value)
                {
                    this._CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// The totals are Decimal(38,6). Equality ignores scale, so 10.25 set over a stored
        /// 10.250000 compares equal and is not written.
        /// </summary>
        [Column(Storage = "_CostTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> CostTotal
        {
            get { return this._CostTotal; }
            set
            {
                if (this._CostTotal != value)
                {
                    this._CostTotal = value;
                }
            }
        }

        [Column(Storage = "_SaleTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> SaleTotal
        {
            get { return this._SaleTotal; }
            set
            {
                if (this._SaleTotal != value)
                {
                    this._SaleTotal = value;
                }
            }
        }

        /// <summary>
        /// This is a metadata-only class whose members match the row's properties by name; the
        /// Object types play no part in the match.
        /// </summary>
        internal sealed class GetJobExpenseMaterial03ActivitySumResultMetadata
        {
            /// <summary>
            /// Three members carry Key: ActTxt, JobID and AID. A row is therefore identified by the
            /// combination of all three, not by ActTxt alone.
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
            [ReadOnly(true)]
            [Key]
            public Object ActTxt { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            /// <summary>
            /// CostTotal and SaleTotal are the only members marked DecimalColumn.
            /// </summary>
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object CostTotal { get; set; }

            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object SaleTotal { get; set; }

            /// <summary>
            /// JobID and AID take the last indices, 4 and 5, after the text, currency and total
            /// columns.
            /// </summary>
            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [Key]
            public Object JobID { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_AID23")]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [Key]
            public Object AID { get; set; }

            /// <summary>
            /// The private constructor prevents instances; only the attributes are read.
            /// </summary>
            private GetJobExpenseMaterial03ActivitySumResultMetadata()
            {
            }
        }
    }
}

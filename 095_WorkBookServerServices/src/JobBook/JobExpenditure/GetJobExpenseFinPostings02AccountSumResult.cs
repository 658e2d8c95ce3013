/*
 * Defines the row type for a LINQ to SQL query result that holds company, account and currency
 * columns plus three Decimal(38,2) amounts. LINQ to SQL fills each instance by writing straight
 * into the private fields named in each Column attribute's Storage value. The public properties
 * then hand those fields out. The nested metadata class is linked through MetadataType, so the
 * display-order, header, visibility, read-only and Key attributes declared on its same-named
 * properties apply to the row's properties. No member holds shared state or needs calls in any
 * particular order.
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
    /// WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseFinPostings02AccountSumResult
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseFinPostings02AccountSumResultMetadata))]
    public class GetJobExpenseFinPostings02AccountSumResult
    {
        /// <summary>
        /// Each field name must equal the Storage string in its Column attribute. LINQ to SQL
        /// assigns these fields directly, so renaming one without changing its Storage value breaks
        /// that column's mapping.
        /// </summary>
        private Nullable<int> _JobID;
        private int _CompId;
        private string _CompInitial;
        private string _AccountType;
        private string _AccNo;
        private string _AccDesc;
        private string _CurrencyCode;
        private Nullable<decimal> _AmountDebit;
        private Nullable<decimal> _AmountCredit;
        private Nullable<decimal> _Amount;
        private Nullable<long> _ID;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create a row before it writes
        /// the fields.
        /// </summary>
        public GetJobExpenseFinPostings02AccountSumResult()
        {
        }

        /// <summary>
        /// ID is a nullable BigInt. The metadata marks it Key and, unlike every other member here,
        /// gives it no display index, header or ReadOnly attribute.
        /// </summary>
        [Column(Storage = "_ID", DbType = "BigInt")]
        public Nullable<long> ID
        {
            get { return this._ID; }
            set
            {
                // The setter assigns only when the value differs, and no event or other side
                // effect follows either branch. For Nullable values, null equals null and null
                // differs from any number, so setting 7 over null writes 7.
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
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
        /// CompId is a plain int mapped to a NOT NULL column, so a row built in code starts at 0,
        /// and a null from the query cannot be stored in it.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if (this._CompId != value)
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(6) is only the declared column type; the setter checks no length, so a longer
        /// string set from code is kept as it is.
        /// </summary>
        [Column(Storage = "_CompInitial", DbType = "NVarChar(6)")]
        public string CompInitial
        {
            get { return this._CompInitial; }
            set
            {
                if (this._CompInitial != value)
                {
                    this._CompInitial = value;
                }
            }
        }

        /// <summary>
        /// AccountType is declared as NVarChar(1000) and is nullable, like CompInitial and
        /// CurrencyCode.
        /// </summary>
        [Column(Storage = "_AccountType", DbType = "NVarChar(1000)")]
        public string AccountType
        {
            get { return this._AccountType; }
            set
            {
                if (this._AccountType != value)
                {
                    this._AccountType = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false and the NOT NULL DbType tell LINQ to SQL that AccNo and AccDesc are
        /// non-nullable, but the property setters still accept null from code.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get { return this._AccNo; }
            set
            {
                if (this._AccNo != value)
                {
                    this._AccNo = value;
                }
            }
        }

        [Column(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get { return this._AccDesc; }
            set
            {
                if (this._AccDesc != value)
                {
                    this._AccDesc = value;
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
        /// The Decimal(38,2) amounts arrive with two decimal places. Decimal equality ignores
        /// scale, so setting 12.5 over a stored 12.50 compares equal and the stored 12.50 stays.
        /// </summary>
        [Column(Storage = "_AmountDebit", DbType = "Decimal(38,2)")]
        public Nullable<decimal> AmountDebit
        {
            get { return this._AmountDebit; }
            set
            {
                if (this._AmountDebit != value)
                {
                    this._AmountDebit = value;
                }
            }
        }

        [Column(Storage = "_AmountCredit", DbType = "Decimal(38,2)")]
        public Nullable<decimal> AmountCredit
        {
            get { return this._AmountCredit; }
            set
            {
                if (this._AmountCredit != value)
                {
                    this._AmountCredit = value;
                }
            }
        }

        /// <summary>
        /// Amount is filled from its own column like the debit and credit values; nothing in this
        /// class computes it from them.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Decimal(38,2)")]
        public Nullable<decimal> Amount
        {
            get { return this._Amount; }
            set
            {
                if (this._Amount != value)
                {
                    this._Amount = value;
                }
            }
        }

        /// <summary>
        /// This class holds attributes only. Its properties are matched to the row's properties by
        /// name, so their Object type plays no part, and renaming a row property without renaming
        /// its entry here drops that property's attributes.
        /// </summary>
        internal sealed class GetJobExpenseFinPostings02AccountSumResultMetadata
        {
            /// <summary>
            /// Display indices run 0 through 9 without a gap across the ten non-key members. JobID,
            /// CompId and AccountType also carry ColumnVisible(false).
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBID2")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object JobID { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object CompId { get; set; }

            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            public Object CompInitial { get; set; }

            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_ACCOUNTTYPE")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object AccountType { get; set; }

            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_ACCOUNTNO")]
            [ReadOnly(true)]
            public Object AccNo { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_ACCOUNT")]
            [ReadOnly(true)]
            public Object AccDesc { get; set; }

            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_CURRENCY")]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            /// <summary>
            /// The three amount members are the only ones here marked DecimalColumn.
            /// </summary>
            [ColumnDisplayIndex(7)]
            [ColumnHeader("IDS_COLUMNHEADER_DEBIT")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object AmountDebit { get; set; }

            [ColumnDisplayIndex(8)]
            [ColumnHeader("IDS_COLUMNHEADER_CREDIT")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object AmountCredit { get; set; }

            [ColumnDisplayIndex(9)]
            [ColumnHeader("IDS_COLUMNHEADER_AMOUNT")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object Amount { get; set; }

            /// <summary>
            /// The procedure's row number, the key the client keys its rows on.
            /// </summary>
            [Key]
            public Object ID { get; set; }

            /// <summary>
            /// The private constructor keeps the metadata class from being instantiated; only its
            /// attributes are read.
            /// </summary>
            private GetJobExpenseFinPostings02AccountSumResultMetadata()
            {
            }
        }
    }
}

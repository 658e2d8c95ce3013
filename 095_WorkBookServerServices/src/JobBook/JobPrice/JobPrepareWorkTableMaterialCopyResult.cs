/*
 * Holds one row of a LINQ to SQL query result, with each property mapped to a result column by its
 * Column attribute. Storage names the private field that backs each column, so the mapper can fill
 * fields directly when it builds an instance. The setters only compare and store: they do no
 * validation, raise no change events and compute nothing from other columns. The MetadataType
 * attribute attaches a nested companion class that marks ID as the key for code that reads
 * DataAnnotations metadata.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// The Column attributes below set no IsPrimaryKey, so the only key marking for this type is
    /// the Key attribute on the same-named ID property of the nested metadata class.
    /// </summary>
    [MetadataType(typeof(JobPrepareWorkTableMaterialCopyResult.JobPrepareWorkTableMaterialCopyResultMetaData))]
    public class JobPrepareWorkTableMaterialCopyResult
{
        #region Member
        /// <summary>
        /// Most fields are Nullable because their columns allow NULL, and null means the row
        /// returned NULL for that column.
        /// </summary>
        private Nullable<int> _PriceOrInvoiceId;
        
        /// <summary>
        /// Maps a SQL Bit, so it can be true, false or null.
        /// </summary>
        private Nullable<bool> _PriceOrInvoice;
        
        /// <summary>
        /// The column is NVarChar(10), but nothing here shortens or checks a longer string before
        /// it is stored.
        /// </summary>
        private string _CurrencyCode;
        
        /// <summary>
        /// This is the only field that is not nullable, which matches the Int NOT NULL column, and
        /// it stays 0 until a value is assigned.
        /// </summary>
        private int _ID;
        
        private Nullable<int> _PhsNo;
        
        private string _PhsName;
        
        private Nullable<int> _MatCalcId;
        
        private Nullable<int> _CurrencyId;
        
        private Nullable<int> _Aid;
        
        private Nullable<int> _LineNum;
        
        /// <summary>
        /// The NVarChar(2000) length is not enforced by this class.
        /// </summary>
        private string _Atxt;
        
        /// <summary>
        /// Every cost, sale, profit and hours field uses Decimal(28,16), which allows 12 digits
        /// before the point and 16 after it, so any stored value fits in a .NET decimal.
        /// </summary>
        private Nullable<decimal> _HrsTotal;
        
        private Nullable<decimal> _HrsCost;
        
        private Nullable<decimal> _HrsSale;
        
        private Nullable<decimal> _MatCost;
        
        private Nullable<decimal> _MatSale;
        
        private Nullable<decimal> _MatProfit;
        
        private Nullable<decimal> _ExtCost;
        
        private Nullable<decimal> _ExtSale;
        
        private Nullable<decimal> _ExtProfit;
        
        private Nullable<int> _IsOutput;
        
        #endregion

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor because it creates the object first and
        /// then fills the mapped fields for each row.
        /// </summary>
        public JobPrepareWorkTableMaterialCopyResult()
        {
        }

        /// <summary>
        /// Storage points to the backing field, so values from a query are written to
        /// _PriceOrInvoiceId directly rather than through the setter.
        /// </summary>
        [Column(Storage="_PriceOrInvoiceId", DbType="Int")]
        public Nullable<int> PriceOrInvoiceId
        {
            get
            {
                return this._PriceOrInvoiceId;
            }
            set
            {
                // This uses lifted nullable comparison: null against null counts as equal and
                // skips the store, while null against 5 counts as different and stores the value.
                if ((this._PriceOrInvoiceId != value))
                {
                    this._PriceOrInvoiceId = value;
                }
            }
        }
        
        [Column(Storage="_PriceOrInvoice", DbType="Bit")]
        public Nullable<bool> PriceOrInvoice
        {
            get
            {
                return this._PriceOrInvoice;
            }
            set
            {
                if ((this._PriceOrInvoice != value))
                {
                    this._PriceOrInvoice = value;
                }
            }
        }
        
        [Column(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                // String inequality compares content ordinally, so a different string instance
                // with the same characters is not stored.
                if ((this._CurrencyCode != value))
                {
                    this._CurrencyCode = value;
                }
            }
        }
        
        [Column(Storage="_ID", DbType="Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // A plain int compare, so assigning the current value, including the default 0,
                // has no effect.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        [Column(Storage="_PhsNo", DbType="Int")]
        public Nullable<int> PhsNo
        {
            get
            {
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
                    this._PhsNo = value;
                }
            }
        }
        
        [Column(Storage="_PhsName", DbType="NVarChar(255)")]
        public string PhsName
        {
            get
            {
                return this._PhsName;
            }
            set
            {
                if ((this._PhsName != value))
                {
                    this._PhsName = value;
                }
            }
        }
        
        [Column(Storage="_MatCalcId", DbType="Int")]
        public Nullable<int> MatCalcId
        {
            get
            {
                return this._MatCalcId;
            }
            set
            {
                if ((this._MatCalcId != value))
                {
                    this._MatCalcId = value;
                }
            }
        }
        
        [Column(Storage="_CurrencyId", DbType="Int")]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this._CurrencyId = value;
                }
            }
        }
        
        [Column(Storage="_Aid", DbType="Int")]
        public Nullable<int> Aid
        {
            get
            {
                return this._Aid;
            }
            set
            {
                if ((this._Aid != value))
                {
                    this._Aid = value;
                }
            }
        }
        
        [Column(Storage="_LineNum", DbType="Int")]
        public Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this._LineNum = value;
                }
            }
        }
        
        [Column(Storage="_Atxt", DbType="NVarChar(2000)")]
        public string Atxt
        {
            get
            {
                return this._Atxt;
            }
            set
            {
                if ((this._Atxt != value))
                {
                    this._Atxt = value;
                }
            }
        }
        
        [Column(Storage="_HrsTotal", DbType="Decimal(28,16)")]
        public Nullable<decimal> HrsTotal
        {
            get
            {
                return this._HrsTotal;
            }
            set
            {
                // Decimal equality ignores scale, so if 1.0 is stored and 1.00 is assigned they
                // compare equal, the store is skipped, and the field keeps the scale of 1.0.
                if ((this._HrsTotal != value))
                {
                    this._HrsTotal = value;
                }
            }
        }
        
        [Column(Storage="_HrsCost", DbType="Decimal(28,16)")]
        public Nullable<decimal> HrsCost
        {
            get
            {
                return this._HrsCost;
            }
            set
            {
                if ((this._HrsCost != value))
                {
                    this._HrsCost = value;
                }
            }
        }
        
        [Column(Storage="_HrsSale", DbType="Decimal(28,16)")]
        public Nullable<decimal> HrsSale
        {
            get
            {
                return this._HrsSale;
            }
            set
            {
                if ((this._HrsSale != value))
                {
                    this._HrsSale = value;
                }
            }
        }
        
        [Column(Storage="_MatCost", DbType="Decimal(28,16)")]
        public Nullable<decimal> MatCost
        {
            get
            {
                return this._MatCost;
            }
            set
            {
                if ((this._MatCost != value))
                {
                    this._MatCost = value;
                }
            }
        }
        
        [Column(Storage="_MatSale", DbType="Decimal(28,16)")]
        public Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this._MatSale = value;
                }
            }
        }
        
        /// <summary>
        /// The profit is kept exactly as supplied; it is not worked out from MatSale and MatCost.
        /// </summary>
        [Column(Storage="_MatProfit", DbType="Decimal(28,16)")]
        public Nullable<decimal> MatProfit
        {
            get
            {
                return this._MatProfit;
            }
            set
            {
                if ((this._MatProfit != value))
                {
                    this._MatProfit = value;
                }
            }
        }
        
        [Column(Storage="_ExtCost", DbType="Decimal(28,16)")]
        public Nullable<decimal> ExtCost
        {
            get
            {
                return this._ExtCost;
            }
            set
            {
                if ((this._ExtCost != value))
                {
                    this._ExtCost = value;
                }
            }
        }
        
        [Column(Storage="_ExtSale", DbType="Decimal(28,16)")]
        public Nullable<decimal> ExtSale
        {
            get
            {
                return this._ExtSale;
            }
            set
            {
                if ((this._ExtSale != value))
                {
                    this._ExtSale = value;
                }
            }
        }
        
        /// <summary>
        /// Like MatProfit, this value comes from the result row and is not derived from ExtSale and
        /// ExtCost.
        /// </summary>
        [Column(Storage="_ExtProfit", DbType="Decimal(28,16)")]
        public Nullable<decimal> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                if ((this._ExtProfit != value))
                {
                    this._ExtProfit = value;
                }
            }
        }
        
        /// <summary>
        /// This is an int column, not a Bit, so any integer or null can be stored and read back
        /// unchanged.
        /// </summary>
        [Column(Storage="_IsOutput", DbType="Int")]
        public Nullable<int> IsOutput
        {
            get
            {
                return this._IsOutput;
            }
            set
            {
                if ((this._IsOutput != value))
                {
                    this._IsOutput = value;
                }
            }
        }

        /// <summary>
        /// The metadata class is matched to this class by property name, so the type of its ID
        /// property does not matter, and nothing in this class creates an instance of it.
        /// </summary>
        internal sealed class JobPrepareWorkTableMaterialCopyResultMetaData
        {
            /// <summary>
            /// If the ID property is renamed on the outer class, this name must change with it or
            /// the Key marking no longer applies.
            /// </summary>
            [Key]
            public object ID { get; set; }
        }
    }
}

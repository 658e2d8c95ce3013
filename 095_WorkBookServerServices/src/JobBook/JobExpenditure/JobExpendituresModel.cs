/*
 * Holds the rows of several database queries as plain objects: job valuation summary lines,
 * material and time-entry cost and sale sums, job and customer pick lists for voucher moves, and
 * financial postings for a job. Each public property carries a LINQ to SQL ColumnAttribute whose
 * Storage names a private field, so the mapping writes column values straight into those fields
 * and callers read them back through the getters. Each class is paired through MetadataType with a
 * nested class whose same-named properties hold Data Annotations such as the [Key] that identifies
 * a row. Every instance is independent, with no shared or static state, and no property raises
 * change events.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	/// <summary>
	/// MetadataType attaches the attributes of the nested metadata class to this class's same-named
	/// properties, here only the [Key] on Id.
	/// </summary>
	[MetadataType(typeof(JobValuationSummaryDataSetResult.JobValuationSummaryDataSetResultMetaData))]
	public class JobValuationSummaryDataSetResult
	{
		
		/// <summary>
		/// Each backing field is named in its property's Storage setting; renaming a field without
		/// updating that string breaks the column mapping for it.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// The Nullable fields let a database NULL arrive as null rather than 0, so an absent
		/// valuation reference stays distinguishable from a zero one.
		/// </summary>
		private System.Nullable<int> _ValuationId;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private System.Nullable<int> _CostType;
		
		private string _CostTypeText;
		
		private System.Nullable<int> _CalcLevel;
		
		private System.Nullable<int> _CalcRefId;
		
		private string _RefText;
		
		private System.Nullable<int> _CurrencyId;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _OriginalSaleValue;
		
		private System.Nullable<decimal> _OldResidualValue;
		
		private System.Nullable<decimal> _ResidualValue;
		
		private System.Nullable<decimal> _Regulation;
		
		private System.Nullable<System.DateTime> _FirstRegDate;
		
		private System.Nullable<System.DateTime> _LastRegDate;
		
		private System.Nullable<decimal> _Units;
		
		private System.Nullable<decimal> _PreviousRegulated;
		
		private System.Nullable<decimal> _PreviousInvoiced;
		
		private System.Nullable<decimal> _PreviousSettled;
		
		private string _ValuationComment;

        /// <summary>
        /// Only the property names in this class matter, because attributes are matched to the
        /// outer class by name; the object type is ignored. Renaming Id in the outer class without
        /// renaming it here drops the key.
        /// </summary>
        internal sealed class JobValuationSummaryDataSetResultMetaData
        {
            /// <summary>
            /// Marks Id as the row's identity for anything that reads Data Annotations; two rows
            /// with the same Id are treated as the same key.
            /// </summary>
            [Key]
            public object Id { get; set; }
        }
		/// <summary>
		/// Sets nothing, so every field starts at its default (0 for Id, null for the rest) until
		/// the mapping or a caller fills it.
		/// </summary>
		public JobValuationSummaryDataSetResult()
		{
        }

        /// <summary>
        /// Int NOT NULL maps onto a non-nullable int; because Storage names the field, loading the
        /// column writes _Id directly and skips this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// No notification follows the assignment, so the inequality guard only skips
				// writing an equal value; removing it changes nothing observable.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationId", DbType="Int")]
		public System.Nullable<int> ValuationId
		{
			get
			{
				return this._ValuationId;
			}
			set
			{
				// Comparison uses lifted nullable semantics: null against null counts as equal and
				// skips, while null against 5 counts as unequal and assigns.
				if ((this._ValuationId != value))
				{
					this._ValuationId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this._ApprovalStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostType", DbType="Int")]
		public System.Nullable<int> CostType
		{
			get
			{
				return this._CostType;
			}
			set
			{
				if ((this._CostType != value))
				{
					this._CostType = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(250) length is a mapping description only; the setter accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTypeText", DbType="NVarChar(250)")]
		public string CostTypeText
		{
			get
			{
				return this._CostTypeText;
			}
			set
			{
				// String inequality compares content, not reference, so assigning an equal string
				// in a new instance leaves the stored one in place.
				if ((this._CostTypeText != value))
				{
					this._CostTypeText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcLevel", DbType="Int")]
		public System.Nullable<int> CalcLevel
		{
			get
			{
				return this._CalcLevel;
			}
			set
			{
				if ((this._CalcLevel != value))
				{
					this._CalcLevel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcRefId", DbType="Int")]
		public System.Nullable<int> CalcRefId
		{
			get
			{
				return this._CalcRefId;
			}
			set
			{
				if ((this._CalcRefId != value))
				{
					this._CalcRefId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefText", DbType="NVarChar(250)")]
		public string RefText
		{
			get
			{
				return this._RefText;
			}
			set
			{
				if ((this._RefText != value))
				{
					this._RefText = value;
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
					this._CurrencyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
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
		/// Decimal(28,2) keeps two fractional digits, so an amount such as 1500.75 fits exactly
		/// while 1500.755 needs rounding in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalSaleValue", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OriginalSaleValue
		{
			get
			{
				return this._OriginalSaleValue;
			}
			set
			{
				if ((this._OriginalSaleValue != value))
				{
					this._OriginalSaleValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldResidualValue", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> OldResidualValue
		{
			get
			{
				return this._OldResidualValue;
			}
			set
			{
				if ((this._OldResidualValue != value))
				{
					this._OldResidualValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualValue", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> ResidualValue
		{
			get
			{
				return this._ResidualValue;
			}
			set
			{
				if ((this._ResidualValue != value))
				{
					this._ResidualValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regulation", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> Regulation
		{
			get
			{
				return this._Regulation;
			}
			set
			{
				if ((this._Regulation != value))
				{
					this._Regulation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstRegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstRegDate
		{
			get
			{
				return this._FirstRegDate;
			}
			set
			{
				// DateTime comparison uses ticks only and ignores Kind, so assigning the same
				// instant marked Utc over a Local value keeps the old Kind.
				if ((this._FirstRegDate != value))
				{
					this._FirstRegDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastRegDate
		{
			get
			{
				return this._LastRegDate;
			}
			set
			{
				if ((this._LastRegDate != value))
				{
					this._LastRegDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this._Units = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousRegulated", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> PreviousRegulated
		{
			get
			{
				return this._PreviousRegulated;
			}
			set
			{
				if ((this._PreviousRegulated != value))
				{
					this._PreviousRegulated = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousInvoiced", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> PreviousInvoiced
		{
			get
			{
				return this._PreviousInvoiced;
			}
			set
			{
				if ((this._PreviousInvoiced != value))
				{
					this._PreviousInvoiced = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousSettled", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> PreviousSettled
		{
			get
			{
				return this._PreviousSettled;
			}
			set
			{
				if ((this._PreviousSettled != value))
				{
					this._PreviousSettled = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) is the only unbounded text column in this class; the others are limited to
		/// 10 or 250 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValuationComment", DbType="NVarChar(MAX)")]
		public string ValuationComment
		{
			get
			{
				return this._ValuationComment;
			}
			set
			{
				if ((this._ValuationComment != value))
				{
					this._ValuationComment = value;
				}
			}
		}
	}

	/// <summary>
	/// Holds one total per row: a cost sum and a sale sum with their currency code, keyed on Id
	/// like the valuation class.
	/// </summary>
	[MetadataType(typeof(GetJobExpenseMaterial00SumResult.GetJobExpenseMaterial00SumResultMetaData))]
	public class GetJobExpenseMaterial00SumResult
	{
		
		private int _Id;
		
		/// <summary>
		/// Described as NVarChar(20) here, twice the NVarChar(10) of the valuation class's currency
		/// code.
		/// </summary>
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _CostSum;
		
		private System.Nullable<decimal> _SaleSum;

        internal sealed class GetJobExpenseMaterial00SumResultMetaData
        {
            [Key]
            public object Id { get; set; }
        }
		public GetJobExpenseMaterial00SumResult()
		{
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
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
		/// Decimal(18,4) leaves 14 integer digits and 4 fractional ones, so a sum like 12345.6789
		/// keeps all four decimals, unlike the two-decimal columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this._CostSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this._SaleSum = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same shape as the material sum class with an extra RegHrsSum column; all three sums are
	/// nullable, so a row with no entries can carry null instead of 0.
	/// </summary>
	[MetadataType(typeof(GetJobExpenseTimeEntry00SumResult.GetJobExpenseTimeEntry00SumResultMetaData))]
	public class GetJobExpenseTimeEntry00SumResult
	{
		
		private int _Id;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _RegHrsSum;
		
		private System.Nullable<decimal> _CostSum;
		
		private System.Nullable<decimal> _SaleSum;

        internal sealed class GetJobExpenseTimeEntry00SumResultMetaData
        {
            [Key]
            public object Id { get; set; }
        }
		public GetJobExpenseTimeEntry00SumResult()
		{
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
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
		/// Uses the same Decimal(18,4) description as the money sums, giving hour totals four
		/// fractional digits, for example 7.5000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsSum", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> RegHrsSum
		{
			get
			{
				return this._RegHrsSum;
			}
			set
			{
				if ((this._RegHrsSum != value))
				{
					this._RegHrsSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this._CostSum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this._SaleSum = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A two-column pick-list row keyed on JobId rather than on a separate Id column.
	/// </summary>
	[MetadataType(typeof(GetVoucherMoveJobListResult.GetVoucherMoveJobListResultMetaData))]
	public class GetVoucherMoveJobListResult
	{
		
		private int _JobId;
		
		private string _JobText;

        internal sealed class GetVoucherMoveJobListResultMetaData
        {
            [Key]
            public object JobId { get; set; }
        }
		public GetVoucherMoveJobListResult()
		{
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this._JobText = value;
				}
			}
		}

        /// <summary>
        /// Lets anything that formats the row through ToString show the job text; when JobText is
        /// null the result is null too.
        /// </summary>
        public override string ToString()
        {
            return JobText;
        }
	}
	
	/// <summary>
	/// Customer counterpart of the job list row, keyed on CustId and displayed by name.
	/// </summary>
	[MetadataType(typeof(GetVoucherMoveCustomerListResult.GetVoucherMoveCustomerListResultMetaData))]
	public class GetVoucherMoveCustomerListResult
	{
		
		private int _CustId;
		
		private string _CustName;

        internal sealed class GetVoucherMoveCustomerListResultMetaData
        {
            [Key]
            public object CustId { get; set; }
        }
		public GetVoucherMoveCustomerListResult()
		{
        }

        /// <summary>
        /// Int NOT NULL, so a customer row always has a numeric id even when the name column is
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(500)")]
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
        /// Returns CustName unchanged, so a null name gives a null string rather than an empty one.
        /// </summary>
        public override string ToString()
        {
            return CustName;
        }
    }

    /// <summary>
    /// Posting rows carry both the outer grid attribute and per-column display attributes from the
    /// nested metadata class, and key on a nullable long ID instead of an int.
    /// </summary>
    [MetadataType(typeof(GetJobExpenseFinPostings01AllResult.GetJobExpenseFinPostings01AllResultMetadata))]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public class GetJobExpenseFinPostings01AllResult
    {
        /// <summary>
        /// JobId is nullable here while the company, account, journal and posting ids are plain
        /// ints described as NOT NULL.
        /// </summary>
        private System.Nullable<int> _JobId;

        private int _CompId;

        private string _CompInitial;

        private int _AccId;

        private string _AccNo;

        private string _AccDesc;

        /// <summary>
        /// The two dates are plain DateTime, so a NULL in either column cannot be held and must not
        /// reach these fields.
        /// </summary>
        private System.DateTime _PostDate;

        private System.DateTime _VouchDate;

        private string _VouchNo;

        private string _PostDescr;

        private string _CurrencyCode;

        private System.Nullable<decimal> _AmountDebit;

        private System.Nullable<decimal> _AmountCredit;

        /// <summary>
        /// Amount is the only non-nullable money field; the debit and credit parts may be null for
        /// a row.
        /// </summary>
        private decimal _Amount;

        private int _JournNo;

        private int _PostId;

        private System.Nullable<long> _ID;

        public GetJobExpenseFinPostings01AllResult()
        {
        }

        /// <summary>
        /// BigInt maps to long, so this key holds values beyond the int range used by the other
        /// classes' keys.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt")]
        public System.Nullable<long> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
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
                    this._CompId = value;
                }
            }
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this._AccId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to the mapping; the CLR string itself
        /// can still be set to null through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this._AccNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this._AccDesc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // DateTime inequality ignores Kind, so an equal tick count with a different Kind
                // leaves the stored value and its Kind untouched.
                if ((this._PostDate != value))
                {
                    this._PostDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime NOT NULL")]
        public System.DateTime VouchDate
        {
            get
            {
                return this._VouchDate;
            }
            set
            {
                if ((this._VouchDate != value))
                {
                    this._VouchDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this._VouchNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDescr", DbType="nvarchar(255)")]
        public string PostDescr
        {
            get
            {
                return this._PostDescr;
            }
            set
            {
                if ((this._PostDescr != value))
                {
                    this._PostDescr = value;
                }
            }
        }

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
        /// Debit and credit use Decimal(18,2), keeping two fractional digits as the valuation
        /// amounts do, not the four used by the sum classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDebit", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountDebit
        {
            get
            {
                return this._AmountDebit;
            }
            set
            {
                if ((this._AmountDebit != value))
                {
                    this._AmountDebit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCredit", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountCredit
        {
            get
            {
                return this._AmountCredit;
            }
            set
            {
                if ((this._AmountCredit != value))
                {
                    this._AmountCredit = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) NOT NULL matches the non-nullable decimal field, so loading a NULL here
        /// cannot be represented.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
        public decimal Amount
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this._JournNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int NOT NULL")]
        public int PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if ((this._PostId != value))
                {
                    this._PostId = value;
                }
            }
        }

        /// <summary>
        /// Besides the key, this metadata class gives every column a header resource key, a
        /// read-only flag and a display index; the indexes run 0 to 15 without gaps.
        /// </summary>
        internal sealed class GetJobExpenseFinPostings01AllResultMetadata
        {
            /// <summary>
            /// The private constructor keeps the class from being instantiated; its attributes are
            /// only read by reflection through MetadataType.
            /// </summary>
            private GetJobExpenseFinPostings01AllResultMetadata()
            {
            }

            /// <summary>
            /// One of four columns marked not visible, along with CompId, AccId and PostId; the id
            /// columns are hidden while the descriptive ones beside them stay shown.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
            public object JobId { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
            public object CompId { get; set; }

            /// <summary>
            /// The company initials take index 2, right after the hidden CompId, so the visible
            /// company column precedes the account columns.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
            public object CompInitial { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACCID")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
            public object AccId { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACCOUNTNO")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
            public object AccNo { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACCOUNT")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
            public object AccDesc { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CURRENCY")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
            public object CurrencyCode { get; set; }

            /// <summary>
            /// DecimalColumn marks exactly three columns: debit, credit and amount.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DEBIT")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            public object AmountDebit { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CREDIT")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            public object AmountCredit { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNT")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
            [WorkBook.Server.CustomAttributes.DecimalColumn]
            public object Amount { get; set; }

            /// <summary>
            /// Display order differs from the outer class's declaration order: PostDate is declared
            /// before CurrencyCode there but gets index 10 against 6.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
            public object PostDate { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_VOUCHERDATE")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
            public object VouchDate { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_VOUCHER")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
            public object VouchNo { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTINGTEXT")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
            public object PostDescr { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOURNALNUMBER")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
            public object JournNo { get; set; }

            /// <summary>
            /// PostId takes the last index, 15; ID has no display index or header, only the key.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTID")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
            public object PostId { get; set; }

            /// <summary>
            /// The procedure's row number, the key the client keys its rows on.
            /// </summary>
            [Key]
            public object ID { get; set; }
        }
    }
}

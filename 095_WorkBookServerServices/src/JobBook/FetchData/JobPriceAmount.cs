/*
 * Maps each row of dbo.JobPriceAmount to one object: job, price and customer keys, a price date
 * and status, net, gross, GP, CM and CR amounts at several precisions, regulation and CR limits,
 * currency values and two warning codes. Each property passes straight through to its private
 * field, and ColumnAttribute.Storage makes LINQ to SQL fill those fields directly when reading.
 * Nullability follows the column: NOT NULL columns use int, bool or DateTime, nullable ones use
 * Nullable, so in a freshly read row null means a database NULL.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// No column carries IsPrimaryKey, so LINQ to SQL has no identity for these rows and will not
	/// insert, update or delete them through a DataContext; reading works, and rows are not cached
	/// by identity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceAmount")]
	public class JobPriceAmount
	{	
		private int _JobID;
		
		private int _PriceId;
		
		/// <summary>
		/// PriceDate is a plain DateTime for a DateTime NOT NULL column; an object built in code
		/// holds DateTime.MinValue until a date is set.
		/// </summary>
		private System.DateTime _PriceDate;
		
		/// <summary>
		/// Stat, CustAccountableApprType, CurrencyID and CrWarning are NOT NULL ints, so 0 is both
		/// the default in code and a valid stored value, and nothing here tells the two apart.
		/// </summary>
		private int _Stat;
		
		/// <summary>
		/// The amount columns use different SQL scales: AmtNet, AmtGrs, AmtGrsCurr and
		/// ExtraSaleCurr keep 2 places; AmtGP and AmtGrsProbability keep 4; AmtGPProbability,
		/// AmtGPprc and AmtCR keep 6; AmtCMprc keeps 8 and AmtCM 10. So 12.3456 reads back
		/// unchanged from AmtGP, but a 2-place column would round it when storing.
		/// </summary>
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtGrs;
		
		private System.Nullable<decimal> _AmtGP;
		
		private System.Nullable<decimal> _AmtGrsProbability;
		
		private System.Nullable<decimal> _AmtGPProbability;
		
		private System.Nullable<decimal> _AmtGPprc;
		
		private System.Nullable<decimal> _AmtCM;
		
		private System.Nullable<decimal> _AmtCMprc;
		
		private System.Nullable<decimal> _AmtCR;
		
		/// <summary>
		/// AmtRegu and the limits MaxReguUp, MaxReguDown, MaxCr and MinCr use the SQL money type,
		/// which keeps four places and always fits within System.Decimal.
		/// </summary>
		private System.Nullable<decimal> _AmtRegu;
		
		private int _CustId;
		
		private int _CustAccountableApprType;
		
		/// <summary>
		/// CustAccountableEmpId is nullable while CustId is not, so a row can have a customer but
		/// no employee value, which reads as null.
		/// </summary>
		private System.Nullable<int> _CustAccountableEmpId;
		
		/// <summary>
		/// BlockIfDeviation maps a Bit NOT NULL column, so a read row always gives true or false,
		/// and false is also the default in code.
		/// </summary>
		private bool _BlockIfDeviation;
		
		private System.Nullable<decimal> _MaxReguUp;
		
		private System.Nullable<decimal> _MaxReguDown;
		
		private System.Nullable<decimal> _MaxCr;
		
		private System.Nullable<decimal> _MinCr;
		
		private System.Nullable<decimal> _AmtGrsCurr;
		
		private System.Nullable<decimal> _ExtraSaleCurr;
		
		private int _CurrencyID;
		
		/// <summary>
		/// ReguWarning can be null while CrWarning cannot, so readers of ReguWarning must handle
		/// null where CrWarning would simply be 0.
		/// </summary>
		private System.Nullable<int> _ReguWarning;
		
		private int _CrWarning;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an instance before it writes
		/// a row's fields.
		/// </summary>
		public JobPriceAmount()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime PriceDate
		{
			get
			{
				return this._PriceDate;
			}
			set
			{
				// DateTime != compares ticks only, so assigning the same instant with a different
				// Kind skips the write and the field keeps its old Kind.
				if ((this._PriceDate != value))
				{
					this._PriceDate = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				// Lifted decimal comparison: null to 100.00 writes, but 100.0 to 100.00 compares
				// equal and is skipped, so the field keeps the scale it already had.
				if ((this._AmtNet != value))
				{
					this._AmtNet = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(38,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrsProbability", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> AmtGrsProbability
		{
			get
			{
				return this._AmtGrsProbability;
			}
			set
			{
				if ((this._AmtGrsProbability != value))
				{
					this._AmtGrsProbability = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGPProbability", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> AmtGPProbability
		{
			get
			{
				return this._AmtGPProbability;
			}
			set
			{
				if ((this._AmtGPProbability != value))
				{
					this._AmtGPProbability = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGPprc", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> AmtGPprc
		{
			get
			{
				return this._AmtGPprc;
			}
			set
			{
				if ((this._AmtGPprc != value))
				{
					this._AmtGPprc = value;
				}
			}
		}
		
		/// <summary>
		/// AmtCM has the widest scale, 10 places; System.Decimal holds about 28 significant digits,
		/// so a column value with more digits cannot be read into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCM", DbType="Decimal(38,10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCMprc", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> AmtCMprc
		{
			get
			{
				return this._AmtCMprc;
			}
			set
			{
				if ((this._AmtCMprc != value))
				{
					this._AmtCMprc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCR", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> AmtCR
		{
			get
			{
				return this._AmtCR;
			}
			set
			{
				if ((this._AmtCR != value))
				{
					this._AmtCR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtRegu", DbType="Money")]
		public System.Nullable<decimal> AmtRegu
		{
			get
			{
				return this._AmtRegu;
			}
			set
			{
				if ((this._AmtRegu != value))
				{
					this._AmtRegu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountableApprType", DbType="Int NOT NULL")]
		public int CustAccountableApprType
		{
			get
			{
				return this._CustAccountableApprType;
			}
			set
			{
				if ((this._CustAccountableApprType != value))
				{
					this._CustAccountableApprType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountableEmpId", DbType="Int")]
		public System.Nullable<int> CustAccountableEmpId
		{
			get
			{
				return this._CustAccountableEmpId;
			}
			set
			{
				if ((this._CustAccountableEmpId != value))
				{
					this._CustAccountableEmpId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockIfDeviation", DbType="Bit NOT NULL")]
		public bool BlockIfDeviation
		{
			get
			{
				return this._BlockIfDeviation;
			}
			set
			{
				if ((this._BlockIfDeviation != value))
				{
					this._BlockIfDeviation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguUp", DbType="Money")]
		public System.Nullable<decimal> MaxReguUp
		{
			get
			{
				return this._MaxReguUp;
			}
			set
			{
				if ((this._MaxReguUp != value))
				{
					this._MaxReguUp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguDown", DbType="Money")]
		public System.Nullable<decimal> MaxReguDown
		{
			get
			{
				return this._MaxReguDown;
			}
			set
			{
				if ((this._MaxReguDown != value))
				{
					this._MaxReguDown = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxCr", DbType="Money")]
		public System.Nullable<decimal> MaxCr
		{
			get
			{
				return this._MaxCr;
			}
			set
			{
				if ((this._MaxCr != value))
				{
					this._MaxCr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinCr", DbType="Money")]
		public System.Nullable<decimal> MinCr
		{
			get
			{
				return this._MinCr;
			}
			set
			{
				if ((this._MinCr != value))
				{
					this._MinCr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrsCurr", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmtGrsCurr
		{
			get
			{
				return this._AmtGrsCurr;
			}
			set
			{
				if ((this._AmtGrsCurr != value))
				{
					this._AmtGrsCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSaleCurr", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> ExtraSaleCurr
		{
			get
			{
				return this._ExtraSaleCurr;
			}
			set
			{
				if ((this._ExtraSaleCurr != value))
				{
					this._ExtraSaleCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL")]
		public int CurrencyID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguWarning", DbType="Int")]
		public System.Nullable<int> ReguWarning
		{
			get
			{
				return this._ReguWarning;
			}
			set
			{
				if ((this._ReguWarning != value))
				{
					this._ReguWarning = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrWarning", DbType="Int NOT NULL")]
		public int CrWarning
		{
			get
			{
				return this._CrWarning;
			}
			set
			{
				if ((this._CrWarning != value))
				{
					this._CrWarning = value;
				}
			}
		}
	}
}

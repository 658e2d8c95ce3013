/*
 * Receives one row of a stored procedure result through LINQ to SQL: the approval, payment and
 * settlement state of a personal expense, with its amounts, currencies, dates and display texts.
 * With no TableAttribute and no key column it is a read-only shape, not a tracked table row.
 * Setters only store the value and raise no change events, so edits made after reading are
 * invisible to any data context. Each property is bound to its backing field through the Storage
 * name, which LINQ to SQL writes directly while materializing a row.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RecordAbsenceDataClassesDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class PersonalExpenseStatusResult
	{

		/// <summary>
		/// Reference fields and Nullable fields take null for a NULL column; only RecId is a plain
		/// int, matching its NOT NULL column.
		/// </summary>
		private string _ApprovalStatus;

		private string _CompanyCurrencyIsoCode;

		private string _CompInitial;

		private System.Nullable<decimal> _CurrencyAmount;

		private string _DESCRIPTION;

		private System.Nullable<bool> _DisplayInPersonalOutlays;

		private System.Nullable<System.DateTime> _EqualisedPer;

		private string _ExpenseCurrencyIsoCode;

		/// <summary>
		/// ExpenseEntryTypeId and ExpenseEntryTypeName arrive as separate columns; nothing here
		/// ties the name to the id.
		/// </summary>
		private System.Nullable<int> _ExpenseEntryTypeId;

		private string _ExpenseEntryTypeName;

		/// <summary>
		/// This is a nullable int, so a row with no type gives null, not 0.
		/// </summary>
		private System.Nullable<int> _ExpenseType;

		private string _HasApproved;

		private string _HasNotApproved;

		private string _IconName;

		private System.Nullable<bool> _IsApproved;

		private System.Nullable<bool> _IsPayed;

		private string _jobname;

		private System.Nullable<int> _JournNo;

		private System.Nullable<decimal> _OrgAmt;

		private System.Nullable<System.DateTime> _PayDate;

		private int _RecId;

		private System.Nullable<System.DateTime> _RegDate;

		private System.Nullable<decimal> _RemAmt;

		private System.Nullable<decimal> _SettleAmount;

		private System.Nullable<decimal> _TransferedAmount;

		private string _VouchNo;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row before filling its
		/// fields.
		/// </summary>
		public PersonalExpenseStatusResult()
		{
		}

		/// <summary>
		/// With no Name on the attribute, LINQ to SQL pairs the member with the result column of
		/// the same name. Renaming a property therefore stops it being filled unless a Name is
		/// added.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public string ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				// The inequality test only skips storing an equal value; no events follow in
				// either case.
				if ((this._ApprovalStatus != value))
				{
					this._ApprovalStatus = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCurrencyIsoCode", DbType="NVarChar(MAX)")]
		public string CompanyCurrencyIsoCode
		{
			get
			{
				return this._CompanyCurrencyIsoCode;
			}
			set
			{
				if ((this._CompanyCurrencyIsoCode != value))
				{
					this._CompanyCurrencyIsoCode = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(6) caps the text at six characters.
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
		/// Decimal(18,2) holds up to 16 digits before the point and two after, for example 1234.56.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				if ((this._CurrencyAmount != value))
				{
					this._CurrencyAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NVarChar(MAX)")]
		public string DESCRIPTION
		{
			get
			{
				return this._DESCRIPTION;
			}
			set
			{
				if ((this._DESCRIPTION != value))
				{
					this._DESCRIPTION = value;
				}
			}
		}

		/// <summary>
		/// A NULL bit stays null rather than becoming false, so readers must decide how null is
		/// shown.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayInPersonalOutlays", DbType="Bit")]
		public System.Nullable<bool> DisplayInPersonalOutlays
		{
			get
			{
				return this._DisplayInPersonalOutlays;
			}
			set
			{
				if ((this._DisplayInPersonalOutlays != value))
				{
					this._DisplayInPersonalOutlays = value;
				}
			}
		}

		/// <summary>
		/// EqualisedPer, PayDate and RegDate are nullable DateTime values; a NULL column leaves
		/// them null instead of DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EqualisedPer", DbType="DateTime")]
		public System.Nullable<System.DateTime> EqualisedPer
		{
			get
			{
				return this._EqualisedPer;
			}
			set
			{
				if ((this._EqualisedPer != value))
				{
					this._EqualisedPer = value;
				}
			}
		}

		/// <summary>
		/// This is unbounded text, like CompanyCurrencyIsoCode; nothing here checks either value or
		/// compares the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseCurrencyIsoCode", DbType="NVarChar(MAX)")]
		public string ExpenseCurrencyIsoCode
		{
			get
			{
				return this._ExpenseCurrencyIsoCode;
			}
			set
			{
				if ((this._ExpenseCurrencyIsoCode != value))
				{
					this._ExpenseCurrencyIsoCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryTypeId", DbType="Int")]
		public System.Nullable<int> ExpenseEntryTypeId
		{
			get
			{
				return this._ExpenseEntryTypeId;
			}
			set
			{
				if ((this._ExpenseEntryTypeId != value))
				{
					this._ExpenseEntryTypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryTypeName", DbType="NVarChar(MAX)")]
		public string ExpenseEntryTypeName
		{
			get
			{
				return this._ExpenseEntryTypeName;
			}
			set
			{
				if ((this._ExpenseEntryTypeName != value))
				{
					this._ExpenseEntryTypeName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseType", DbType="Int")]
		public System.Nullable<int> ExpenseType
		{
			get
			{
				return this._ExpenseType;
			}
			set
			{
				if ((this._ExpenseType != value))
				{
					this._ExpenseType = value;
				}
			}
		}

		/// <summary>
		/// HasApproved and HasNotApproved are unbounded text columns, not flags; their content is
		/// whatever the procedure returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", DbType="NVarChar(MAX)")]
		public string HasApproved
		{
			get
			{
				return this._HasApproved;
			}
			set
			{
				if ((this._HasApproved != value))
				{
					this._HasApproved = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
		public string HasNotApproved
		{
			get
			{
				return this._HasNotApproved;
			}
			set
			{
				if ((this._HasNotApproved != value))
				{
					this._HasNotApproved = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(128) caps the name at 128 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconName", DbType="NVarChar(128)")]
		public string IconName
		{
			get
			{
				return this._IconName;
			}
			set
			{
				if ((this._IconName != value))
				{
					this._IconName = value;
				}
			}
		}

		/// <summary>
		/// IsApproved and IsPayed each have three states: true, false, and null for a NULL bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit")]
		public System.Nullable<bool> IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this._IsApproved = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPayed", DbType="Bit")]
		public System.Nullable<bool> IsPayed
		{
			get
			{
				return this._IsPayed;
			}
			set
			{
				if ((this._IsPayed != value))
				{
					this._IsPayed = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jobname", DbType="NVarChar(MAX)")]
		public string jobname
		{
			get
			{
				return this._jobname;
			}
			set
			{
				if ((this._jobname != value))
				{
					this._jobname = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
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

		/// <summary>
		/// This uses Decimal(18,2), like CurrencyAmount, and is null rather than 0 for a NULL
		/// column, so sums over rows must handle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OrgAmt
		{
			get
			{
				return this._OrgAmt;
			}
			set
			{
				if ((this._OrgAmt != value))
				{
					this._OrgAmt = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayDate
		{
			get
			{
				return this._PayDate;
			}
			set
			{
				if ((this._PayDate != value))
				{
					this._PayDate = value;
				}
			}
		}

		/// <summary>
		/// No IsPrimaryKey is set, so to LINQ to SQL this is a value column like the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this._RecId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this._RegDate = value;
				}
			}
		}

		/// <summary>
		/// Money keeps four digits after the point, two more than the Decimal(18,2) amounts beside
		/// it: for example, 10.1234 here against 10.12 there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmt", DbType="Money")]
		public System.Nullable<decimal> RemAmt
		{
			get
			{
				return this._RemAmt;
			}
			set
			{
				if ((this._RemAmt != value))
				{
					this._RemAmt = value;
				}
			}
		}

		/// <summary>
		/// SettleAmount and TransferedAmount share the Decimal(18,2) scale, so both round-trip two
		/// fraction digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SettleAmount
		{
			get
			{
				return this._SettleAmount;
			}
			set
			{
				if ((this._SettleAmount != value))
				{
					this._SettleAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferedAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TransferedAmount
		{
			get
			{
				return this._TransferedAmount;
			}
			set
			{
				if ((this._TransferedAmount != value))
				{
					this._TransferedAmount = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares that the column is never NULL, and nvarchar(50) caps the text
		/// at 50 characters.
		/// </summary>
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

	}
}

/*
 * Holds one row of a query result as a plain data object that LINQ to SQL fills through the column
 * mappings on its properties. Each property pairs a private backing field with a ColumnAttribute
 * whose Storage names that field, so the mapper writes the field directly and the setters run only
 * when other code assigns a value. The DbType strings record each column's SQL type, size and
 * nullability: NOT NULL columns map to non-nullable C# types, and the rest map to Nullable<T> or
 * string. The class shares no state with other types and needs no particular order of calls.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	/// <summary>
	/// A new instance holds each field's type default until the mapper or a caller sets it: null
	/// for strings and Nullable&lt;T&gt;, 0 for int and decimal, false for PaymentOnHold, and
	/// DateTime.MinValue for TransDate and DueDate.
	/// </summary>
	public class ArpEqTmpListResult
	{
		
		private System.Nullable<int> _ArpTransId;
		
		/// <summary>
		/// This is a plain int because its column is Int NOT NULL. A NULL in a row here could not
		/// be assigned to an int, so LINQ to SQL would fail to load that row rather than default it
		/// to 0.
		/// </summary>
		private int _ArpAccId;
		
		private int _CompId;
		
		private System.Nullable<int> _RefType;
		
		private System.Nullable<int> _RefId;
		
		/// <summary>
		/// This is a non-nullable DateTime to match DateTime NOT NULL, unlike PostDate and
		/// EqualisedPer further down, which can hold null.
		/// </summary>
		private System.DateTime _TransDate;
		
		private string _VouchNo;
		
		private System.DateTime _DueDate;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// This value and _OrgAmt are plain decimals because both columns are Decimal(18,2) NOT
		/// NULL. A missing amount therefore cannot be told apart from 0 once a caller has set the
		/// field.
		/// </summary>
		private decimal _OrgAmtCurr;
		
		private decimal _OrgAmt;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private int _JournNo;
		
		private int _ArpTransType;
		
		private string _ExtDocNo;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _PaymentInfo;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _PayText;
		
		private System.Nullable<int> _PayModeDtlId_OLD;
		
		private string _Txt;
		
		private bool _PaymentOnHold;
		
		private string _PaymentOnHoldComment;
		
		private System.Nullable<int> _PaymentOnHoldStat;
		
		private System.Nullable<int> _PaymentOnHoldUserId;
		
		private System.Nullable<int> _JournalEntryId;
		
		private System.Nullable<int> _ArpEqCostId;
		
		private System.Nullable<System.DateTime> _EqualisedPer;
		
		private System.Nullable<int> _DeliveryArpAccId;
		
		/// <summary>
		/// The column is Money, which keeps four decimal places, while RemAmtCurr next to it is
		/// Decimal(18,2) with two. A value such as 10.1234 can arrive here whole, but it cannot
		/// appear in RemAmtCurr.
		/// </summary>
		private System.Nullable<decimal> _RemAmt;
		
		private System.Nullable<decimal> _RemAmtCurr;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _CurrencyCode;
		
		private string _ArpTransTypeDescription;
		
		private System.Nullable<decimal> _RemainingAmt;
		
		private System.Nullable<decimal> _NewRemAmt;
		
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states that stay distinct: null, false and true. A
		/// caller testing this must handle null and cannot simply treat it as false.
		/// </summary>
		private System.Nullable<bool> _InvalidExists;
		
		private System.Nullable<int> _CostId;
		
		private System.Nullable<bool> _RevertResidual;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row object before it
		/// writes the storage fields. The constructor itself sets nothing.
		/// </summary>
		public ArpEqTmpListResult()
		{
		}
		
		/// <summary>
		/// Because Storage names _ArpTransId, loaded rows go straight into the field and skip this
		/// setter. Since DbType Int lacks NOT NULL, the property is int? and can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int")]
		public System.Nullable<int> ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				// This uses the lifted != on int?. For example, with the field at null, assigning
				// 5 gives null != 5, which is true, so 5 is stored. Assigning 5 again gives false
				// and the assignment is skipped. Assigning null afterwards gives true, and the
				// field returns to null.
				if ((this._ArpTransId != value))
				{
					this._ArpTransId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this._ArpAccId = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this._RefType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this._RefId = value;
				}
			}
		}
		
		/// <summary>
		/// The DateTime NOT NULL column pairs with a non-nullable DateTime, so this property never
		/// returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. Assigning a value with the
				// same ticks but a different Kind is skipped, and the stored value keeps its old
				// Kind.
				if ((this._TransDate != value))
				{
					this._TransDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper that this string column is not nullable, in line with
		/// nvarchar(50) NOT NULL. The C# field can still be null until something sets it.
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
				// String != compares contents ordinally, so assigning an equal string is skipped.
				// Null and the empty string are still treated as different, so null != "" is true.
				if ((this._VouchNo != value))
				{
					this._VouchNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime NOT NULL")]
		public System.DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this._DueDate = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmtCurr", DbType="Decimal(18,2) NOT NULL")]
		public decimal OrgAmtCurr
		{
			get
			{
				return this._OrgAmtCurr;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. With 1.0m stored, assigning
				// 1.00m is skipped, and the property keeps returning 1.0m with its single decimal
				// place.
				if ((this._OrgAmtCurr != value))
				{
					this._OrgAmtCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmt", DbType="Decimal(18,2) NOT NULL")]
		public decimal OrgAmt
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int NOT NULL")]
		public int ArpTransType
		{
			get
			{
				return this._ArpTransType;
			}
			set
			{
				if ((this._ArpTransType != value))
				{
					this._ArpTransType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtDocNo", DbType="nvarchar(50)")]
		public string ExtDocNo
		{
			get
			{
				return this._ExtDocNo;
			}
			set
			{
				if ((this._ExtDocNo != value))
				{
					this._ExtDocNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int")]
		public System.Nullable<int> PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this._PayModeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int")]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this._PayMethodId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="nvarchar(20)")]
		public string PayCreditorNum
		{
			get
			{
				return this._PayCreditorNum;
			}
			set
			{
				if ((this._PayCreditorNum != value))
				{
					this._PayCreditorNum = value;
				}
			}
		}
		
		/// <summary>
		/// The column is nchar(20), which is fixed-length. SQL Server pads shorter values with
		/// trailing spaces, so a loaded value can be up to 20 characters including padding, and
		/// comparisons against unpadded strings must allow for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="nchar(20)")]
		public string PayIdentifyingNum
		{
			get
			{
				return this._PayIdentifyingNum;
			}
			set
			{
				if ((this._PayIdentifyingNum != value))
				{
					this._PayIdentifyingNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentInfo", DbType="nvarchar(50)")]
		public string PaymentInfo
		{
			get
			{
				return this._PaymentInfo;
			}
			set
			{
				if ((this._PaymentInfo != value))
				{
					this._PaymentInfo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this._BankRegNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this._BankAccNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this._SwiftNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this._IbanNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayText", DbType="nvarchar(1024)")]
		public string PayText
		{
			get
			{
				return this._PayText;
			}
			set
			{
				if ((this._PayText != value))
				{
					this._PayText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeDtlId_OLD", DbType="Int")]
		public System.Nullable<int> PayModeDtlId_OLD
		{
			get
			{
				return this._PayModeDtlId_OLD;
			}
			set
			{
				if ((this._PayModeDtlId_OLD != value))
				{
					this._PayModeDtlId_OLD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(255)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this._Txt = value;
				}
			}
		}
		
		/// <summary>
		/// The Bit NOT NULL column maps to a plain bool, so a row always yields true or false here.
		/// A new instance starts at false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHold", DbType="Bit NOT NULL")]
		public bool PaymentOnHold
		{
			get
			{
				return this._PaymentOnHold;
			}
			set
			{
				if ((this._PaymentOnHold != value))
				{
					this._PaymentOnHold = value;
				}
			}
		}
		
		/// <summary>
		/// The column allows up to 2048 characters. This class does not check length, so a longer
		/// string assigned here is kept in memory as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldComment", DbType="NVarChar(2048)")]
		public string PaymentOnHoldComment
		{
			get
			{
				return this._PaymentOnHoldComment;
			}
			set
			{
				if ((this._PaymentOnHoldComment != value))
				{
					this._PaymentOnHoldComment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldStat", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldStat
		{
			get
			{
				return this._PaymentOnHoldStat;
			}
			set
			{
				if ((this._PaymentOnHoldStat != value))
				{
					this._PaymentOnHoldStat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldUserId", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldUserId
		{
			get
			{
				return this._PaymentOnHoldUserId;
			}
			set
			{
				if ((this._PaymentOnHoldUserId != value))
				{
					this._PaymentOnHoldUserId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalEntryId", DbType="Int")]
		public System.Nullable<int> JournalEntryId
		{
			get
			{
				return this._JournalEntryId;
			}
			set
			{
				if ((this._JournalEntryId != value))
				{
					this._JournalEntryId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEqCostId", DbType="Int")]
		public System.Nullable<int> ArpEqCostId
		{
			get
			{
				return this._ArpEqCostId;
			}
			set
			{
				if ((this._ArpEqCostId != value))
				{
					this._ArpEqCostId = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryArpAccId", DbType="Int")]
		public System.Nullable<int> DeliveryArpAccId
		{
			get
			{
				return this._DeliveryArpAccId;
			}
			set
			{
				if ((this._DeliveryArpAccId != value))
				{
					this._DeliveryArpAccId = value;
				}
			}
		}
		
		/// <summary>
		/// RemAmt is nullable and uses Money, so it can differ in scale from RemainingAmt and
		/// NewRemAmt, which are Decimal(18,2). Compare their values numerically rather than by
		/// their formatted text.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemAmtCurr
		{
			get
			{
				return this._RemAmtCurr;
			}
			set
			{
				if ((this._RemAmtCurr != value))
				{
					this._RemAmtCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="NVarChar(64)")]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this._ArpAccNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="NVarChar(255)")]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this._ArpAccName = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransTypeDescription", DbType="NVarChar(255)")]
		public string ArpTransTypeDescription
		{
			get
			{
				return this._ArpTransTypeDescription;
			}
			set
			{
				if ((this._ArpTransTypeDescription != value))
				{
					this._ArpTransTypeDescription = value;
				}
			}
		}
		
		/// <summary>
		/// RemainingAmt and NewRemAmt below share the Decimal(18,2) type and are both nullable, so
		/// either may be null on a row where the other has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RemainingAmt
		{
			get
			{
				return this._RemainingAmt;
			}
			set
			{
				if ((this._RemainingAmt != value))
				{
					this._RemainingAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewRemAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NewRemAmt
		{
			get
			{
				return this._NewRemAmt;
			}
			set
			{
				if ((this._NewRemAmt != value))
				{
					this._NewRemAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvalidExists", DbType="Bit")]
		public System.Nullable<bool> InvalidExists
		{
			get
			{
				return this._InvalidExists;
			}
			set
			{
				// This is the lifted comparison on bool?, so null and false count as different.
				// Moving from null to false stores false, while assigning false again is skipped.
				if ((this._InvalidExists != value))
				{
					this._InvalidExists = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostId", DbType="Int")]
		public System.Nullable<int> CostId
		{
			get
			{
				return this._CostId;
			}
			set
			{
				if ((this._CostId != value))
				{
					this._CostId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevertResidual", DbType="Bit")]
		public System.Nullable<bool> RevertResidual
		{
			get
			{
				return this._RevertResidual;
			}
			set
			{
				// This setter follows the same equality guard as every other property in the class
				// and is the last mapped column.
				if ((this._RevertResidual != value))
				{
					this._RevertResidual = value;
				}
			}
		}
	}
}

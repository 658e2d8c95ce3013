/*
 * Describes four row shapes that LINQ to SQL fills from query or stored-procedure result sets, so
 * that WCF RIA Services can expose them as entities. Each class pairs private backing fields with
 * public properties that carry ColumnAttribute mappings, and names the backing field through
 * Storage. When LINQ to SQL builds a row, it writes those fields directly, so the property setters
 * run only when other code assigns values. Each class also has a nested metadata class, linked
 * through MetadataType, that only supplies the Key attribute. Domain Services reads that attribute
 * to decide which member identifies an entity.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	/// <summary>
	/// Row shape of the plain reconciliation list. Its columns match
	/// ABRGetBankReconciliationListResult except that it keys on lower-case id, adds SubTotal, and
	/// lacks the two elimination columns.
	/// </summary>
	[MetadataType(typeof(GetBankReconciliationListResult.GetBankReconciliationListResultMetadata))]
	public class GetBankReconciliationListResult
	{
		
		/// <summary>
		/// Buddy class read only for its attributes. The private constructor keeps it from being
		/// created. Its members are matched by name to the outer class, so renaming id in one place
		/// and not the other would silently drop the key.
		/// </summary>
		internal sealed class GetBankReconciliationListResultMetadata
		{
			
			private GetBankReconciliationListResultMetadata()
			{
			}
			
			/// <summary>
			/// Marks id as the entity key that Domain Services uses to tell rows apart. Two rows
			/// with the same id would be treated as the same entity.
			/// </summary>
			[Key()]
			public int id { get; set; }
		}
		
		/// <summary>
		/// Backing fields named in the Storage settings below. LINQ to SQL assigns them directly
		/// during materialization, so renaming a field without updating its Storage string breaks
		/// the mapping at run time.
		/// </summary>
		private int _id;
		
		private System.Nullable<int> _BankReconcileID;
		
		private System.Nullable<int> _BankId;
		
		private System.Nullable<System.DateTime> _postdate;
		
		private System.Nullable<System.DateTime> _bankdate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _Txt;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<bool> _Reconciled;
		
		private System.Nullable<bool> _ReconcileSubTotal;
		
		private string _DocumentNumber;
		
		private System.Nullable<decimal> _SubTotal;
		
		private System.Nullable<bool> _ABR;
		
		public GetBankReconciliationListResult()
		{
		}
		
		/// <summary>
		/// The only column here declared NOT NULL, which matches the non-nullable int. Every other
		/// value column is nullable, so readers must handle missing values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL")]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Assigns only when the value differs. No change notification is raised either
				// way, so the check has no visible effect beyond skipping a redundant write.
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileID", DbType="Int")]
		public System.Nullable<int> BankReconcileID
		{
			get
			{
				return this._BankReconcileID;
			}
			set
			{
				if ((this._BankReconcileID != value))
				{
					this._BankReconcileID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this._BankId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> postdate
		{
			get
			{
				return this._postdate;
			}
			set
			{
				if ((this._postdate != value))
				{
					this._postdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> bankdate
		{
			get
			{
				return this._bankdate;
			}
			set
			{
				if ((this._bankdate != value))
				{
					this._bankdate = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two fractional digits, so an amount such as 12.345 arrives from the
		/// database already stored as 12.35 or 12.34, depending on how the column was written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Lifted != on nullable decimals treats null and null as equal. Setting null when
				// the field already holds null skips the write, while null against 0 counts as
				// different and assigns.
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(255)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				// String != compares contents ordinally, so "ABC" and "abc" differ, and null
				// differs from an empty string.
				if ((this._Txt != value))
				{
					this._Txt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reconciled", DbType="Bit")]
		public System.Nullable<bool> Reconciled
		{
			get
			{
				return this._Reconciled;
			}
			set
			{
				if ((this._Reconciled != value))
				{
					this._Reconciled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconcileSubTotal", DbType="Bit")]
		public System.Nullable<bool> ReconcileSubTotal
		{
			get
			{
				return this._ReconcileSubTotal;
			}
			set
			{
				if ((this._ReconcileSubTotal != value))
				{
					this._ReconcileSubTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNumber", DbType="NVarChar(255)")]
		public string DocumentNumber
		{
			get
			{
				return this._DocumentNumber;
			}
			set
			{
				if ((this._DocumentNumber != value))
				{
					this._DocumentNumber = value;
				}
			}
		}
		
		/// <summary>
		/// SubTotal uses Decimal(38,2), which is wider than Amount's Decimal(18,2), so it can hold
		/// totals of many amounts without exceeding the column's precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> SubTotal
		{
			get
			{
				return this._SubTotal;
			}
			set
			{
				if ((this._SubTotal != value))
				{
					this._SubTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABR", DbType="Bit")]
		public System.Nullable<bool> ABR
		{
			get
			{
				return this._ABR;
			}
			set
			{
				if ((this._ABR != value))
				{
					this._ABR = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape with a single money column. Because Balance is its only member, the metadata class
	/// has to use it as the entity key.
	/// </summary>
	[MetadataType(typeof(ABRGetReconcileBalanceResult.ABRGetReconcileBalanceResultMetadata))]
	public class ABRGetReconcileBalanceResult
	{
		
		internal sealed class ABRGetReconcileBalanceResultMetadata
		{
			
			private ABRGetReconcileBalanceResultMetadata()
			{
			}
			
			/// <summary>
			/// The key is declared as object here while the real property is decimal?. The buddy
			/// class is matched by member name only, so the type shown here plays no part.
			/// </summary>
			[Key()]
			public object Balance { get; set; }
		}
		
		private System.Nullable<decimal> _Balance;
		
		public ABRGetReconcileBalanceResult()
		{
		}
		
		/// <summary>
		/// The SQL Server money type carries four fractional digits, unlike the Decimal(…,2)
		/// amounts elsewhere in this file, and LINQ to SQL reads it as decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Balance", DbType="Money")]
		public System.Nullable<decimal> Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				if ((this._Balance != value))
				{
					this._Balance = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape that places two groups of columns side by side. BankDate, PostDate, Txt,
	/// BankDocumentNumber and Amount form one group. TransactionDate, Reference, DocumentNo,
	/// ABRAmount and the import ids form the other. A consumer can compare Amount with ABRAmount on
	/// a single row.
	/// </summary>
	[MetadataType(typeof(ABRGetABRReconsiledListResult.ABRGetABRReconsiledListResultMetadata))]
	public class ABRGetABRReconsiledListResult
	{
		
		internal sealed class ABRGetABRReconsiledListResultMetadata
		{
			
			private ABRGetABRReconsiledListResultMetadata()
			{
			}
			
			/// <summary>
			/// ID is the key. Its declared type here is object, but the match is made by name with
			/// the int ID below.
			/// </summary>
			[Key()]
			public object ID { get; set; }
		}
		
		private int _ID;
		
		private System.Nullable<int> _BankReconcileID;
		
		private System.Nullable<int> _BankId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<System.DateTime> _BankDate;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private string _Txt;
		
		private string _BankDocumentNumber;
		
		private System.Nullable<decimal> _Amount;
		
		/// <summary>
		/// Two separate import ids are carried. ABRDataImportID and ABRBankStatementImportId are
		/// distinct columns, and either may be null independently.
		/// </summary>
		private System.Nullable<int> _ABRDataImportID;
		
		private System.Nullable<System.DateTime> _TransactionDate;
		
		private string _Reference;
		
		private string _DocumentNo;
		
		private System.Nullable<decimal> _ABRAmount;
		
		private System.Nullable<int> _ABRBankStatementImportId;
		
		private string _icon;
		
		public ABRGetABRReconsiledListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileID", DbType="Int")]
		public System.Nullable<int> BankReconcileID
		{
			get
			{
				return this._BankReconcileID;
			}
			set
			{
				if ((this._BankReconcileID != value))
				{
					this._BankReconcileID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this._BankId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BankDate
		{
			get
			{
				return this._BankDate;
			}
			set
			{
				if ((this._BankDate != value))
				{
					this._BankDate = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankDocumentNumber", DbType="NVarChar(255)")]
		public string BankDocumentNumber
		{
			get
			{
				return this._BankDocumentNumber;
			}
			set
			{
				if ((this._BankDocumentNumber != value))
				{
					this._BankDocumentNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRDataImportID", DbType="Int")]
		public System.Nullable<int> ABRDataImportID
		{
			get
			{
				return this._ABRDataImportID;
			}
			set
			{
				if ((this._ABRDataImportID != value))
				{
					this._ABRDataImportID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
				if ((this._TransactionDate != value))
				{
					this._TransactionDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(255)")]
		public string Reference
		{
			get
			{
				return this._Reference;
			}
			set
			{
				if ((this._Reference != value))
				{
					this._Reference = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNo", DbType="NVarChar(255)")]
		public string DocumentNo
		{
			get
			{
				return this._DocumentNo;
			}
			set
			{
				if ((this._DocumentNo != value))
				{
					this._DocumentNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ABRAmount
		{
			get
			{
				return this._ABRAmount;
			}
			set
			{
				if ((this._ABRAmount != value))
				{
					this._ABRAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRBankStatementImportId", DbType="Int")]
		public System.Nullable<int> ABRBankStatementImportId
		{
			get
			{
				return this._ABRBankStatementImportId;
			}
			set
			{
				if ((this._ABRBankStatementImportId != value))
				{
					this._ABRBankStatementImportId = value;
				}
			}
		}
		
		/// <summary>
		/// Uses a shorter nvarchar(80) than the 255-length text columns, and it is the only
		/// lower-case DbType string here. LINQ to SQL does not treat DbType case as significant.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_icon", DbType="nvarchar(80)")]
		public string icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				if ((this._icon != value))
				{
					this._icon = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape that repeats GetBankReconciliationListResult's columns, keyed by upper-case ID,
	/// without SubTotal, and with two extra elimination columns. It also has one unmapped flag for
	/// client display.
	/// </summary>
	[MetadataType(typeof(ABRGetBankReconciliationListResult.ABRGetBankReconciliationListResultMetadata))]
	public class ABRGetBankReconciliationListResult
	{
		
		internal sealed class ABRGetBankReconciliationListResultMetadata
		{
			
			private ABRGetBankReconciliationListResultMetadata()
			{
			}
			
			/// <summary>
			/// ID is the entity key for this row shape. Like the other buddy classes, it relies on
			/// name matching rather than type.
			/// </summary>
			[Key()]
			public object ID { get; set; }
		}
		
		private int _ID;
		
		private System.Nullable<int> _BankReconcileID;
		
		private System.Nullable<int> _BankId;
		
		private System.Nullable<System.DateTime> _postdate;
		
		private System.Nullable<System.DateTime> _bankdate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _Txt;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<bool> _Reconciled;
		
		private System.Nullable<bool> _ReconcileSubTotal;
		
		private string _DocumentNumber;
		
		/// <summary>
		/// Nullable bit. A row can report true, false or no value, so callers testing ABR must
		/// decide how to treat null.
		/// </summary>
		private System.Nullable<bool> _ABR;
		
		private System.Nullable<int> _EliminationId;
		
		private System.Nullable<int> _EliminationNo;
		
		public ABRGetBankReconciliationListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankReconcileID", DbType="Int")]
		public System.Nullable<int> BankReconcileID
		{
			get
			{
				return this._BankReconcileID;
			}
			set
			{
				if ((this._BankReconcileID != value))
				{
					this._BankReconcileID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this._BankId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> postdate
		{
			get
			{
				return this._postdate;
			}
			set
			{
				if ((this._postdate != value))
				{
					this._postdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> bankdate
		{
			get
			{
				return this._bankdate;
			}
			set
			{
				if ((this._bankdate != value))
				{
					this._bankdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reconciled", DbType="Bit")]
		public System.Nullable<bool> Reconciled
		{
			get
			{
				return this._Reconciled;
			}
			set
			{
				if ((this._Reconciled != value))
				{
					this._Reconciled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconcileSubTotal", DbType="Bit")]
		public System.Nullable<bool> ReconcileSubTotal
		{
			get
			{
				return this._ReconcileSubTotal;
			}
			set
			{
				if ((this._ReconcileSubTotal != value))
				{
					this._ReconcileSubTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentNumber", DbType="NVarChar(255)")]
		public string DocumentNumber
		{
			get
			{
				return this._DocumentNumber;
			}
			set
			{
				if ((this._DocumentNumber != value))
				{
					this._DocumentNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABR", DbType="Bit")]
		public System.Nullable<bool> ABR
		{
			get
			{
				return this._ABR;
			}
			set
			{
				if ((this._ABR != value))
				{
					this._ABR = value;
				}
			}
		}
		
		/// <summary>
		/// EliminationId and EliminationNo are both nullable ints. Rows without an elimination come
		/// back with both empty, provided the result set returns NULL for them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EliminationId", DbType="Int")]
		public System.Nullable<int> EliminationId
		{
			get
			{
				return this._EliminationId;
			}
			set
			{
				if ((this._EliminationId != value))
				{
					this._EliminationId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EliminationNo", DbType="Int")]
		public System.Nullable<int> EliminationNo
		{
			get
			{
				return this._EliminationNo;
			}
			set
			{
				if ((this._EliminationNo != value))
				{
					this._EliminationNo = value;
				}
			}
		}
		
		/// <summary>
		/// Has no ColumnAttribute, so LINQ to SQL neither reads nor writes it. Every materialized
		/// row starts with false until code sets it.
		/// </summary>
		bool _colorShow;
		
		public bool ColorShow
		{
		    get
		    {
		        return _colorShow;
		    }
		    set
		    {
		        // Unlike the mapped setters, this one assigns without comparing first. For a plain
		        // bool that gives the same result.
		        _colorShow = value;
		    }
		}
	}
}

/*
 * Holds one row of a LINQ to SQL query result about job expense entries, with each property bound
 * to a result column by its ColumnAttribute. LINQ to SQL fills the private fields named in each
 * Storage setting when it reads rows. The MetadataTypeAttribute points data-annotation readers at
 * the nested metadata class, which marks RecId as the key. Apart from the equality check in each
 * setter, the class has no logic.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

/// <summary>
/// Data-annotation readers treat attributes on the nested class's same-named properties as if they
/// sat on this class's properties, so RecId gets its KeyAttribute this way. The metadata property's
/// type, object, plays no part.
/// </summary>
[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobGetOpenEntriesResult.JobGetOpenEntriesResultMetaData))]
public class JobGetOpenEntriesResult {
	
	/// <summary>
	/// RecId is the only non-nullable field, matching Int NOT NULL below. It stays 0 until a row or
	/// caller sets it.
	/// </summary>
	private int _RecId;
	
	private string _Icon;
	
	private System.Nullable<int> _CompId;
	
	private System.Nullable<int> _Jobid;
	
	private System.Nullable<int> _ExpenseType;
	
	private string _ExpenseDescription;
	
	private System.Nullable<System.DateTime> _Expensedate;
	
	private System.Nullable<int> _RessourceId;
	
	private string _RessourceName;
	
	private System.Nullable<int> _ApprovalStatus;
	
	private string _ApprovalStatusText;
	
	private string _MissingApprovers;
	
	private System.Nullable<decimal> _QTY;
	
	private System.Nullable<int> _currencyId;
	
	private string _CurrencyName;
	
	private System.Nullable<decimal> _TotalAmountSale;
	
	private System.Nullable<decimal> _TotalAmountCost;

	public JobGetOpenEntriesResult() {
	}
	
	/// <summary>
	/// Storage names the backing field, so when LINQ to SQL reads a row it writes _RecId directly
	/// rather than calling this setter. The column name defaults to the property name because no
	/// Name is given.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
	public int RecId {
		get {
			return this._RecId;
		}
		set {
			// No change event is raised, so this check only skips a redundant write, and setting
			// an equal value changes nothing.
			if ((this._RecId != value)) {
				this._RecId = value;
			}
		}
	}
	
	/// <summary>
	/// The setter does not check the NVarChar(50) length, so a longer string is held here
	/// unchanged.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="NVarChar(50)")]
	public string Icon {
		get {
			return this._Icon;
		}
		set {
			if ((this._Icon != value)) {
				this._Icon = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
	public System.Nullable<int> CompId {
		get {
			return this._CompId;
		}
		set {
			// On Nullable<int>, the lifted != treats two nulls as equal and null versus 5 as
			// different, so setting null over null skips the write.
			if ((this._CompId != value)) {
				this._CompId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jobid", DbType="Int")]
	public System.Nullable<int> Jobid {
		get {
			return this._Jobid;
		}
		set {
			if ((this._Jobid != value)) {
				this._Jobid = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseType", DbType="Int")]
	public System.Nullable<int> ExpenseType {
		get {
			return this._ExpenseType;
		}
		set {
			if ((this._ExpenseType != value)) {
				this._ExpenseType = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseDescription", DbType="NVarChar(255)")]
	public string ExpenseDescription {
		get {
			return this._ExpenseDescription;
		}
		set {
			if ((this._ExpenseDescription != value)) {
				this._ExpenseDescription = value;
			}
		}
	}
	
	/// <summary>
	/// Expensedate is null when the column comes back as SQL NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expensedate", DbType="DateTime")]
	public System.Nullable<System.DateTime> Expensedate {
		get {
			return this._Expensedate;
		}
		set {
			if ((this._Expensedate != value)) {
				this._Expensedate = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceId", DbType="Int")]
	public System.Nullable<int> RessourceId {
		get {
			return this._RessourceId;
		}
		set {
			if ((this._RessourceId != value)) {
				this._RessourceId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceName", DbType="NVarChar(255)")]
	public string RessourceName {
		get {
			return this._RessourceName;
		}
		set {
			if ((this._RessourceName != value)) {
				this._RessourceName = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
	public System.Nullable<int> ApprovalStatus {
		get {
			return this._ApprovalStatus;
		}
		set {
			if ((this._ApprovalStatus != value)) {
				this._ApprovalStatus = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatusText", DbType="NVarChar(255)")]
	public string ApprovalStatusText {
		get {
			return this._ApprovalStatusText;
		}
		set {
			if ((this._ApprovalStatusText != value)) {
				this._ApprovalStatusText = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApprovers", DbType="NVarChar(255)")]
	public string MissingApprovers {
		get {
			return this._MissingApprovers;
		}
		set {
			if ((this._MissingApprovers != value)) {
				this._MissingApprovers = value;
			}
		}
	}
	
	/// <summary>
	/// QTY is mapped as the SQL money type, which keeps four decimal places, while the two totals
	/// below keep two.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QTY", DbType="Money")]
	public System.Nullable<decimal> QTY {
		get {
			return this._QTY;
		}
		set {
			if ((this._QTY != value)) {
				this._QTY = value;
			}
		}
	}
	
	/// <summary>
	/// The lowercase name is also the column name, since ColumnAttribute without Name uses the
	/// member name, so renaming this property changes the mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_currencyId", DbType="Int")]
	public System.Nullable<int> currencyId {
		get {
			return this._currencyId;
		}
		set {
			if ((this._currencyId != value)) {
				this._currencyId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(255)")]
	public string CurrencyName {
		get {
			return this._CurrencyName;
		}
		set {
			if ((this._CurrencyName != value)) {
				this._CurrencyName = value;
			}
		}
	}
	
	/// <summary>
	/// Decimal(18,2) describes the column; this class does no rounding, so a value set in code,
	/// such as 10.005, is held as given.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmountSale", DbType="Decimal(18,2)")]
	public System.Nullable<decimal> TotalAmountSale {
		get {
			return this._TotalAmountSale;
		}
		set {
			if ((this._TotalAmountSale != value)) {
				this._TotalAmountSale = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmountCost", DbType="Decimal(18,2)")]
	public System.Nullable<decimal> TotalAmountCost {
		get {
			return this._TotalAmountCost;
		}
		set {
			if ((this._TotalAmountCost != value)) {
				this._TotalAmountCost = value;
			}
		}
	}
	
	/// <summary>
	/// Only the metadata class carries RecId's KeyAttribute; its members are never read or written
	/// as data.
	/// </summary>
	internal sealed class JobGetOpenEntriesResultMetaData {
		
		public JobGetOpenEntriesResultMetaData() {
		}

		/// <summary>
		/// KeyAttribute marks RecId as the member that identifies each row for code that reads data
		/// annotations.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		public object RecId {
			get;
			set;
		}
	}
}
}

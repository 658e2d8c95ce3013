/*
 * Maps one row of the dbo.ExpenseEntry table to a LINQ to SQL entity, with each public property
 * wrapping the private backing field named in its column's Storage setting. When rows are read,
 * LINQ to SQL fills those fields directly, so no change events fire during loading. After loading,
 * every setter follows the same pattern: it skips equal values, raises PropertyChanging through
 * SendPropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * DataContext tracking the entity relies on the changing notification to capture original values
 * before the first edit, so SubmitChanges can work out which columns to update.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
	/// <summary>
	/// The Table name must match the database table, and each public property carrying a Column
	/// attribute becomes one column in the SQL that LINQ to SQL generates for this class.
	/// </summary>
	[Table(Name = "dbo.ExpenseEntry")]
	public class ExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners learn only that this entity is about to change, not which property;
		/// reusing it avoids an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecID;

		private System.Nullable<int> _EmployeeID;

		private System.Nullable<int> _JobID;

		private System.Nullable<System.DateTime> _VoucherDate;

		private string _VoucherNumber;

		private string _Description;

		private System.Nullable<int> _CurrencyID;

		private System.Nullable<decimal> _CurrencyAmount;

		private string _ErrorDescription;

		private System.Nullable<int> _CreditorID;

		private bool _IsApproved;

		private System.Nullable<int> _ActivityID;

		private string _RefKey;

		private System.Nullable<int> _StateId;

		private System.Nullable<int> _CountyId;

		private System.Nullable<int> _TaxCodeId;

		private System.Nullable<int> _ApprovalEmployeeResourceId;

		private System.Nullable<System.DateTime> _ApprovalEmployeeDate;

		private System.Nullable<int> _ApprovalProjectManagerResourceId;

		private System.Nullable<System.DateTime> _ApprovalProjectManagerDate;

		private System.Nullable<int> _ApprovalAdminResourceId;

		private System.Nullable<System.DateTime> _ApprovalAdminDate;

		private System.Nullable<int> _ApprovalRejectResourceId;

		private string _ApprovalRejectComment;

		private System.Nullable<System.DateTime> _ApprovalRejectDate;

		private System.Nullable<int> _ApprovalStatus;

        private string _ReceiptFile;

        private System.Nullable<int> _LocationId;

        private System.Nullable<int> _VoucherCompanyId;

        private System.Nullable<int> _ReqId;

        private System.Nullable<int> _TaxManualEdited;

		public ExpenseEntry() {
		}

		/// <summary>
		/// The database assigns this identity key (IsDbGenerated), and AutoSync.OnInsert copies the
		/// generated value back into _RecID after an insert, so a new entity holds 0 until
		/// SubmitChanges runs; as the primary key it is what LINQ to SQL uses to find the row for
		/// updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID {
			get {
				return this._RecID;
			}
			set {
				// The equality guard keeps repeated assignments of the same value from raising
				// events or marking the entity modified; setting RecID to 5 when it already holds
				// 5 does nothing.
				if ((this._RecID != value)) {
					// Changing must be raised before the field is written, because a tracking
					// DataContext copies the entity's current values when it receives this event;
					// raising it after the assignment would record the new value as the original.
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
		public System.Nullable<int> EmployeeID {
			get {
				return this._EmployeeID;
			}
			set {
				// Nullable comparison is lifted: null against null counts as equal and skips the
				// events, while null against 7, or 7 against null, counts as a change.
				if ((this._EmployeeID != value)) {
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID {
			get {
				return this._JobID;
			}
			set {
				if ((this._JobID != value)) {
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		/// <summary>
		/// The column type is Date, so only the calendar day is stored; any time portion set here
		/// is not kept in the database, unlike the DateTime approval columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="Date")]
		public System.Nullable<System.DateTime> VoucherDate {
			get {
				return this._VoucherDate;
			}
			set {
				if ((this._VoucherDate != value)) {
					this.SendPropertyChanging();
					this._VoucherDate = value;
					this.SendPropertyChanged("VoucherDate");
				}
			}
		}

		/// <summary>
		/// The setter does no length check; a string longer than the 50 characters of the NVarChar
		/// column is accepted here and only meets the column limit when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
		public string VoucherNumber {
			get {
				return this._VoucherNumber;
			}
			set {
				// String inequality compares text, not references, so assigning an equal string
				// built elsewhere raises no events.
				if ((this._VoucherNumber != value)) {
					this.SendPropertyChanging();
					this._VoucherNumber = value;
					this.SendPropertyChanged("VoucherNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID {
			get {
				return this._CurrencyID;
			}
			set {
				if ((this._CurrencyID != value)) {
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		/// <summary>
		/// The column holds two decimal places; the decimal field itself may carry more digits
		/// until the value is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount {
			get {
				return this._CurrencyAmount;
			}
			set {
				if ((this._CurrencyAmount != value)) {
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
		public string ErrorDescription {
			get {
				return this._ErrorDescription;
			}
			set {
				if ((this._ErrorDescription != value)) {
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID {
			get {
				return this._CreditorID;
			}
			set {
				if ((this._CreditorID != value)) {
					this.SendPropertyChanging();
					this._CreditorID = value;
					this.SendPropertyChanged("CreditorID");
				}
			}
		}

		/// <summary>
		/// Mapped from Bit NOT NULL to a plain bool, so a newly constructed entry starts as false
		/// and is written as false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved {
			get {
				return this._IsApproved;
			}
			set {
				if ((this._IsApproved != value)) {
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", DbType="Int")]
		public System.Nullable<int> ActivityID {
			get {
				return this._ActivityID;
			}
			set {
				if ((this._ActivityID != value)) {
					this.SendPropertyChanging();
					this._ActivityID = value;
					this.SendPropertyChanged("ActivityID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="NVarChar(255)")]
		public string RefKey {
			get {
				return this._RefKey;
			}
			set {
				if ((this._RefKey != value)) {
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
		public System.Nullable<int> StateId {
			get {
				return this._StateId;
			}
			set {
				if ((this._StateId != value)) {
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
		public System.Nullable<int> CountyId {
			get {
				return this._CountyId;
			}
			set {
				if ((this._CountyId != value)) {
					this.SendPropertyChanging();
					this._CountyId = value;
					this.SendPropertyChanged("CountyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId {
			get {
				return this._TaxCodeId;
			}
			set {
				if ((this._TaxCodeId != value)) {
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalEmployeeResourceId {
			get {
				return this._ApprovalEmployeeResourceId;
			}
			set {
				if ((this._ApprovalEmployeeResourceId != value)) {
					this.SendPropertyChanging();
					this._ApprovalEmployeeResourceId = value;
					this.SendPropertyChanged("ApprovalEmployeeResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalEmployeeDate {
			get {
				return this._ApprovalEmployeeDate;
			}
			set {
				if ((this._ApprovalEmployeeDate != value)) {
					this.SendPropertyChanging();
					this._ApprovalEmployeeDate = value;
					this.SendPropertyChanged("ApprovalEmployeeDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalProjectManagerResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalProjectManagerResourceId {
			get {
				return this._ApprovalProjectManagerResourceId;
			}
			set {
				if ((this._ApprovalProjectManagerResourceId != value)) {
					this.SendPropertyChanging();
					this._ApprovalProjectManagerResourceId = value;
					this.SendPropertyChanged("ApprovalProjectManagerResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalProjectManagerDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalProjectManagerDate {
			get {
				return this._ApprovalProjectManagerDate;
			}
			set {
				if ((this._ApprovalProjectManagerDate != value)) {
					this.SendPropertyChanging();
					this._ApprovalProjectManagerDate = value;
					this.SendPropertyChanged("ApprovalProjectManagerDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalAdminResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalAdminResourceId {
			get {
				return this._ApprovalAdminResourceId;
			}
			set {
				if ((this._ApprovalAdminResourceId != value)) {
					this.SendPropertyChanging();
					this._ApprovalAdminResourceId = value;
					this.SendPropertyChanged("ApprovalAdminResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalAdminDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalAdminDate {
			get {
				return this._ApprovalAdminDate;
			}
			set {
				if ((this._ApprovalAdminDate != value)) {
					this.SendPropertyChanging();
					this._ApprovalAdminDate = value;
					this.SendPropertyChanged("ApprovalAdminDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalRejectResourceId {
			get {
				return this._ApprovalRejectResourceId;
			}
			set {
				if ((this._ApprovalRejectResourceId != value)) {
					this.SendPropertyChanging();
					this._ApprovalRejectResourceId = value;
					this.SendPropertyChanged("ApprovalRejectResourceId");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) leaves this column without the fixed length limits of the other text
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment {
			get {
				return this._ApprovalRejectComment;
			}
			set {
				if ((this._ApprovalRejectComment != value)) {
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalRejectDate {
			get {
				return this._ApprovalRejectDate;
			}
			set {
				if ((this._ApprovalRejectDate != value)) {
					this.SendPropertyChanging();
					this._ApprovalRejectDate = value;
					this.SendPropertyChanged("ApprovalRejectDate");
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
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}

         /// <summary>
         /// Declared as nvarchar(250), so values longer than 250 characters pass the setter and
         /// only meet the limit when written.
         /// </summary>
         [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReceiptFile", DbType = "nvarchar(250)")]
         public string ReceiptFile
        {
			get {
                return this._ReceiptFile;
			}
			set {
                if ((this._ReceiptFile != value))
                {
					this.SendPropertyChanging();
                    this._ReceiptFile = value;
                    this.SendPropertyChanged("ReceiptFile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationId", DbType="Int")]
		public System.Nullable<int> LocationId {
			get {
				return this._LocationId;
			}
			set {
				if ((this._LocationId != value)) {
					this.SendPropertyChanging();
					this._LocationId = value;
					this.SendPropertyChanged("LocationId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherCompanyId", DbType="Int")]
		public System.Nullable<int> VoucherCompanyId {
			get {
				return this._VoucherCompanyId;
			}
			set {
				if ((this._VoucherCompanyId != value)) {
					this.SendPropertyChanging();
					this._VoucherCompanyId = value;
					this.SendPropertyChanged("VoucherCompanyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
		public System.Nullable<int> ReqId {
			get {
				return this._ReqId;
			}
			set {
				if ((this._ReqId != value)) {
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}
        
                /// <summary>
                /// Mapped to an Int column rather than a bit; the setter passes any number through
                /// without a range check.
                /// </summary>
                [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxManualEdited", DbType="Int")]
		public System.Nullable<int> TaxManualEdited {
			get {
				return this._TaxManualEdited;
			}
			set {
				if ((this._TaxManualEdited != value)) {
					this.SendPropertyChanging();
					this._TaxManualEdited = value;
					this.SendPropertyChanged("TaxManualEdited");
				}
			}
		}

		/// <summary>
		/// Raised with the shared empty-named args before a field changes; a DataContext attaches
		/// here to start tracking the entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Carries the actual property name after the field is updated, letting bound controls or
		/// other listeners refresh a single property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can intercept or extend the notification; with no subscribers
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is built per change because each carries a different property name;
		/// the names passed by the setters must match the property names exactly for listeners that
		/// filter by name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

/*
 * Holds one row of an absence registration list, mapped to database columns through LINQ to SQL
 * attributes. Each column attribute names its private backing field through Storage. Each setter
 * assigns only when the new value differs and raises no change notification. A nested metadata
 * class, linked by MetadataTypeAttribute, marks RecId as the key for data annotation consumers.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
	
	
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetAbsenceListRegistrationsResult.GetAbsenceListRegistrationsResultMetaData))]
	public partial class GetAbsenceListRegistrationsResult {
		
		private int _RecId;
		
		/// <summary>
		/// Nullable fields mirror columns declared without NOT NULL, so null here stands for a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _EmployeeId;
		
		private string _VacationYear;
		
		private System.Nullable<System.DateTime> _AbsenceBeginDate;
		
		private System.Nullable<System.DateTime> _AbsenceEndDate;
		
		private System.Nullable<int> _AbsenceDays;
		
		/// <summary>
		/// Kept as decimal because the column is SQL Money, which stores four decimal places.
		/// </summary>
		private System.Nullable<decimal> _AbsenceRegHrs;
		
		private string _AbsenceType;
		
		private System.Nullable<int> _AbsenceJobId;
		
		private string _AbsenceComment;

		public GetAbsenceListRegistrationsResult()
		{
		}
		
		/// <summary>
		/// The identity value is generated by the database, and AutoSync.Always makes LINQ to SQL
		/// read it back after inserts and updates, overwriting whatever was set here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId {
			get {
				return this._RecId;
			}
			set {
				if ((this._RecId != value))
				{
					this._RecId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
		public System.Nullable<int> EmployeeId {
			get {
				return this._EmployeeId;
			}
			set {
				// Lifted comparison on Nullable<int>: null versus null counts as equal, so
				// assigning null over null skips the write.
				if ((this._EmployeeId != value))
				{
					this._EmployeeId = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(200) length is not checked in the setter, so longer strings are accepted
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VacationYear", DbType="NVarChar(200)")]
		public string VacationYear {
			get {
				return this._VacationYear;
			}
			set {
				// String inequality compares contents, so assigning an equal but distinct string
				// instance keeps the existing reference.
				if ((this._VacationYear != value))
				{
					this._VacationYear = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AbsenceBeginDate {
			get {
				return this._AbsenceBeginDate;
			}
			set {
				if ((this._AbsenceBeginDate != value))
				{
					this._AbsenceBeginDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AbsenceEndDate {
			get {
				return this._AbsenceEndDate;
			}
			set {
				if ((this._AbsenceEndDate != value))
				{
					this._AbsenceEndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceDays", DbType="Int")]
		public System.Nullable<int> AbsenceDays {
			get {
				return this._AbsenceDays;
			}
			set {
				if ((this._AbsenceDays != value))
				{
					this._AbsenceDays = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceRegHrs", DbType="Money")]
		public System.Nullable<decimal> AbsenceRegHrs {
			get {
				return this._AbsenceRegHrs;
			}
			set {
				if ((this._AbsenceRegHrs != value))
				{
					this._AbsenceRegHrs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceType", DbType="NVarChar(250)")]
		public string AbsenceType {
			get {
				return this._AbsenceType;
			}
			set {
				if ((this._AbsenceType != value))
				{
					this._AbsenceType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceJobId", DbType="Int")]
		public System.Nullable<int> AbsenceJobId {
			get {
				return this._AbsenceJobId;
			}
			set {
				if ((this._AbsenceJobId != value))
				{
					this._AbsenceJobId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceComment", DbType="NVarChar(255)")]
		public string AbsenceComment {
			get {
				return this._AbsenceComment;
			}
			set {
				if ((this._AbsenceComment != value))
				{
					this._AbsenceComment = value;
				}
			}
		}
		
		/// <summary>
		/// Only the property name RecId matters for matching to the outer class, so its object type
		/// has no effect on the mapped property.
		/// </summary>
		internal sealed class GetAbsenceListRegistrationsResultMetaData {
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object RecId {
				get;
				set;
			}
		}
	}
}

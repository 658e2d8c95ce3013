/*
 * Maps each row of the database object dbo.JobViewInvoiceForApproval to a LINQ to SQL entity
 * holding customer, job, invoice and approver columns. While materializing, LINQ to SQL writes the
 * private fields directly through the Storage names in each ColumnAttribute, so loading rows
 * raises no events. Afterwards, a setter that receives a different value calls
 * SendPropertyChanging, then writes the field, then calls SendPropertyChanged with the property's
 * name. A tracking DataContext or a UI binding can subscribe to these two events to follow edits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobList {
	/// <summary>
	/// Only the properties marked with ColumnAttribute are read from the view; the events and the
	/// static field below take no part in the mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewInvoiceForApproval")]
	public class JobViewInvoiceForApproval : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging notice, so
		/// no allocation happens per edit. Listeners are told only that some value of this object
		/// is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named by the Storage value of its column attribute, so renaming a
		/// field without changing that string breaks loading of the column.
		/// </summary>
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private int _JobId;
		
		private string _JobName;
		
		private short _JobStatusID;
		
		private bool _IsBillable;
		
		private System.DateTime _CloseDate;
		
		private int _ProjectManagerEmpId;
		
		private int _CompId;
		
		private int _InvoiceId;
		
		private int _ApproverResourceId;
		
		private string _ApproverName;
		
		private string _ApproverIni;
		
		private string _RoleText;
		
		private string _InvoiceTypeTitle;
		
		/// <summary>
		/// The two Nullable fields and the strings without CanBeNull=false are the only members
		/// that may hold null after loading.
		/// </summary>
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		private System.Nullable<decimal> _AmtNet;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an instance before it fills
		/// the fields.
		/// </summary>
		public JobViewInvoiceForApproval() {
		}
		
		/// <summary>
		/// Every setter in this class follows the same order: compare, raise PropertyChanging,
		/// assign, raise PropertyChanged. A subscribed change tracker can copy the old values on
		/// the changing notice only because the field is still unchanged at that point. Setting
		/// CustId from 7 to 7 raises nothing, while 7 to 8 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId {
			get {
				return this._CustId;
			}
			set {
				if ((this._CustId != value)) {
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL. String != compares contents,
		/// so assigning an equal string held in another instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName {
			get {
				return this._CustName;
			}
			set {
				if ((this._CustName != value)) {
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId {
			get {
				return this._CustTypeId;
			}
			set {
				if ((this._CustTypeId != value)) {
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		/// <summary>
		/// JobId is the only key column, so under object tracking the DataContext keys instances by
		/// JobId alone, and rows sharing a JobId resolve to one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId {
			get {
				return this._JobId;
			}
			set {
				if ((this._JobId != value)) {
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName {
			get {
				return this._JobName;
			}
			set {
				if ((this._JobName != value)) {
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		/// <summary>
		/// Name maps the column JobStatusID onto the property JobStatusId. PropertyChanged reports
		/// the property spelling, not the column's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusID", DbType="SmallInt NOT NULL")]
		public short JobStatusId {
			get {
				return this._JobStatusID;
			}
			set {
				if ((this._JobStatusID != value)) {
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable {
			get {
				return this._IsBillable;
			}
			set {
				if ((this._IsBillable != value)) {
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}
		
		/// <summary>
		/// DateTime comparison uses ticks only, so a value that differs from the stored one only in
		/// Kind counts as unchanged and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime CloseDate {
			get {
				return this._CloseDate;
			}
			set {
				if ((this._CloseDate != value)) {
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
		public int ProjectManagerEmpId {
			get {
				return this._ProjectManagerEmpId;
			}
			set {
				if ((this._ProjectManagerEmpId != value)) {
					this.SendPropertyChanging();
					this._ProjectManagerEmpId = value;
					this.SendPropertyChanged("ProjectManagerEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL")]
		public int InvoiceId {
			get {
				return this._InvoiceId;
			}
			set {
				if ((this._InvoiceId != value)) {
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverResourceId", DbType="Int NOT NULL")]
		public int ApproverResourceId {
			get {
				return this._ApproverResourceId;
			}
			set {
				if ((this._ApproverResourceId != value)) {
					this.SendPropertyChanging();
					this._ApproverResourceId = value;
					this.SendPropertyChanged("ApproverResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string ApproverName {
			get {
				return this._ApproverName;
			}
			set {
				if ((this._ApproverName != value)) {
					this.SendPropertyChanging();
					this._ApproverName = value;
					this.SendPropertyChanged("ApproverName");
				}
			}
		}
		
		/// <summary>
		/// Unlike ApproverName, this column and the two after it may be NULL, so readers must allow
		/// a null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverIni", DbType="VarChar(5)")]
		public string ApproverIni {
			get {
				return this._ApproverIni;
			}
			set {
				if ((this._ApproverIni != value)) {
					this.SendPropertyChanging();
					this._ApproverIni = value;
					this.SendPropertyChanged("ApproverIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleText", DbType="NVarChar(500)")]
		public string RoleText {
			get {
				return this._RoleText;
			}
			set {
				if ((this._RoleText != value)) {
					this.SendPropertyChanging();
					this._RoleText = value;
					this.SendPropertyChanged("RoleText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeTitle", DbType="VarChar(100)")]
		public string InvoiceTypeTitle {
			get {
				return this._InvoiceTypeTitle;
			}
			set {
				if ((this._InvoiceTypeTitle != value)) {
					this.SendPropertyChanging();
					this._InvoiceTypeTitle = value;
					this.SendPropertyChanged("InvoiceTypeTitle");
				}
			}
		}
		
		/// <summary>
		/// Nullable != treats null and null as equal, and null and a date as different, so clearing
		/// an already empty date raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceDate {
			get {
				return this._InvoiceDate;
			}
			set {
				if ((this._InvoiceDate != value)) {
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		/// <summary>
		/// Decimal comparison ignores scale: with 12.5 stored, assigning 12.50 is equal and raises
		/// no events. The column keeps two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet {
			get {
				return this._AmtNet;
			}
			set {
				if ((this._AmtNet != value)) {
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter before its field is written. It does nothing when no handler is
		/// attached, and derived classes may override it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object carries the property name, so handlers can tell which member
		/// changed after the write.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

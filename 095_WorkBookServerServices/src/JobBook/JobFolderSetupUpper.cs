/*
 * Maps each row of dbo.JobFolderSetup to an object for LINQ to SQL: a folder title and type
 * number, active, optional and show-in-app flags, two root locations, and nullable columns for the
 * last update and a storage provider. Each setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging, writes its backing field and raises PropertyChanged. The
 * key is generated by the database, so a new object receives its JobFolderId only after its insert
 * is submitted. ToString shows the Title.
 */
namespace WorkBook.Server.Services.JobBook {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderSetup")]
	public class JobFolderSetupUpper : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by all instances and calls; PropertyChanging carries no property name, so one
		/// empty-named instance is enough.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobFolderId;
		
		private string _Title;
		
		private int _FolderType;
		
		private bool _IsActive;
		
		private bool _IsOptional;
		
		private string _FolderRootPath;
		
		private string _FolderRootUnc;
		
		private bool _ShowInApp;
		
		private System.Nullable<int> _TmpId;
		
		private string _TmpCd;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _StorageProviderId;
		
		public JobFolderSetupUpper() {
		}
		
		/// <summary>
		/// With IsDbGenerated on an IDENTITY column, LINQ to SQL leaves this column out of the
		/// INSERT, and AutoSync.OnInsert copies the generated value back into _JobFolderId after
		/// SubmitChanges; until then a new object holds 0, so it cannot serve as a key before
		/// submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobFolderId {
			get {
				return this._JobFolderId;
			}
			set {
				// The inequality guard keeps a repeated assignment from raising events or marking
				// the object changed.
				if ((this._JobFolderId != value)) {
					this.SendPropertyChanging();
					this._JobFolderId = value;
					this.SendPropertyChanged("JobFolderId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false, so Title must hold a value before the row is written; an
		/// unsaved object has a null Title until one is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Title {
			get {
				return this._Title;
			}
			set {
				if ((this._Title != value)) {
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderType", DbType="Int NOT NULL")]
		public int FolderType {
			get {
				return this._FolderType;
			}
			set {
				if ((this._FolderType != value)) {
					this.SendPropertyChanging();
					this._FolderType = value;
					this.SendPropertyChanged("FolderType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive {
			get {
				return this._IsActive;
			}
			set {
				if ((this._IsActive != value)) {
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOptional", DbType="Bit NOT NULL")]
		public bool IsOptional {
			get {
				return this._IsOptional;
			}
			set {
				if ((this._IsOptional != value)) {
					this.SendPropertyChanging();
					this._IsOptional = value;
					this.SendPropertyChanged("IsOptional");
				}
			}
		}
		
		/// <summary>
		/// Both root columns allow null and get no format check here; any string assigned is stored
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRootPath", DbType="nvarchar(500)")]
		public string FolderRootPath {
			get {
				return this._FolderRootPath;
			}
			set {
				if ((this._FolderRootPath != value)) {
					this.SendPropertyChanging();
					this._FolderRootPath = value;
					this.SendPropertyChanged("FolderRootPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderRootUnc", DbType="nvarchar(500)")]
		public string FolderRootUnc {
			get {
				return this._FolderRootUnc;
			}
			set {
				if ((this._FolderRootUnc != value)) {
					this.SendPropertyChanging();
					this._FolderRootUnc = value;
					this.SendPropertyChanged("FolderRootUnc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInApp", DbType="Bit NOT NULL")]
		public bool ShowInApp {
			get {
				return this._ShowInApp;
			}
			set {
				if ((this._ShowInApp != value)) {
					this.SendPropertyChanging();
					this._ShowInApp = value;
					this.SendPropertyChanged("ShowInApp");
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;int&gt; the != is lifted: null to null compares equal and raises
		/// nothing, null to 5 or 5 to null raises both events, and 5 to 5 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId {
			get {
				return this._TmpId;
			}
			set {
				if ((this._TmpId != value)) {
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpCd", DbType="nvarchar(50)")]
		public string TmpCd {
			get {
				return this._TmpCd;
			}
			set {
				if ((this._TmpCd != value)) {
					this.SendPropertyChanging();
					this._TmpCd = value;
					this.SendPropertyChanged("TmpCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// UpdateDate, like UpdateResId and UpdateType, changes only through its own setter; the
		/// class does not fill it when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
		public System.Nullable<int> StorageProviderId {
			get {
				return this._StorageProviderId;
			}
			set {
				if ((this._StorageProviderId != value)) {
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the new value is stored, so a change tracker hooked to PropertyChanging can
		/// still read the old state; with no handlers it returns at once.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the store and passes the property's name, so listeners know which value to
		/// read again; both raisers are virtual, letting a subclass extend them.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public override string ToString() {
			// Returns Title unchanged; an object whose Title was never assigned yields null.
			return this.Title;
		}
	}
}

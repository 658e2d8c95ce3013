/*
 * Maps each row of dbo.ImportSetupMapping to an object for LINQ to SQL. A row holds a
 * database-generated key, an import number, a required source column name, and optional
 * target-column, sample and default text. Every setter compares the new value with the stored one
 * first. Only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged, so assigning an unchanged value records no change.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImportSetupMapping")]
	public class ImportSetupMapping : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// The changing notification never names the property, so one instance created once serves
		/// every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _ImportNum;
		
		private string _SourceColumn;
		
		private string _ImportTargetColumn;
		
		private string _SampleData;
		
		private string _DefaultData;

		public ImportSetupMapping() {
		}

		/// <summary>
		/// The key is an identity column filled in by the database, and AutoSync.OnInsert reads it
		/// back after the insert. A new object keeps 0 here until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId {
			get {
				return this._RecordId;
			}
			set {
				// Values are compared before anything is raised, so writing 5 over 5 raises
				// neither event.
				if ((this._RecordId != value)) {
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportNum", DbType="Int NOT NULL")]
		public int ImportNum {
			get {
				return this._ImportNum;
			}
			set {
				if ((this._ImportNum != value)) {
					this.SendPropertyChanging();
					this._ImportNum = value;
					this.SendPropertyChanged("ImportNum");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, unlike the other text columns here, which
		/// allow null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceColumn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string SourceColumn {
			get {
				return this._SourceColumn;
			}
			set {
				// String != compares contents, so assigning an equal but separate string raises no
				// events.
				if ((this._SourceColumn != value)) {
					this.SendPropertyChanging();
					this._SourceColumn = value;
					this.SendPropertyChanged("SourceColumn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTargetColumn", DbType="NVarChar(255)")]
		public string ImportTargetColumn {
			get {
				return this._ImportTargetColumn;
			}
			set {
				if ((this._ImportTargetColumn != value)) {
					this.SendPropertyChanging();
					this._ImportTargetColumn = value;
					this.SendPropertyChanged("ImportTargetColumn");
				}
			}
		}
		
		/// <summary>
		/// Unlike the 255-character text columns, this one has no length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleData", DbType="NVarChar(MAX)")]
		public string SampleData {
			get {
				return this._SampleData;
			}
			set {
				if ((this._SampleData != value)) {
					this.SendPropertyChanging();
					this._SampleData = value;
					this.SendPropertyChanged("SampleData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultData", DbType="NVarChar(255)")]
		public string DefaultData {
			get {
				return this._DefaultData;
			}
			set {
				if ((this._DefaultData != value)) {
					this.SendPropertyChanging();
					this._DefaultData = value;
					this.SendPropertyChanged("DefaultData");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before the field is written, so handlers still read the old value. A null
		/// check means that having no subscriber is fine.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call because it carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Maps rows of the dbo.ImportSpecification table to objects that LINQ to SQL can query, insert and
 * track, one property per column, with the column types and nullability given in each
 * ColumnAttribute. Every setter follows the same order. When the new value differs from the stored
 * one, it calls the partial Changing hook with the incoming value, raises PropertyChanging, stores
 * the value, raises PropertyChanged with the property's name, and then calls the partial Changed
 * hook. Raising the changing event before the store lets a tracker keep the old values and write
 * only changed objects back on submit. The setters do not check the length limits in the DbType
 * strings; only the database enforces them.
 */
namespace WorkBook.Server.Services.ImportExport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImportSpecification")]
	public partial class ImportSpecification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args object with an empty name is shared by every PropertyChanging raise, so no
		/// allocation happens per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the key that the database assigns on insert.
		/// </summary>
		private int _ImportId;

		private string _ImportName;

		private int _CompId;

		private string _StoredProcedure;

		private string _SourceDatabaseSQL;

		private string _ImportTableName;

		private string _DefaultConnectionString;

		private string _DefaultProvider;

		private string _DefaultSource;

		/// <summary>
		/// The three nullable fields match the columns that allow NULL; a new object starts with
		/// all three set to null.
		/// </summary>
		private System.Nullable<int> _SortIndex;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		#region Extensibility Method Definitions
		/// <summary>
		/// The Changing hooks receive the incoming value before it is stored, and the Changed hooks
		/// run after both events. A hook with no body in another part of this class is removed
		/// together with its call.
		/// </summary>
		partial void OnCreated();
		partial void OnImportIdChanging(int value);
		partial void OnImportIdChanged();
		partial void OnImportNameChanging(string value);
		partial void OnImportNameChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnStoredProcedureChanging(string value);
		partial void OnStoredProcedureChanged();
		partial void OnSourceDatabaseSQLChanging(string value);
		partial void OnSourceDatabaseSQLChanged();
		partial void OnImportTableNameChanging(string value);
		partial void OnImportTableNameChanged();
		partial void OnDefaultConnectionStringChanging(string value);
		partial void OnDefaultConnectionStringChanged();
		partial void OnDefaultProviderChanging(string value);
		partial void OnDefaultProviderChanged();
		partial void OnDefaultSourceChanging(string value);
		partial void OnDefaultSourceChanged();
		partial void OnSortIndexChanging(System.Nullable<int> value);
		partial void OnSortIndexChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		#endregion
		public ImportSpecification()
		{
			OnCreated();
		}



		/// <summary>
		/// Identity primary key: AutoSync.OnInsert reads the database-assigned value back after
		/// insert, so before submission a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ImportId
		{
			get
			{
				return this._ImportId;
			}
			set
			{
				// Assigning the value already held raises no events and does not mark the entity
				// as modified.
				if ((this._ImportId != value))
				{
					this.OnImportIdChanging(value);
					this.SendPropertyChanging();
					this._ImportId = value;
					this.SendPropertyChanged("ImportId");
					this.OnImportIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportName", DbType="NVarChar(255)")]
		public string ImportName
		{
			get
			{
				return this._ImportName;
			}
			set
			{
				if ((this._ImportName != value))
				{
					this.OnImportNameChanging(value);
					this.SendPropertyChanging();
					this._ImportName = value;
					this.SendPropertyChanged("ImportName");
					this.OnImportNameChanged();
				}
			}
		}

		/// <summary>
		/// CompId is the only non-key NOT NULL column here, and its type int cannot be null, so an
		/// object that never sets it is inserted with 0.
		/// </summary>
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoredProcedure", DbType="NVarChar(128)")]
		public string StoredProcedure
		{
			get
			{
				return this._StoredProcedure;
			}
			set
			{
				if ((this._StoredProcedure != value))
				{
					this.OnStoredProcedureChanging(value);
					this.SendPropertyChanging();
					this._StoredProcedure = value;
					this.SendPropertyChanged("StoredProcedure");
					this.OnStoredProcedureChanged();
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) places no practical length limit on this column, unlike the 128- and
		/// 255-character string columns around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceDatabaseSQL", DbType="NVarChar(MAX)")]
		public string SourceDatabaseSQL
		{
			get
			{
				return this._SourceDatabaseSQL;
			}
			set
			{
				if ((this._SourceDatabaseSQL != value))
				{
					this.OnSourceDatabaseSQLChanging(value);
					this.SendPropertyChanging();
					this._SourceDatabaseSQL = value;
					this.SendPropertyChanged("SourceDatabaseSQL");
					this.OnSourceDatabaseSQLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTableName", DbType="NVarChar(255)")]
		public string ImportTableName
		{
			get
			{
				return this._ImportTableName;
			}
			set
			{
				if ((this._ImportTableName != value))
				{
					this.OnImportTableNameChanging(value);
					this.SendPropertyChanging();
					this._ImportTableName = value;
					this.SendPropertyChanged("ImportTableName");
					this.OnImportTableNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultConnectionString", DbType="NVarChar(255)")]
		public string DefaultConnectionString
		{
			get
			{
				return this._DefaultConnectionString;
			}
			set
			{
				if ((this._DefaultConnectionString != value))
				{
					this.OnDefaultConnectionStringChanging(value);
					this.SendPropertyChanging();
					this._DefaultConnectionString = value;
					this.SendPropertyChanged("DefaultConnectionString");
					this.OnDefaultConnectionStringChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultProvider", DbType="NVarChar(255)")]
		public string DefaultProvider
		{
			get
			{
				return this._DefaultProvider;
			}
			set
			{
				if ((this._DefaultProvider != value))
				{
					this.OnDefaultProviderChanging(value);
					this.SendPropertyChanging();
					this._DefaultProvider = value;
					this.SendPropertyChanged("DefaultProvider");
					this.OnDefaultProviderChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSource", DbType="NVarChar(255)")]
		public string DefaultSource
		{
			get
			{
				return this._DefaultSource;
			}
			set
			{
				if ((this._DefaultSource != value))
				{
					this.OnDefaultSourceChanging(value);
					this.SendPropertyChanging();
					this._DefaultSource = value;
					this.SendPropertyChanged("DefaultSource");
					this.OnDefaultSourceChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				// The nullable comparison is lifted: null versus 5 counts as different and runs
				// the setter, while null versus null counts as equal and returns early.
				if ((this._SortIndex != value))
				{
					this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
					this.OnSortIndexChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}

		/// <summary>
		/// The mapped SQL type is DateTime, so the range the database accepts is narrower than what
		/// System.DateTime can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// The same lifted comparison applies, so clearing a date that is already null
				// raises nothing.
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;



		/// <summary>
		/// Raised before the field is overwritten, so a listener can still read the old value; this
		/// order is required for original values to be captured.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new args object on each call to carry the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

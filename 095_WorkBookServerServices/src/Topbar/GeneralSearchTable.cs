/*
 * Maps each row of dbo.GeneralSearchTable to an object whose private fields LINQ to SQL fills
 * through the Storage names. Each setter call that changes a value raises PropertyChanging before
 * the change and PropertyChanged after it. A row pairs a parent, identified by an int ParentId,
 * with a child whose id is a string, so child ids compare as text, and "010" and "10" are
 * different children. RowId alone is the key, so neither ParentId nor ChildId has to be unique.
 */
namespace WorkBook.Server.Services.Topbar
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// GeneralSearchTable (dbo.GeneralSearchTable) of the TimeRegistrationDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GeneralSearchTable")]
	public partial class GeneralSearchTable : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ChildDescription;

		private string _ChildId;

		private string _Icon;

		private string _ParentDescription;

		private int _ParentId;

		private int _RowId;

		public GeneralSearchTable()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildDescription", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ChildDescription
		{
			get
			{
				return this._ChildDescription;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// instance raises no events.
				if ((this._ChildDescription != value))
				{
					this.SendPropertyChanging();
					this._ChildDescription = value;
					this.SendPropertyChanged("ChildDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildId", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ChildId
		{
			get
			{
				return this._ChildId;
			}
			set
			{
				if ((this._ChildId != value))
				{
					this.SendPropertyChanging();
					this._ChildId = value;
					this.SendPropertyChanged("ChildId");
				}
			}
		}

		/// <summary>
		/// Icon is VarChar rather than NVarChar, and it is the only column here that may be null;
		/// its setter treats null and any string as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="VarChar(128)")]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				if ((this._Icon != value))
				{
					this.SendPropertyChanging();
					this._Icon = value;
					this.SendPropertyChanged("Icon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentDescription", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string ParentDescription
		{
			get
			{
				return this._ParentDescription;
			}
			set
			{
				if ((this._ParentDescription != value))
				{
					this.SendPropertyChanging();
					this._ParentDescription = value;
					this.SendPropertyChanged("ParentDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int NOT NULL")]
		public int ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This has to fire before the field changes, because a DataContext watching
		/// INotifyPropertyChanging takes its copy of the row's original values at that moment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates new event arguments on each call, carrying the name the setter passes; the
		/// method is virtual, so a subclass can change how changes are announced.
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

/*
 * Maps rows of the dbo.StorageProvider table to objects that LINQ to SQL can query, insert and
 * track, with one property per column backed by a private field. Each setter returns early when
 * the new value equals the stored one. Otherwise it runs its partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name, and ends with
 * its partial Changed hook. Keeping the event before the assignment lets a listener such as the
 * LINQ to SQL change tracker see the old values before they are overwritten.
 */
namespace WorkBook.Server.Services.ImportExport {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;









	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageProvider")]
	public partial class DBStorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so a setter allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StorageProviderId;

		private string _ClassName;

		private bool _IsActive;

		private string _Name;

		#region Extensibility Method Definitions
		/// <summary>
		/// A partial hook with no body in another part of this class is removed along with every
		/// call to it, so an unused hook costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnStorageProviderIdChanging(int value);
		partial void OnStorageProviderIdChanged();
		partial void OnClassNameChanging(string value);
		partial void OnClassNameChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		#endregion
		public DBStorageProvider()
		{
			OnCreated();
		}



		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies it
		/// back, so a new object holds 0 until its row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StorageProviderId
		{
			get
			{
				return this._StorageProviderId;
			}
			set
			{
				// The inequality guard means that assigning the current value raises no events and
				// leaves the object unmarked as changed.
				if ((this._StorageProviderId != value))
				{
					this.OnStorageProviderIdChanging(value);
					this.SendPropertyChanging();
					this._StorageProviderId = value;
					this.SendPropertyChanged("StorageProviderId");
					this.OnStorageProviderIdChanged();
				}
			}
		}

		/// <summary>
		/// Mapped as NOT NULL with CanBeNull=false, so a value must be set before a new row is
		/// inserted; the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
				return this._ClassName;
			}
			set
			{
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;



		/// <summary>
		/// Raised before the field changes, so a listener can record the old values; firing it
		/// after the assignment would lose them.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event-args object is built on each call to carry the changed property's name.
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

/*
 * Maps one row that links a role to a page with an access right onto a tracked LINQ to SQL object.
 * Each setter compares first, so assigning the current value raises no event. A real change raises
 * PropertyChanging before the field is written and PropertyChanged, with the property's name,
 * after it. Both events go through the two virtual Send methods, which a partial or derived class
 * can hook.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.AccessRoleToPage: the access right a role has to a page (RoleDomainService.GetAccessRights).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessRoleToPage")]
	public partial class AccessRoleToPage : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AccessRoleToPageId;

		private int _RoleId;

		private int _PageId;

		private int _AccessRight;

		public AccessRoleToPage()
		{
		}

		/// <summary>
		/// This identity key stays at zero on a new row until the insert. After the insert,
		/// AutoSync copies the database's value back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleToPageId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccessRoleToPageId
		{
			get
			{
				return this._AccessRoleToPageId;
			}
			set
			{
				if ((this._AccessRoleToPageId != value))
				{
					this.SendPropertyChanging();
					this._AccessRoleToPageId = value;
					this.SendPropertyChanged("AccessRoleToPageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="Int NOT NULL")]
		public int RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageId", DbType="Int NOT NULL")]
		public int PageId
		{
			get
			{
				return this._PageId;
			}
			set
			{
				if ((this._PageId != value))
				{
					this.SendPropertyChanging();
					this._PageId = value;
					this.SendPropertyChanged("PageId");
				}
			}
		}

		/// <summary>
		/// The right is stored as a plain int with no conversion here; because the column is NOT
		/// NULL, every row carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRight", DbType="Int NOT NULL")]
		public int AccessRight
		{
			get
			{
				return this._AccessRight;
			}
			set
			{
				if ((this._AccessRight != value))
				{
					this.SendPropertyChanging();
					this._AccessRight = value;
					this.SendPropertyChanged("AccessRight");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is raised only when a handler is attached; with none, the setter writes the
		/// field without any event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}

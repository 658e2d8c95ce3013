/*
 * Maps dbo.AccessRoleToPage for LINQ to SQL, one row per pairing of a RoleId with a PageId plus an
 * integer AccessRight, keyed by the database-generated AccessRoleToPageId. No association
 * attributes link RoleId or PageId to other entities, so they are plain ints and no related rows
 * are loaded through them. Setters notify changes in the same order as the other entities in this
 * folder and stay silent when the value is unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Roles
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessRoleToPage")]
	public class AccessRoleToPage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; its empty property name is passed with every changing
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccessRoleToPageId;
		
		private int _RoleId;
		
		private int _PageId;
		
		private int _AccessRight;
		
		public AccessRoleToPage()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleToPageId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccessRoleToPageId
		{
			get
			{
				return this._AccessRoleToPageId;
			}
			set
			{
				// The guard skips both events when the new value equals the stored one, so
				// reassigning a key just read from the database does not mark the entity as
				// modified.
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
					// Changing is raised before the field is overwritten, so a listening
					// DataContext can still capture the original value for its update and
					// concurrency check.
					this.SendPropertyChanging();
					this._AccessRight = value;
					this.SendPropertyChanged("AccessRight");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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

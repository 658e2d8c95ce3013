/*
 * Maps the dbo.ResRole table for LINQ to SQL, with an integer primary key ResRoleId and a RoleName
 * of up to 50 characters that cannot be null. Setters skip unchanged values, raise
 * PropertyChanging before writing and PropertyChanged after, which lets a tracking DataContext
 * notice an attached row is about to change.
 */
namespace WorkBook.Server.Services.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ResRole (dbo.ResRole) of the SetupListValueDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResRole")]
	public partial class ResRole : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args object with an empty name is reused for every changing notification, so
		/// PropertyChanging never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ResRoleId;

		private string _RoleName;

		public ResRole()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResRoleId
		{
			get
			{
				return this._ResRoleId;
			}
			set
			{
				if ((this._ResRoleId != value))
				{
					this.SendPropertyChanging();
					this._ResRoleId = value;
					this.SendPropertyChanged("ResRoleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is written; when nobody has subscribed, the null check skips the
		/// call.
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

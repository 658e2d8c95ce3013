/*
 * Maps one row of dbo.SysJobTypeDetailValues for LINQ to SQL with the same change-only setter
 * pattern: compare with the stored field, raise PropertyChanging, store, then raise
 * PropertyChanged by name. Its column attributes give no DbType, so LINQ to SQL works from the
 * property types. ValueId is the database-generated key.
 */
namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A value of a job type detail (dbo.SysJobTypeDetailValues, as 008's JobTypeDetailValues names the table) (JobTypeDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobTypeDetailValues")]
	public partial class SysJobTypeDetailValue : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance with an empty property name is reused for every PropertyChanging
		/// event of this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _IsActive;

		private int _SysJobTypeDetailId;

		private string _ValueContent;

		private int _ValueId;

		public SysJobTypeDetailValue()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// A plain int column. No association attribute ties it to another entity, so nothing on
		/// this side loads a related row or checks that the ID exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysJobTypeDetailId")]
		public int SysJobTypeDetailId
		{
			get
			{
				return this._SysJobTypeDetailId;
			}
			set
			{
				if ((this._SysJobTypeDetailId != value))
				{
					this.SendPropertyChanging();
					this._SysJobTypeDetailId = value;
					this.SendPropertyChanged("SysJobTypeDetailId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueContent")]
		public string ValueContent
		{
			get
			{
				return this._ValueContent;
			}
			set
			{
				if ((this._ValueContent != value))
				{
					this.SendPropertyChanging();
					this._ValueContent = value;
					this.SendPropertyChanged("ValueContent");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated means an insert leaves this column out and the database assigns it, so a
		/// new object holds 0 here until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ValueId
		{
			get
			{
				return this._ValueId;
			}
			set
			{
				if ((this._ValueId != value))
				{
					this.SendPropertyChanging();
					this._ValueId = value;
					this.SendPropertyChanged("ValueId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written, so a listener still sees the old value in place.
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

/*
 * Maps one row of dbo.SetupChkList for LINQ to SQL. Each property reads or writes its private
 * field. A setter acts only when the new value really differs: it raises PropertyChanging first,
 * then stores the value, then raises PropertyChanged with the property's name. That order lets a
 * DataContext listening on PropertyChanging mark the row as modified while the field still holds
 * its old value, so SubmitChanges knows to write it. Setting an equal value raises nothing and
 * records no change.
 */
namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SetupChkList (dbo.SetupChkList) of the JobTypeDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SetupChkList")]
	public partial class SetupChkList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance and every setter, so a changing notification allocates nothing.
		/// Its property name is empty, so a PropertyChanging handler cannot tell which member is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ChkListId;

		private string _ChkListname;

		private bool _IsActive;

		private System.DateTime _UpdateDate;

		private int _UpdateId;

		public SetupChkList()
		{
		}

		/// <summary>
		/// The key is not marked as database-generated, so the value set here is the one written on
		/// insert and must be unique in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkListId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ChkListId
		{
			get
			{
				return this._ChkListId;
			}
			set
			{
				if ((this._ChkListId != value))
				{
					this.SendPropertyChanging();
					this._ChkListId = value;
					this.SendPropertyChanged("ChkListId");
				}
			}
		}

		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, so the column refuses null, and a name longer
		/// than 200 characters does not fit the NVarChar(200) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkListname", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ChkListname
		{
			get
			{
				return this._ChkListname;
			}
			set
			{
				if ((this._ChkListname != value))
				{
					this.SendPropertyChanging();
					this._ChkListname = value;
					this.SendPropertyChanged("ChkListname");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId", DbType="Int NOT NULL")]
		public int UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers before raising, so an instance that nothing listens to changes
		/// silently.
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

/*
 * Maps the dbo.Cust table to a LINQ to SQL entity with five columns and CustId as the key. Each
 * setter compares the new value with the stored field and, only when they differ, raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name. A
 * context that tracks the entity can learn of edits through these events.
 */
namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Cust (dbo.Cust) of the StatusDataClassesDataContext; the members and key the client proxy in 083 shows (column types as the part's other dbo.Cust entities map them).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A shared args object with an empty name serves every PropertyChanging event, so
		/// listeners learn that something changes but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;

		private string _CustName;

		private short _CustTypeId;

		private bool _IsActive;

		private System.Nullable<int> _RespEmpId;

		public Cust()
		{
		}

		/// <summary>
		/// CustId is the primary key, so it identifies the row in updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false matches NOT NULL in the database. The C# setter still accepts null, so
		/// the value is not checked until it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		/// <summary>
		/// The short type matches SmallInt; an int value needs an explicit cast before it can be
		/// assigned, e.g. (short)3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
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
				// Setting IsActive to the value it already holds raises nothing, so a row whose
				// flags are all rewritten unchanged stays unmodified.
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				// Nullable comparison: null to null counts as equal, while 7 to null counts as a
				// change and raises both events.
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no one has subscribed, so a Cust that is not tracked just
			// stores its values.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name passed here is the property's name as a literal, so renaming a property
				// means changing this string as well.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

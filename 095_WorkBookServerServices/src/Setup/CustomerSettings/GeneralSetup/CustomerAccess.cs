/*
 * Holds one customer together with an employee's access to it, built by the general setup
 * service's GetCustomerAccess rather than read from a table. That method runs the join and sort in
 * the database. It then creates these objects in memory after AsEnumerable and returns them as an
 * IQueryable. Any further query the client adds therefore runs in memory over the built list, not
 * in SQL. The setters notify as in the mapped entities, though a freshly built object has no
 * listeners yet.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A customer with an employee's access to it: the shape the service builds from dbo.ResAccess and dbo.Cust (no table of its own, as the context's other result shapes); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class CustomerAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// GetCustomerAccess sets this to true whenever the source access level is nonzero, so
		/// source values 1 and 2 both arrive as true and the numeric level is lost.
		/// </summary>
		private bool _AccessLevel;

		private int _CusId;

		private string _CustName;

		private bool _Display;

		private System.Nullable<int> _ResId;

		public CustomerAccess()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel")]
		public bool AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
				}
			}
		}

		/// <summary>
		/// CusId, spelled without the t, is the only key and takes the customer id from the access
		/// row, so the client identifies each row by this one value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CusId", IsPrimaryKey=true)]
		public int CusId
		{
			get
			{
				return this._CusId;
			}
			set
			{
				if ((this._CusId != value))
				{
					this.SendPropertyChanging();
					this._CusId = value;
					this.SendPropertyChanged("CusId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", CanBeNull=false)]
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
		/// Copied unchanged from the access row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
				}
			}
		}

		/// <summary>
		/// Nullable here, but rows built by GetCustomerAccess hold the employee id that query
		/// filtered on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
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

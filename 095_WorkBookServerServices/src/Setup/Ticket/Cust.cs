/*
 * Maps customers of dbo.Cust for LINQ to SQL: id, name, type, active flag and an optional default
 * job for support tickets. Every setter compares first and, on a real change, raises
 * PropertyChanging with a shared empty-named argument. It then stores the value and raises
 * PropertyChanged with the member's name.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A customer (dbo.Cust) with its default support ticket job (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;

		private string _CustName;

		private short _CustTypeId;

		private System.Nullable<int> _DefaultSupportTicketJobId;

		private bool _IsActive;

		public Cust()
		{
		}

		/// <summary>
		/// A primary key not marked as generated, so the CustId given is the one used to identify
		/// and store the customer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", IsPrimaryKey=true)]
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
		/// A required name; CanBeNull=false tells LINQ to SQL not to expect NULL in this column.
		/// </summary>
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
		/// A short, so type codes are limited to -32768 through 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId")]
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

		/// <summary>
		/// Null means the customer has no default support ticket job, and a number refers to a job.
		/// Null and 0 count as different in the setter's comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSupportTicketJobId")]
		public System.Nullable<int> DefaultSupportTicketJobId
		{
			get
			{
				return this._DefaultSupportTicketJobId;
			}
			set
			{
				if ((this._DefaultSupportTicketJobId != value))
				{
					this.SendPropertyChanging();
					this._DefaultSupportTicketJobId = value;
					this.SendPropertyChanged("DefaultSupportTicketJobId");
				}
			}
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
				// Comparing first means setting true over true raises no events, so only a real
				// flip shows up as a change.
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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

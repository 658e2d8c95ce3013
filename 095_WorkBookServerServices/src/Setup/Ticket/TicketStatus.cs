/*
 * Maps a ticket status row with LINQ to SQL: a database-generated id, a required name, an optional
 * sort index and a colour string. Each setter does nothing when the value is unchanged. Otherwise
 * it raises PropertyChanging, writes the field and then raises PropertyChanged with the property
 * name, which is the pair of notifications LINQ to SQL change tracking listens for.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A ticket status (dbo.TicketStatus, 008's TicketStatus) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketStatus")]
	public partial class TicketStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging. The
		/// changing event therefore never names the property about to change, and no new arguments
		/// object is allocated per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ColorRGB;

		private System.Nullable<int> _SortIndex;

		private int _TicketStatusId;

		private string _TicketStatusName;

		public TicketStatus()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorRGB")]
		public string ColorRGB
		{
			get
			{
				return this._ColorRGB;
			}
			set
			{
				if ((this._ColorRGB != value))
				{
					this.SendPropertyChanging();
					this._ColorRGB = value;
					this.SendPropertyChanged("ColorRGB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		/// <summary>
		/// Because of IsDbGenerated, the database assigns the id on insert, and the value of a new
		/// object is replaced by the generated one after changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TicketStatusId
		{
			get
			{
				return this._TicketStatusId;
			}
			set
			{
				if ((this._TicketStatusId != value))
				{
					this.SendPropertyChanging();
					this._TicketStatusId = value;
					this.SendPropertyChanged("TicketStatusId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as non-nullable in the mapping; the setter itself
		/// accepts null without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketStatusName", CanBeNull=false)]
		public string TicketStatusName
		{
			get
			{
				return this._TicketStatusName;
			}
			set
			{
				if ((this._TicketStatusName != value))
				{
					this.SendPropertyChanging();
					this._TicketStatusName = value;
					this.SendPropertyChanged("TicketStatusName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscriber the event field is null and the call does nothing; because the method
		/// is virtual, a derived class can change how notifications are sent.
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

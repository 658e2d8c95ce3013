/*
 * Maps one row of dbo.TicketCategory for LINQ to SQL: a name, an optional sort position and a key
 * the database generates on insert. Setters raise PropertyChanging and PropertyChanged only when
 * the value actually changes, which lets the change tracker know which columns an update must
 * write.
 */
namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A ticket category (dbo.TicketCategory, 008's TicketCategory) (TicketSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketCategory")]
	public partial class TicketCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CategoryName;

		/// <summary>
		/// Nullable here, unlike TicketType's SortIndex; ordering ascending on it, SQL Server puts
		/// rows with no index ahead of all numbered ones.
		/// </summary>
		private System.Nullable<int> _SortIndex;

		private int _TicketCategoryId;

		public TicketCategory()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", CanBeNull=false)]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events and leaves the row unchanged.
				if ((this._CategoryName != value))
				{
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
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
		/// Generated by the database on insert and read back by LINQ to SQL, so a new category can
		/// be created with this left at zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCategoryId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TicketCategoryId
		{
			get
			{
				return this._TicketCategoryId;
			}
			set
			{
				if ((this._TicketCategoryId != value))
				{
					this.SendPropertyChanging();
					this._TicketCategoryId = value;
					this.SendPropertyChanged("TicketCategoryId");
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

/*
 * Maps each team row of dbo.SysTeam: its key, its name (stored in column TeamNavn), an optional
 * TeamLeaderID and the flags TeamStandardFlg and TicketTeam. Each setter acts only on a changed
 * value, raising PropertyChanging before the store and PropertyChanged after it. This lets a
 * DataContext record a team's original values before the first edit, while a same-value assignment
 * raises nothing. The team setup service lists, inserts and updates these objects; the picture
 * column of the same table goes through TeamImage instead.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A team (dbo.SysTeam; its name in the column TeamNavn, as 008's ResourceTeam maps it) (TeamSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
	public partial class Team : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Name;

		private int _TeamId;

		/// <summary>
		/// Nullable, so a team row can be stored with no leader.
		/// </summary>
		private System.Nullable<int> _TeamLeaderID;

		private bool _TeamStandardFlg;

		private bool _TicketTeam;

		public Team()
		{
		}

		/// <summary>
		/// Name sets the database column, so this property reads and writes TeamNavn, and queries
		/// that order by Name sort on that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TeamNavn", Storage="_Name", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// The database assigns TeamId on insert, so a team queued by InsertTeam gets its id only
		/// once the changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TeamId
		{
			get
			{
				return this._TeamId;
			}
			set
			{
				if ((this._TeamId != value))
				{
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderID")]
		public System.Nullable<int> TeamLeaderID
		{
			get
			{
				return this._TeamLeaderID;
			}
			set
			{
				// This is a nullable comparison, so going from null to a value, or from a value to
				// null, also counts as a change and raises both events.
				if ((this._TeamLeaderID != value))
				{
					this.SendPropertyChanging();
					this._TeamLeaderID = value;
					this.SendPropertyChanged("TeamLeaderID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamStandardFlg")]
		public bool TeamStandardFlg
		{
			get
			{
				return this._TeamStandardFlg;
			}
			set
			{
				if ((this._TeamStandardFlg != value))
				{
					this.SendPropertyChanging();
					this._TeamStandardFlg = value;
					this.SendPropertyChanged("TeamStandardFlg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketTeam")]
		public bool TicketTeam
		{
			get
			{
				return this._TicketTeam;
			}
			set
			{
				if ((this._TicketTeam != value))
				{
					this.SendPropertyChanging();
					this._TicketTeam = value;
					this.SendPropertyChanged("TicketTeam");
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

/*
 * Maps rows of dbo.Ress, carrying the four columns the team setup reads: RessID, RessNavn,
 * RessTypeID and RessAktiv. A setter that receives a new value raises PropertyChanging before the
 * field changes and PropertyChanged after it, which lets LINQ to SQL's change tracker keep the
 * original values. A value equal to the current one raises nothing. The team setup service filters
 * these rows on RessTypeID and RessAktiv for its leader and candidate lists, and joins them to
 * memberships to get member names.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A resource that can lead a team (dbo.Ress) (TeamSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public partial class PosibleTeamLeader : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance; the changing notice it carries names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _RessAktiv;

		private int _RessID;

		private string _RessNavn;

		/// <summary>
		/// Held as short, so a RessourceType value must be cast to short before it is compared with
		/// this field, as the service's queries do.
		/// </summary>
		private short _RessTypeID;

		public PosibleTeamLeader()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv")]
		public bool RessAktiv
		{
			get
			{
				return this._RessAktiv;
			}
			set
			{
				if ((this._RessAktiv != value))
				{
					this.SendPropertyChanging();
					this._RessAktiv = value;
					this.SendPropertyChanged("RessAktiv");
				}
			}
		}

		/// <summary>
		/// The database assigns RessID when a row is inserted, and LINQ to SQL reads the value back
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", CanBeNull=false)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID")]
		public short RessTypeID
		{
			get
			{
				return this._RessTypeID;
			}
			set
			{
				if ((this._RessTypeID != value))
				{
					this.SendPropertyChanging();
					this._RessTypeID = value;
					this.SendPropertyChanged("RessTypeID");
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

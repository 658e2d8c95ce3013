/*
 * Maps a row of dbo.RessSelPermanetKunde with change notification on each property. The key is the
 * pair SelID and KundeRessID. RecId is a database identity outside the key that LINQ to SQL keeps
 * in sync with the table.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Permanent customer of a company (dbo.RessSelPermanetKunde) of the PermanentCustomersDataClassesDataContext; columns as Topbar.MySettings' RessSelPermanetKunde maps them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelPermanetKunde")]
	public partial class RessSelPermanetKunde : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SelID;

		private int _KundeRessID;

		private int _RecId;

		public RessSelPermanetKunde()
		{
		}

		/// <summary>
		/// SelID and KundeRessID together form the key, so a given pair can exist only once in a
		/// DataContext's identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeRessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KundeRessID
		{
			get
			{
				return this._KundeRessID;
			}
			set
			{
				if ((this._KundeRessID != value))
				{
					this.SendPropertyChanging();
					this._KundeRessID = value;
					this.SendPropertyChanged("KundeRessID");
				}
			}
		}

		/// <summary>
		/// RecId is an identity but not part of the key. AutoSync.Always makes LINQ to SQL re-read
		/// it after every insert and update, so the object always holds the database value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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

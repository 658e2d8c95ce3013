/*
 * Maps dbo.RessProjekter rows, which pair a RessID with a ProjektID and a project name, for LINQ
 * to SQL. Setters raise PropertyChanging then PropertyChanged around each real change so a
 * DataContext can snapshot and track the object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Remoting.Messaging;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;
		


		public RessProjekter()
		{
		}
		
		/// <summary>
		/// RessID is not part of the key, so changing it is an ordinary column update rather than a
		/// change of identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// ProjektID alone is the key, so a DataContext treats two loaded rows with the same
		/// ProjektID as one object, whatever their RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and mapped with CanBeNull=false, so the name must be set before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// This single instance is shared by every notification; since no property name is passed,
        /// listeners learn only that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}

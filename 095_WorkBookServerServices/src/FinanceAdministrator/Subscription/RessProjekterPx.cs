/*
 * Maps rows of dbo.RessProjekter, pairing a resource ID with a project ID and project name, as a
 * LINQ to SQL entity with change notification and no associations. Each setter ignores equal
 * values and otherwise raises PropertyChanging before and PropertyChanged after the write.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekterPx : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The shared args carry an empty name, so PropertyChanging never says which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;

		public RessProjekterPx()
		{
		}
		
		/// <summary>
		/// No UpdateCheck is given on these columns, so the default applies and every column's
		/// original value is compared on update and delete.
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
		/// ProjektID alone is the primary key. LINQ to SQL identity tracking therefore treats two
		/// rows with the same project as one object, even when their RessID differs.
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
	public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AfdID;
		
		private int _SelID;
		
		private string _AfdNavn;

		public RessSelAfd()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AfdID
		{
			get
			{
				return this._AfdID;
			}
			set
			{
				if ((this._AfdID != value))
				{
					this.SendPropertyChanging();
					this._AfdID = value;
					this.SendPropertyChanged("AfdID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string AfdNavn
		{
			get
			{
				return this._AfdNavn;
			}
			set
			{
				if ((this._AfdNavn != value))
				{
					this.SendPropertyChanging();
					this._AfdNavn = value;
					this.SendPropertyChanged("AfdNavn");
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

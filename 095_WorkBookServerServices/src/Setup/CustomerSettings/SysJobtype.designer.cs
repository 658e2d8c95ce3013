#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobtype")]
	public class SysJobtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobTypeID;
		
		private string _JobtypeNavn;
		
		private bool _JobtypeAktiv;

		public SysJobtype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string JobtypeNavn
		{
			get
			{
				return this._JobtypeNavn;
			}
			set
			{
				if ((this._JobtypeNavn != value))
				{
					this.SendPropertyChanging();
					this._JobtypeNavn = value;
					this.SendPropertyChanged("JobtypeNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobtypeAktiv", DbType="Bit NOT NULL")]
		public bool JobtypeAktiv
		{
			get
			{
				return this._JobtypeAktiv;
			}
			set
			{
				if ((this._JobtypeAktiv != value))
				{
					this.SendPropertyChanging();
					this._JobtypeAktiv = value;
					this.SendPropertyChanged("JobtypeAktiv");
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

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
	public class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LCID;
		
		public LanguageActivated()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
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

using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompText")]
	public class CompText : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _TextId;
		
		private int _LCID;
		
		private string _TextHeading;
		
		private string _TextVal;
		
		private int _RecId;
		
		public CompText()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TextId
		{
			get
			{
				return this._TextId;
			}
			set
			{
				if ((this._TextId != value))
				{
					this.SendPropertyChanging();
					this._TextId = value;
					this.SendPropertyChanged("TextId");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextHeading", DbType="NVarChar(500)")]
		public string TextHeading
		{
			get
			{
				return this._TextHeading;
			}
			set
			{
				if ((this._TextHeading != value))
				{
					this.SendPropertyChanging();
					this._TextHeading = value;
					this.SendPropertyChanged("TextHeading");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextVal", DbType="NVarChar(2000)")]
		public string TextVal
		{
			get
			{
				return this._TextVal;
			}
			set
			{
				if ((this._TextVal != value))
				{
					this.SendPropertyChanging();
					this._TextVal = value;
					this.SendPropertyChanged("TextVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace WorkBook.Server.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rep")]
	public class Rep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RepId;
		
		private string _RepStoredProcedure;
		
		private string _LocalOutputTable;

		public Rep()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepStoredProcedure", DbType="nvarchar(255)")]
		public string RepStoredProcedure
		{
			get
			{
				return this._RepStoredProcedure;
			}
			set
			{
				if ((this._RepStoredProcedure != value))
				{
					this.SendPropertyChanging();
					this._RepStoredProcedure = value;
					this.SendPropertyChanged("RepStoredProcedure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalOutputTable")]
		public string LocalOutputTable
		{
			get
			{
				return this._LocalOutputTable;
			}
			set
			{
				if ((this._LocalOutputTable != value))
				{
					this.SendPropertyChanging();
					this._LocalOutputTable = value;
					this.SendPropertyChanged("LocalOutputTable");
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

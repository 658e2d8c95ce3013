#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumVal;
		
		private string _EnumDescr;

		public EnumTableResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class EnumTableResult1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;

		public EnumTableResult1()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", IsPrimaryKey=true)]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false, IsPrimaryKey=true)]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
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

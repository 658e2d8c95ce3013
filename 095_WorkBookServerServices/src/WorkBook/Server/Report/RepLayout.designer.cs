namespace WorkBook.Server.Report
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepLayout")]
	public class RepLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LayoutId;
		
		private int _RepId;
		
		private string _LayoutName;
		
		private System.Data.Linq.Binary _ReportStructure;

		public RepLayout()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LayoutId
		{
			get
			{
				return this._LayoutId;
			}
			set
			{
				if ((this._LayoutId != value))
				{
					this.SendPropertyChanging();
					this._LayoutId = value;
					this.SendPropertyChanged("LayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LayoutName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LayoutName
		{
			get
			{
				return this._LayoutName;
			}
			set
			{
				if ((this._LayoutName != value))
				{
					this.SendPropertyChanging();
					this._LayoutName = value;
					this.SendPropertyChanged("LayoutName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportStructure", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ReportStructure
		{
			get
			{
				return this._ReportStructure;
			}
			set
			{
				if ((this._ReportStructure != value))
				{
					this.SendPropertyChanging();
					this._ReportStructure = value;
					this.SendPropertyChanged("ReportStructure");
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

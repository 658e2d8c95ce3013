namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	#region FinYear
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinYear")]
	public class FinYear : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinYearId;
		
		private int _CompId;
		
		private int _FinYearIdx;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private string _FinYearNo;
		
		private System.Nullable<int> _TmpId;
		
		public FinYear()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearIdx", DbType="Int NOT NULL")]
		public int FinYearIdx
		{
			get
			{
				return this._FinYearIdx;
			}
			set
			{
				if ((this._FinYearIdx != value))
				{
					this.SendPropertyChanging();
					this._FinYearIdx = value;
					this.SendPropertyChanged("FinYearIdx");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FinYearNo
		{
			get
			{
				return this._FinYearNo;
			}
			set
			{
				if ((this._FinYearNo != value))
				{
					this.SendPropertyChanging();
					this._FinYearNo = value;
					this.SendPropertyChanged("FinYearNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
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
	#endregion
}

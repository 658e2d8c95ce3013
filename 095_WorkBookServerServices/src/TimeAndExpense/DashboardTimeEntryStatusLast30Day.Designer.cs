namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DashboardTimeEntryStatusLast30Days")]
	public class DashboardTimeEntryStatusLast30Day : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private string _EmpName;
		
		private System.Nullable<decimal> _CapHours;
		
		private System.Nullable<decimal> _RegHours;
		
		private System.Nullable<decimal> _ApprovedRegHours;
		
		private System.Nullable<decimal> _DeviationHours;

		private System.Nullable<int> _TimeRegApproveManagerResId;
		
		private int _CompId;

		public DashboardTimeEntryStatusLast30Day()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapHours", DbType="Money")]
		public System.Nullable<decimal> CapHours
		{
			get
			{
				return this._CapHours;
			}
			set
			{
				if ((this._CapHours != value))
				{
					this.SendPropertyChanging();
					this._CapHours = value;
					this.SendPropertyChanged("CapHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHours", DbType="Money")]
		public System.Nullable<decimal> RegHours
		{
			get
			{
				return this._RegHours;
			}
			set
			{
				if ((this._RegHours != value))
				{
					this.SendPropertyChanging();
					this._RegHours = value;
					this.SendPropertyChanged("RegHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedRegHours", DbType="Money")]
		public System.Nullable<decimal> ApprovedRegHours
		{
			get
			{
				return this._ApprovedRegHours;
			}
			set
			{
				if ((this._ApprovedRegHours != value))
				{
					this.SendPropertyChanging();
					this._ApprovedRegHours = value;
					this.SendPropertyChanged("ApprovedRegHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviationHours", DbType="Money")]
		public System.Nullable<decimal> DeviationHours
		{
			get
			{
				return this._DeviationHours;
			}
			set
			{
				if ((this._DeviationHours != value))
				{
					this.SendPropertyChanging();
					this._DeviationHours = value;
					this.SendPropertyChanged("DeviationHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegApproveManagerResId", DbType="Int")]
		public System.Nullable<int> TimeRegApproveManagerResId
		{
			get
			{
				return this._TimeRegApproveManagerResId;
			}
			set
			{
				if ((this._TimeRegApproveManagerResId != value))
				{
					this.SendPropertyChanging();
					this._TimeRegApproveManagerResId = value;
					this.SendPropertyChanged("TimeRegApproveManagerResId");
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

/*
 * Maps one row of dbo.TimeregStatisticsEmpShare to a LINQ to SQL entity holding JobId, EmpId,
 * EmpName and six nullable money columns grouped as Total, Emp and Share. The class holds values
 * only: it never computes a Share from a Total and an Emp, and it never checks that they agree.
 * Each setter skips equal values, then calls its Changing hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged and calls its Changed hook. JobId is the only key column.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeregStatisticsEmpShare")]
	public partial class TimeregStatisticsEmpShare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private int _EmpId;
		
		private string _EmpName;
		
		private System.Nullable<decimal> _RegHrsTotal;
		
		private System.Nullable<decimal> _RegHrsEmp;
		
		private System.Nullable<decimal> _RegHrsShare;
		
		private System.Nullable<decimal> _SaleSumTotal;
		
		private System.Nullable<decimal> _SaleSumEmp;
		
		private System.Nullable<decimal> _SaleSumShare;
		
    #region 可扩展性方法定义
    partial void OnCreated();
    partial void OnJobIdChanging(int value);
    partial void OnJobIdChanged();
    partial void OnEmpIdChanging(int value);
    partial void OnEmpIdChanged();
    partial void OnEmpNameChanging(string value);
    partial void OnEmpNameChanged();
    partial void OnRegHrsTotalChanging(System.Nullable<decimal> value);
    partial void OnRegHrsTotalChanged();
    partial void OnRegHrsEmpChanging(System.Nullable<decimal> value);
    partial void OnRegHrsEmpChanged();
    partial void OnRegHrsShareChanging(System.Nullable<decimal> value);
    partial void OnRegHrsShareChanged();
    partial void OnSaleSumTotalChanging(System.Nullable<decimal> value);
    partial void OnSaleSumTotalChanged();
    partial void OnSaleSumEmpChanging(System.Nullable<decimal> value);
    partial void OnSaleSumEmpChanged();
    partial void OnSaleSumShareChanging(System.Nullable<decimal> value);
    partial void OnSaleSumShareChanged();
    #endregion
		
		public TimeregStatisticsEmpShare()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Only JobId is marked as key, so EmpId takes no part in identity. In a tracking
		/// DataContext, rows for different EmpId values under one JobId resolve to the same cached
		/// object, which keeps the values of the first row read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, and a new object starts at 0. Assigning 0 before any other value
		/// therefore raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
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
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and capped at 50 characters. A null or longer string passes this
		/// setter and is refused only when written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		/// <summary>
		/// A null value maps to NULL. A non-null value is stored by the money column with four
		/// decimal places, so 12.34567m comes back as 12.3457.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsTotal", DbType="Money")]
		public System.Nullable<decimal> RegHrsTotal
		{
			get
			{
				return this._RegHrsTotal;
			}
			set
			{
				if ((this._RegHrsTotal != value))
				{
					this.OnRegHrsTotalChanging(value);
					this.SendPropertyChanging();
					this._RegHrsTotal = value;
					this.SendPropertyChanged("RegHrsTotal");
					this.OnRegHrsTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsEmp", DbType="Money")]
		public System.Nullable<decimal> RegHrsEmp
		{
			get
			{
				return this._RegHrsEmp;
			}
			set
			{
				if ((this._RegHrsEmp != value))
				{
					this.OnRegHrsEmpChanging(value);
					this.SendPropertyChanging();
					this._RegHrsEmp = value;
					this.SendPropertyChanged("RegHrsEmp");
					this.OnRegHrsEmpChanged();
				}
			}
		}
		
		/// <summary>
		/// This value is not derived here. With RegHrsEmp set to 10 and RegHrsTotal set to 40,
		/// RegHrsShare keeps whatever it held before. If a ratio such as 1/3 is assigned, the money
		/// column stores it as 0.3333.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsShare", DbType="Money")]
		public System.Nullable<decimal> RegHrsShare
		{
			get
			{
				return this._RegHrsShare;
			}
			set
			{
				// The lifted comparison treats null and 0m as different, so clearing a share from
				// 0m to null raises both events.
				if ((this._RegHrsShare != value))
				{
					this.OnRegHrsShareChanging(value);
					this.SendPropertyChanging();
					this._RegHrsShare = value;
					this.SendPropertyChanged("RegHrsShare");
					this.OnRegHrsShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumTotal", DbType="Money")]
		public System.Nullable<decimal> SaleSumTotal
		{
			get
			{
				return this._SaleSumTotal;
			}
			set
			{
				if ((this._SaleSumTotal != value))
				{
					this.OnSaleSumTotalChanging(value);
					this.SendPropertyChanging();
					this._SaleSumTotal = value;
					this.SendPropertyChanged("SaleSumTotal");
					this.OnSaleSumTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumEmp", DbType="Money")]
		public System.Nullable<decimal> SaleSumEmp
		{
			get
			{
				return this._SaleSumEmp;
			}
			set
			{
				if ((this._SaleSumEmp != value))
				{
					this.OnSaleSumEmpChanging(value);
					this.SendPropertyChanging();
					this._SaleSumEmp = value;
					this.SendPropertyChanged("SaleSumEmp");
					this.OnSaleSumEmpChanged();
				}
			}
		}
		
		/// <summary>
		/// Like RegHrsShare, this value is independent of SaleSumEmp and SaleSumTotal and is
		/// rounded to four decimal places on storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSumShare", DbType="Money")]
		public System.Nullable<decimal> SaleSumShare
		{
			get
			{
				return this._SaleSumShare;
			}
			set
			{
				if ((this._SaleSumShare != value))
				{
					this.OnSaleSumShareChanging(value);
					this.SendPropertyChanging();
					this._SaleSumShare = value;
					this.SendPropertyChanged("SaleSumShare");
					this.OnSaleSumShareChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments only when a PropertyChanging handler is attached.
		/// Overriding it changes notification for every column at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter funnels through here after storing its value, passing the property name as
		/// a literal string.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

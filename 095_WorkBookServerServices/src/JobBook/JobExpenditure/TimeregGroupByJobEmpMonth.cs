/*
 * Maps rows of dbo.TimeregGroupByJobEmpMonth to a LINQ to SQL entity holding a job id, an employee
 * id and name, a month date and three Money totals. Each property setter ignores equal values;
 * otherwise it raises PropertyChanging, writes the backing field, then raises PropertyChanged with
 * the property's name. Because the column attributes name the fields through Storage, LINQ to SQL
 * fills the fields directly when loading rows, so loading raises no events.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server;
using System.Data.Common;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeregGroupByJobEmpMonth")]
	public class TimeregGroupByJobEmpMonth : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance is created once and reused for every PropertyChanging notification on every
		/// object of this class, so listeners cannot tell from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobId;

		private int _EmpId;

		private string _EmpName;

		private System.Nullable<System.DateTime> _RegMonth;

		private System.Nullable<decimal> _RegHrsSum;

		private System.Nullable<decimal> _SaleSum;

		private System.Nullable<decimal> _CostSum;

		#region Constructor
		
		public TimeregGroupByJobEmpMonth()
		{
		
		}

		#endregion


		#region Properties
		/// <summary>
		/// JobId is the only column marked IsPrimaryKey, so it alone is the identity LINQ to SQL
		/// uses for object tracking and for finding the row on update or delete.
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
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegMonth", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegMonth
		{
			get
			{
				return this._RegMonth;
			}
			set
			{
				// The != on DateTime? is lifted. Null against null counts as equal and raises
				// nothing, while null against any date, or two different dates, counts as a
				// change.
				if ((this._RegMonth != value))
				{
					this.SendPropertyChanging();
					this._RegMonth = value;
					this.SendPropertyChanged("RegMonth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrsSum", DbType="Money")]
		public System.Nullable<decimal> RegHrsSum
		{
			get
			{
				return this._RegHrsSum;
			}
			set
			{
				if ((this._RegHrsSum != value))
				{
					this.SendPropertyChanging();
					this._RegHrsSum = value;
					this.SendPropertyChanged("RegHrsSum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleSum", DbType="Money")]
		public System.Nullable<decimal> SaleSum
		{
			get
			{
				return this._SaleSum;
			}
			set
			{
				if ((this._SaleSum != value))
				{
					this.SendPropertyChanging();
					this._SaleSum = value;
					this.SendPropertyChanged("SaleSum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSum", DbType="Money")]
		public System.Nullable<decimal> CostSum
		{
			get
			{
				return this._CostSum;
			}
			set
			{
				if ((this._CostSum != value))
				{
					this.SendPropertyChanging();
					this._CostSum = value;
					this.SendPropertyChanged("CostSum");
				}
			}
		}
		#endregion


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is written, so a listener such as a DataContext change tracker
		/// still sees the old value. The null test skips the call when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the write with a fresh args object naming the property, for example
		/// "CostSum" when CostSum goes from null to 12.5.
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

/*
 * Maps one row of a LINQ to SQL table to a change-tracking entity with four money columns and a
 * database-generated key. Each property setter compares the new value with its backing field. Only
 * when they differ does it raise PropertyChanging, store the value, then raise PropertyChanged
 * with the property's name, so a DataContext or bound UI sees each real change once.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class BookingHrsEst : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every property change of
		/// every instance. PropertyChanging handlers therefore learn that something will change,
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _Hrs;

		private decimal _HrsTimeReg;

		private System.Nullable<decimal> _RegHrs;

		private int _RecId;

		private System.Nullable<decimal> _HrsEstRem;

		public BookingHrsEst()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
		public decimal Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
				}
			}
		}

		/// <summary>
		/// The property is named TotalTimeReg but reads and writes the HrsTimeReg column. The
		/// change notification carries the property name TotalTimeReg, not the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HrsTimeReg", Storage="_HrsTimeReg", DbType="Money NOT NULL")]
		public decimal TotalTimeReg
		{
			get
			{
				return this._HrsTimeReg;
			}
			set
			{
				if ((this._HrsTimeReg != value))
				{
					this.SendPropertyChanging();
					this._HrsTimeReg = value;
					this.SendPropertyChanged("TotalTimeReg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}

		/// <summary>
		/// The key is an identity column that the database assigns. AutoSync.OnInsert makes LINQ to
		/// SQL copy the generated value back into this entity after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsEstRem", DbType="Money")]
		public System.Nullable<decimal> HrsEstRem
		{
			get
			{
				return this._HrsEstRem;
			}
			set
			{
				if ((this._HrsEstRem != value))
				{
					this.SendPropertyChanging();
					this._HrsEstRem = value;
					this.SendPropertyChanged("HrsEstRem");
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

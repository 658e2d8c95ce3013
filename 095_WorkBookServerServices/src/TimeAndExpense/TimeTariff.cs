namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Time tariff (dbo.TimeTariff) of the TimeAndExpenseDataClassesDataContext; columns as the JobBook.Status data context's TimeTariff maps the same table (no client proxy shows it here).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeTariff")]
	public partial class TimeTariff : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TariffId;

		private string _TariffName;

		private System.Nullable<decimal> _TariffAdditionalPercentCost;

		private System.Nullable<decimal> _TariffAdditionalPercentSale;

		private bool _IsActive;

		private System.Nullable<int> _UpdateResourceId;

		private System.Nullable<System.DateTime> _UpdateDate;

		public TimeTariff()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int TariffId
		{
			get
			{
				return this._TariffId;
			}
			set
			{
				if ((this._TariffId != value))
				{
					this.SendPropertyChanging();
					this._TariffId = value;
					this.SendPropertyChanged("TariffId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string TariffName
		{
			get
			{
				return this._TariffName;
			}
			set
			{
				if ((this._TariffName != value))
				{
					this.SendPropertyChanging();
					this._TariffName = value;
					this.SendPropertyChanged("TariffName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentCost", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentCost
		{
			get
			{
				return this._TariffAdditionalPercentCost;
			}
			set
			{
				if ((this._TariffAdditionalPercentCost != value))
				{
					this.SendPropertyChanging();
					this._TariffAdditionalPercentCost = value;
					this.SendPropertyChanged("TariffAdditionalPercentCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentSale", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentSale
		{
			get
			{
				return this._TariffAdditionalPercentSale;
			}
			set
			{
				if ((this._TariffAdditionalPercentSale != value))
				{
					this.SendPropertyChanging();
					this._TariffAdditionalPercentSale = value;
					this.SendPropertyChanged("TariffAdditionalPercentSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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

#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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

		private System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;

		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnTariffIdChanging(int value);
    partial void OnTariffIdChanged();
    partial void OnTariffNameChanging(string value);
    partial void OnTariffNameChanged();
    partial void OnTariffAdditionalPercentCostChanging(System.Nullable<decimal> value);
    partial void OnTariffAdditionalPercentCostChanged();
    partial void OnTariffAdditionalPercentSaleChanging(System.Nullable<decimal> value);
    partial void OnTariffAdditionalPercentSaleChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnUpdateResourceIdChanging(System.Nullable<int> value);
    partial void OnUpdateResourceIdChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    #endregion
		
		public override string ToString()
		{
            return TariffName.ToString();
		}
		
		public TimeTariff()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnTariffIdChanging(value);
					this.SendPropertyChanging();
					this._TariffId = value;
					this.SendPropertyChanged("TariffId");
					this.OnTariffIdChanged();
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
					this.OnTariffNameChanging(value);
					this.SendPropertyChanging();
					this._TariffName = value;
					this.SendPropertyChanged("TariffName");
					this.OnTariffNameChanged();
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
					this.OnTariffAdditionalPercentCostChanging(value);
					this.SendPropertyChanging();
					this._TariffAdditionalPercentCost = value;
					this.SendPropertyChanged("TariffAdditionalPercentCost");
					this.OnTariffAdditionalPercentCostChanged();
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
					this.OnTariffAdditionalPercentSaleChanging(value);
					this.SendPropertyChanging();
					this._TariffAdditionalPercentSale = value;
					this.SendPropertyChanged("TariffAdditionalPercentSale");
					this.OnTariffAdditionalPercentSaleChanged();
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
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
					this.OnUpdateResourceIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
					this.OnUpdateResourceIdChanged();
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
            add
            {
                System.ComponentModel.PropertyChangingEventHandler current = propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangingEventHandler updated = (System.ComponentModel.PropertyChangingEventHandler) System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                System.ComponentModel.PropertyChangingEventHandler current = propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangingEventHandler updated = (System.ComponentModel.PropertyChangingEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, previous);
                }
                while ((object)current != (object)previous);
            }
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do 
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler updated = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, previous);
                }
                while ((object)current != (object)previous);
            }
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.propertyChangingHandler != null))
			{
				this.propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChangedHandler != null))
			{
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

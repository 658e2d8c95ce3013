#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PricelistDetail")]
	public partial class PricelistDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every property, so
		/// PropertyChanging listeners learn only that some value is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordID;
		
		/// <summary>
		/// Nullable fields match the columns declared without NOT NULL, and a null value stands for
		/// SQL NULL in the row.
		/// </summary>
		private System.Nullable<int> _EmployeeId;
		
		private System.Nullable<int> _ActivityID;
		
		private System.Nullable<decimal> _HourSale;
		
		private System.Nullable<decimal> _MaterialsUnitSale;
		
		private System.Nullable<int> _PricelistId;
		
		private System.Nullable<decimal> _MaxPerTimeEntry;
		
		private System.Nullable<decimal> _ExternalProfitFactor;
		
		private System.Nullable<decimal> _ExternalCost;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no body anywhere are dropped by the C# compiler together with their
    /// calls, and their arguments are not evaluated, so these hooks cost nothing until another part
    /// of the class implements them.
    /// </summary>
    partial void OnCreated();
    partial void OnRecordIDChanging(int value);
    partial void OnRecordIDChanged();
    partial void OnEmployeeIdChanging(System.Nullable<int> value);
    partial void OnEmployeeIdChanged();
    partial void OnActivityIDChanging(System.Nullable<int> value);
    partial void OnActivityIDChanged();
    partial void OnHourSaleChanging(System.Nullable<decimal> value);
    partial void OnHourSaleChanged();
    partial void OnMaterialsUnitSaleChanging(System.Nullable<decimal> value);
    partial void OnMaterialsUnitSaleChanged();
    partial void OnPricelistIdChanging(System.Nullable<int> value);
    partial void OnPricelistIdChanged();
    partial void OnMaxPerTimeEntryChanging(System.Nullable<decimal> value);
    partial void OnMaxPerTimeEntryChanged();
    partial void OnExternalProfitFactorChanging(System.Nullable<decimal> value);
    partial void OnExternalProfitFactorChanged();
    partial void OnExternalCostChanging(System.Nullable<decimal> value);
    partial void OnExternalCostChanged();
    #endregion

		public PricelistDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity key: IsDbGenerated leaves it out of the INSERT, and
		/// AutoSync.OnInsert reads the new value back after the insert. As the primary key, it is
		/// also what LINQ to SQL uses to find the row on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				// Setting the value it already has does nothing, so no event fires and the object
				// is not marked as changed.
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a listener
					// can still read the old value.
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
		public System.Nullable<int> EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				// The lifted != on Nullable<int> treats null and 5 as different but null and null
				// as equal, so going from null to null raises no events.
				if ((this._EmployeeId != value))
				{
					this.OnEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
					this.OnEmployeeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", DbType="Int")]
		public System.Nullable<int> ActivityID
		{
			get
			{
				return this._ActivityID;
			}
			set
			{
				if ((this._ActivityID != value))
				{
					this.OnActivityIDChanging(value);
					this.SendPropertyChanging();
					this._ActivityID = value;
					this.SendPropertyChanged("ActivityID");
					this.OnActivityIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimal places, so a value such as 12.345 set here comes back with
		/// two decimal places after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> HourSale
		{
			get
			{
				return this._HourSale;
			}
			set
			{
				if ((this._HourSale != value))
				{
					this.OnHourSaleChanging(value);
					this.SendPropertyChanging();
					this._HourSale = value;
					this.SendPropertyChanged("HourSale");
					this.OnHourSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialsUnitSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaterialsUnitSale
		{
			get
			{
				return this._MaterialsUnitSale;
			}
			set
			{
				if ((this._MaterialsUnitSale != value))
				{
					this.OnMaterialsUnitSaleChanging(value);
					this.SendPropertyChanging();
					this._MaterialsUnitSale = value;
					this.SendPropertyChanged("MaterialsUnitSale");
					this.OnMaterialsUnitSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistId", DbType="Int")]
		public System.Nullable<int> PricelistId
		{
			get
			{
				return this._PricelistId;
			}
			set
			{
				if ((this._PricelistId != value))
				{
					this.OnPricelistIdChanging(value);
					this.SendPropertyChanging();
					this._PricelistId = value;
					this.SendPropertyChanged("PricelistId");
					this.OnPricelistIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPerTimeEntry", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaxPerTimeEntry
		{
			get
			{
				return this._MaxPerTimeEntry;
			}
			set
			{
				if ((this._MaxPerTimeEntry != value))
				{
					this.OnMaxPerTimeEntryChanging(value);
					this.SendPropertyChanging();
					this._MaxPerTimeEntry = value;
					this.SendPropertyChanged("MaxPerTimeEntry");
					this.OnMaxPerTimeEntryChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,4) allows at most six digits before the point and four after, for example
		/// 999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalProfitFactor", DbType="Decimal(10,4)")]
		public System.Nullable<decimal> ExternalProfitFactor
		{
			get
			{
				return this._ExternalProfitFactor;
			}
			set
			{
				if ((this._ExternalProfitFactor != value))
				{
					this.OnExternalProfitFactorChanging(value);
					this.SendPropertyChanging();
					this._ExternalProfitFactor = value;
					this.SendPropertyChanged("ExternalProfitFactor");
					this.OnExternalProfitFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExternalCost
		{
			get
			{
				return this._ExternalCost;
			}
			set
			{
				if ((this._ExternalCost != value))
				{
					this.OnExternalCostChanging(value);
					this.SendPropertyChanging();
					this._ExternalCost = value;
					this.SendPropertyChanged("ExternalCost");
					this.OnExternalCostChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when at least one handler is attached; otherwise the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property, so a listener can tell which
		/// value was set.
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
#pragma warning restore 1591

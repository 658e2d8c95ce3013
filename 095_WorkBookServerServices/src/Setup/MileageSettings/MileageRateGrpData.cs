/*
 * Maps one row of dbo.MileageRateGrpData, identified by the pair MileageRateGrpID and
 * MileageRateID, holding four optional unit amounts plus update details and a DoNotUse flag. Every
 * setter follows the same sequence: it returns early if the new value equals the stored one,
 * otherwise it raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property's name. Callers must supply both key values themselves, while RecId belongs to the
 * database and LINQ to SQL refreshes it after writes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MileageRateGrpData")]
	public class MileageRateGrpData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object serves every instance and property, so a PropertyChanging handler cannot
		/// tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MileageRateGrpID;
		
		private int _MileageRateID;
		
		private System.Nullable<decimal> _EmployeeCarUnitCost;
		
		private System.Nullable<decimal> _CompanyCarUnitCost;
		
		private System.Nullable<decimal> _PassengerUnitCost;
		
		private System.Nullable<decimal> _CustomerUnitSale;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private int _RecId;
		
		private System.Nullable<bool> _DoNotUse;
		public MileageRateGrpData()
		{
		}
		
		/// <summary>
		/// This is the first half of a two-column key, and neither key column is generated. Two
		/// objects with the same MileageRateGrpID and MileageRateID therefore stand for the same
		/// row, and a new object with both left at 0 targets the key (0, 0).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MileageRateGrpID
		{
			get
			{
				return this._MileageRateGrpID;
			}
			set
			{
				if ((this._MileageRateGrpID != value))
				{
					this.SendPropertyChanging();
					this._MileageRateGrpID = value;
					this.SendPropertyChanged("MileageRateGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MileageRateID
		{
			get
			{
				return this._MileageRateID;
			}
			set
			{
				if ((this._MileageRateID != value))
				{
					this.SendPropertyChanging();
					this._MileageRateID = value;
					this.SendPropertyChanged("MileageRateID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so an amount such as 0.455 will not come back
		/// unchanged from the database. Null means no amount is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCarUnitCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> EmployeeCarUnitCost
		{
			get
			{
				return this._EmployeeCarUnitCost;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any number as
				// different. Decimal comparison ignores scale, so setting 0.50 over a stored 0.5
				// raises no event and the field keeps 0.5.
				if ((this._EmployeeCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._EmployeeCarUnitCost = value;
					this.SendPropertyChanged("EmployeeCarUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCarUnitCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompanyCarUnitCost
		{
			get
			{
				return this._CompanyCarUnitCost;
			}
			set
			{
				if ((this._CompanyCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._CompanyCarUnitCost = value;
					this.SendPropertyChanged("CompanyCarUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassengerUnitCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PassengerUnitCost
		{
			get
			{
				return this._PassengerUnitCost;
			}
			set
			{
				if ((this._PassengerUnitCost != value))
				{
					this.SendPropertyChanging();
					this._PassengerUnitCost = value;
					this.SendPropertyChanged("PassengerUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerUnitSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CustomerUnitSale
		{
			get
			{
				return this._CustomerUnitSale;
			}
			set
			{
				if ((this._CustomerUnitSale != value))
				{
					this.SendPropertyChanging();
					this._CustomerUnitSale = value;
					this.SendPropertyChanged("CustomerUnitSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// A row that was never stamped reads null here, and no setter fills this value in on its
		/// own.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		/// <summary>
		/// RecId is not part of the key but is an identity column. AutoSync.Always makes LINQ to
		/// SQL read it back after both inserts and updates, overwriting whatever the object held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// The column is Bit without NOT NULL, so it has three states (true, false and null), and
		/// code reading it must handle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoNotUse", DbType="Bit")]
		public System.Nullable<bool> DoNotUse
		{
			get
			{
				return this._DoNotUse;
			}
			set
			{
				if ((this._DoNotUse != value))
				{
					this.SendPropertyChanging();
					this._DoNotUse = value;
					this.SendPropertyChanged("DoNotUse");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual hook raised before each field write; it does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call carrying the property name, so handlers can filter on it.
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

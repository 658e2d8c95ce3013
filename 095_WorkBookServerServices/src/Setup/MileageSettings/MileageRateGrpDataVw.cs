/*
 * Maps one row of dbo.MileageRateGrpDataVw, keyed by compid and RecId. The row combines the four
 * unit amounts also found in MileageRateGrpData with matching Default amounts and with settings
 * such as ActivityId, DistanceUnitType, PaySettlementType, CurrencyID, Active and DefaultSalesTax.
 * Each setter compares the new value with its field; only when they differ does it raise
 * PropertyChanging, write the field and raise PropertyChanged with the property name. No column
 * here is marked as database-generated or auto-synced, so every value the object holds comes
 * either from a read or from a caller's assignment.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
    /// <summary>
    /// The TableAttribute ties the class to dbo.MileageRateGrpDataVw. Each column property names
    /// its private field as Storage, so LINQ to SQL fills that field directly when loading rows,
    /// and no change events fire then.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MileageRateGrpDataVw")]
	public class MileageRateGrpDataVw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This object is static and shared across instances and properties, so a PropertyChanging
		/// handler receives the same args for every change and cannot learn from them which
		/// property is affected.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _compid;
		
		private int _MileageRateId;
		
		private int _MileageRateGrpID;
		
		private int _RecId;
		
		private string _Comment;
		
		private System.Nullable<int> _ActivityId;
		
		private int _DistanceUnitType;
		
		private System.Nullable<int> _PaySettlementType;
		
		private System.Nullable<bool> _DoNotUse;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _DefaultCompanyCarUnitCost;
		
		private System.Nullable<decimal> _CompanyCarUnitCost;
		
		private System.Nullable<decimal> _DefaultEmployeeCarUnitCost;
		
		private System.Nullable<decimal> _EmployeeCarUnitCost;
		
		private System.Nullable<decimal> _DefaultPassengerUnitCost;
		
		private System.Nullable<decimal> _PassengerUnitCost;
		
		private System.Nullable<decimal> _DefaultCustomerUnitSale;
		
		private System.Nullable<decimal> _CustomerUnitSale;
		
		private System.Nullable<bool> _Active;
		
		private System.Nullable<int> _DefaultSalesTax;

		/// <summary>
		/// The constructor leaves every field at its default: 0 for the int columns and null for
		/// strings and nullable columns.
		/// </summary>
		public MileageRateGrpDataVw()
		{
		}
		
		/// <summary>
		/// compid together with RecId forms the identity of a row, and the database generates
		/// neither. Two objects loaded with the same pair are the same row to LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compid", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int compid
		{
			get
			{
				return this._compid;
			}
			set
			{
				if ((this._compid != value))
				{
					this.SendPropertyChanging();
					this._compid = value;
					this.SendPropertyChanged("compid");
				}
			}
		}
		
		/// <summary>
		/// This property is spelled MileageRateId here but MileageRateID in MileageRateGrpData, so
		/// code copying values between the two types has to map the names by hand. It is not part
		/// of this type's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateId", DbType="Int NOT NULL")]
		public int MileageRateId
		{
			get
			{
				return this._MileageRateId;
			}
			set
			{
				if ((this._MileageRateId != value))
				{
					this.SendPropertyChanging();
					this._MileageRateId = value;
					this.SendPropertyChanged("MileageRateId");
				}
			}
		}
		
		/// <summary>
		/// Unlike in MileageRateGrpData, this column is not part of the key here, so the mapping
		/// does not make it unique.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateGrpID", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Unlike RecId in MileageRateGrpData, this one has no IsDbGenerated or AutoSync setting,
		/// so LINQ to SQL never refreshes it after a write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
				}
			}
		}
		
		/// <summary>
		/// The column is Int NOT NULL, so unlike the other settings it can never read null; a new
		/// object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitType", DbType="Int NOT NULL")]
		public int DistanceUnitType
		{
			get
			{
				return this._DistanceUnitType;
			}
			set
			{
				if ((this._DistanceUnitType != value))
				{
					this.SendPropertyChanging();
					this._DistanceUnitType = value;
					this.SendPropertyChanged("DistanceUnitType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaySettlementType", DbType="Int")]
		public System.Nullable<int> PaySettlementType
		{
			get
			{
				return this._PaySettlementType;
			}
			set
			{
				if ((this._PaySettlementType != value))
				{
					this.SendPropertyChanging();
					this._PaySettlementType = value;
					this.SendPropertyChanged("PaySettlementType");
				}
			}
		}
		
		/// <summary>
		/// There are three states: true, false or null. The setter's comparison treats null as
		/// different from false.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Default amounts use Decimal(38,6), wider than the Decimal(18,2) amounts beside them. A
		/// default such as 0.123456 keeps all six places, while the matching non-default amount
		/// keeps only two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCompanyCarUnitCost", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultCompanyCarUnitCost
		{
			get
			{
				return this._DefaultCompanyCarUnitCost;
			}
			set
			{
				if ((this._DefaultCompanyCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._DefaultCompanyCarUnitCost = value;
					this.SendPropertyChanged("DefaultCompanyCarUnitCost");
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
				// With nullable decimals, a change from null to 0 counts as a difference and
				// raises both events. A change from 2.0 to 2.00 does not, because decimal equality
				// ignores trailing zeros.
				if ((this._CompanyCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._CompanyCarUnitCost = value;
					this.SendPropertyChanged("CompanyCarUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultEmployeeCarUnitCost", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultEmployeeCarUnitCost
		{
			get
			{
				return this._DefaultEmployeeCarUnitCost;
			}
			set
			{
				if ((this._DefaultEmployeeCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._DefaultEmployeeCarUnitCost = value;
					this.SendPropertyChanged("DefaultEmployeeCarUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCarUnitCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> EmployeeCarUnitCost
		{
			get
			{
				return this._EmployeeCarUnitCost;
			}
			set
			{
				if ((this._EmployeeCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._EmployeeCarUnitCost = value;
					this.SendPropertyChanged("EmployeeCarUnitCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPassengerUnitCost", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultPassengerUnitCost
		{
			get
			{
				return this._DefaultPassengerUnitCost;
			}
			set
			{
				if ((this._DefaultPassengerUnitCost != value))
				{
					this.SendPropertyChanging();
					this._DefaultPassengerUnitCost = value;
					this.SendPropertyChanged("DefaultPassengerUnitCost");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCustomerUnitSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultCustomerUnitSale
		{
			get
			{
				return this._DefaultCustomerUnitSale;
			}
			set
			{
				if ((this._DefaultCustomerUnitSale != value))
				{
					this.SendPropertyChanging();
					this._DefaultCustomerUnitSale = value;
					this.SendPropertyChanged("DefaultCustomerUnitSale");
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
		
		/// <summary>
		/// This is a separate column from DoNotUse. Each is a nullable Bit, and this type does not
		/// relate one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit")]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// Unlike the Default amounts above, this is an int rather than a decimal, and it is null
		/// when the row has none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSalesTax", DbType="Int")]
		public System.Nullable<int> DefaultSalesTax
		{
			get
			{
				return this._DefaultSalesTax;
			}
			set
			{
				if ((this._DefaultSalesTax != value))
				{
					this.SendPropertyChanging();
					this._DefaultSalesTax = value;
					this.SendPropertyChanged("DefaultSalesTax");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before the field changes. A subclass can override it to
		/// intercept changes, and when no handler is attached nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so the property name travels with the event, which lets
		/// handlers that watch one column filter on PropertyName.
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

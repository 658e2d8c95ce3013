/*
 * Maps database rows to objects for LINQ to SQL. EmpJobAccess and wbMat are table entities. Each
 * setter raises PropertyChanging before writing its field and PropertyChanged after, which lets a
 * DataContext see edits. Each also holds a foreign-key reference (JobMatCalc, wbMatGrpData) whose
 * setter keeps the key column equal to the referenced entity's key. GetPriceQuoteLineResult,
 * GetJobPriceDataResult and GetJobActivityListResult are plain column-mapped result shapes with no
 * notification and no keys.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.EmpJobAccess with a composite primary key of EmpId and JobID; JobID is also the
	/// local key of the JobMatCalc association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpJobAccess")]
	public class EmpJobAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging carries no property name here, so one shared instance with an empty
		/// name serves every setter and saves an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private int _JobID;
		
		private string _JobName;
		
		private int _CustId;
		
		private string _CustName;
		
		/// <summary>
		/// Empty until the JobMatCalc is loaded or assigned; HasLoadedOrAssignedValue reports which
		/// state it is in, and the JobID setter depends on that flag.
		/// </summary>
		private EntityRef<JobMatCalc> _JobMatCalc;

		public EmpJobAccess()
		{
			// An empty EntityRef is neither loaded nor assigned, so JobID can be set freely until
			// the association is touched.
			this._JobMatCalc = default(EntityRef<JobMatCalc>);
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
				// Writing the value already held raises no events, so the entity is not reported
				// as changed.
				if ((this._EmpId != value))
				{
					// Changing has to fire before the field is written so a tracker can still read
					// the old value; Changed follows the write.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					// Once a JobMatCalc is loaded or assigned, JobID must keep matching its key,
					// so a direct edit throws LINQ to SQL's
					// ForeignKeyReferenceAlreadyHasValueException; to change the job, assign a
					// different JobMatCalc instead.
					if (this._JobMatCalc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		/// <summary>
		/// Mapped as a non-null NVarChar(255) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		/// <summary>
		/// Plain non-key column; changing it touches no association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		/// <summary>
		/// Links to JobMatCalc through JobID on both sides; IsForeignKey puts the key on this side,
		/// so this setter keeps _JobID in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatCalc_EmpJobAccess", Storage="_JobMatCalc", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public JobMatCalc JobMatCalc
		{
			get
			{
				return this._JobMatCalc.Entity;
			}
			set
			{
				JobMatCalc previousValue = this._JobMatCalc.Entity;
				// The setter runs when the entity differs, or when the reference was never loaded
				// or assigned, so a first assignment of null still marks it assigned and zeroes
				// the key.
				if (((previousValue != value) 
							|| (this._JobMatCalc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears this side before clearing the previous JobMatCalc's EmpJobAccess,
						// so neither end keeps pointing at the other.
						this._JobMatCalc.Entity = null;
						previousValue.EmpJobAccess = null;
					}
					this._JobMatCalc.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference, then writes _JobID directly. The JobID setter
						// would throw here, because the reference now counts as assigned, and it
						// would raise a second pair of events. Example: assigning a JobMatCalc
						// whose JobID is 42 leaves JobID at 42.
						value.EmpJobAccess = this;
						this._JobID = value.JobID;
					}
					else
					{
						// Detaching sets the key to 0, not to null, because the column is a
						// non-null int.
						this._JobID = default(int);
					}
					this.SendPropertyChanged("JobMatCalc");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can hook change notification; does nothing when no handler is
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
		/// Unlike the changing event, this one names the property, so a new args object is built
		/// for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.wbMat keyed by MatID, which is also the local key of the wbMatGrpData
	/// association; the notification and foreign-key rules match EmpJobAccess.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;
		
		/// <summary>
		/// Nullable fields match columns declared without NOT NULL; the others map NOT NULL
		/// columns.
		/// </summary>
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private int _AID;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _HrsStartup;
		
		private System.Nullable<decimal> _HrsPerUnit;
		
		private bool _Active;
		
		private System.Nullable<decimal> _MinApprAmt;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<int> _QuoteTransType;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _VendorResourceId;
		
		private string _VendorItemNumber;
		
		private System.Nullable<int> _CurrencyId;

		/// <summary>
		/// Empty until the wbMatGrpData is loaded or assigned; the MatID setter checks this.
		/// </summary>
		private EntityRef<wbMatGrpData> _wbMatGrpData;

		public wbMat()
		{
			this._wbMatGrpData = default(EntityRef<wbMatGrpData>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					// A loaded or assigned wbMatGrpData fixes MatID; change it by assigning a
					// different wbMatGrpData.
					if (this._wbMatGrpData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so values outside -32768 to 32767 cannot be held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				// The lifted != treats null and null as equal and null versus 5 as unequal, so
				// only a real change raises events.
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		/// <summary>
		/// No NOT NULL here, so the column accepts null, unlike the name columns of EmpJobAccess.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// Cost, Sale and MinApprAmt map SQL money columns as nullable decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) holds 8 digits after the point and 11 before it, as do the hour columns
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsStartup", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsStartup
		{
			get
			{
				return this._HrsStartup;
			}
			set
			{
				if ((this._HrsStartup != value))
				{
					this.SendPropertyChanging();
					this._HrsStartup = value;
					this.SendPropertyChanged("HrsStartup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit
		{
			get
			{
				return this._HrsPerUnit;
			}
			set
			{
				if ((this._HrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so a row always has true or false here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinApprAmt", DbType="Money")]
		public System.Nullable<decimal> MinApprAmt
		{
			get
			{
				return this._MinApprAmt;
			}
			set
			{
				if ((this._MinApprAmt != value))
				{
					this.SendPropertyChanging();
					this._MinApprAmt = value;
					this.SendPropertyChanged("MinApprAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType
		{
			get
			{
				return this._QuoteTransType;
			}
			set
			{
				if ((this._QuoteTransType != value))
				{
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorResourceId", DbType="Int")]
		public System.Nullable<int> VendorResourceId
		{
			get
			{
				return this._VendorResourceId;
			}
			set
			{
				if ((this._VendorResourceId != value))
				{
					this.SendPropertyChanging();
					this._VendorResourceId = value;
					this.SendPropertyChanged("VendorResourceId");
				}
			}
		}
		
		/// <summary>
		/// Limited to 128 characters by the column; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorItemNumber", DbType="NVarChar(128)")]
		public string VendorItemNumber
		{
			get
			{
				return this._VendorItemNumber;
			}
			set
			{
				if ((this._VendorItemNumber != value))
				{
					this.SendPropertyChanging();
					this._VendorItemNumber = value;
					this.SendPropertyChanged("VendorItemNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}

		/// <summary>
		/// Links to wbMatGrpData through MatID on both sides, with this side holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wbMatGrpData_wbMat", Storage="_wbMatGrpData", ThisKey="MatID", OtherKey="MatID", IsForeignKey=true)]
		public wbMatGrpData wbMatGrpData
		{
			get
			{
				return this._wbMatGrpData.Entity;
			}
			set
			{
				wbMatGrpData previousValue = this._wbMatGrpData.Entity;
				// Runs when the entity differs or was never loaded or assigned, so a first
				// assignment of null still takes effect.
				if (((previousValue != value) 
							|| (this._wbMatGrpData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches both ends before attaching the new value.
						this._wbMatGrpData.Entity = null;
						previousValue.wbMat = null;
					}
					this._wbMatGrpData.Entity = value;
					if ((value != null))
					{
						// Writes _MatID directly. The MatID setter would throw now that the
						// reference is assigned. Example: assigning a wbMatGrpData with MatID 7
						// sets MatID to 7, and assigning null sets it to 0.
						value.wbMat = this;
						this._MatID = value.MatID;
					}
					else
					{
						this._MatID = default(int);
					}
					this.SendPropertyChanged("wbMatGrpData");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification pattern as EmpJobAccess: shared nameless args, skipped when no handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call because it names the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// A result shape with no table, key or change events. Its columns name Storage fields, which
	/// LINQ to SQL writes directly when building results.
	/// </summary>
	public class GetPriceQuoteLineResult
	{
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MaterialSale;
		
		private System.Nullable<decimal> _ProfitFactor;
		
		private System.Nullable<decimal> _ExternalCost;

		public GetPriceQuoteLineResult()
		{
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places, as does every amount here except ProfitFactor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TimeSale
		{
			get
			{
				return this._TimeSale;
			}
			set
			{
				// With no events to raise, the equality check only skips a same-value write.
				if ((this._TimeSale != value))
				{
					this._TimeSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaterialSale
		{
			get
			{
				return this._MaterialSale;
			}
			set
			{
				if ((this._MaterialSale != value))
				{
					this._MaterialSale = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,6) keeps 6 decimals and at most 4 integer digits, e.g. 1.250000; values of
		/// 10000 or more do not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitFactor", DbType="Decimal(10,6)")]
		public System.Nullable<decimal> ProfitFactor
		{
			get
			{
				return this._ProfitFactor;
			}
			set
			{
				if ((this._ProfitFactor != value))
				{
					this._ProfitFactor = value;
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
					this._ExternalCost = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A result shape of five nullable Decimal(20,8) amounts, with no table, key or change events.
	/// </summary>
	public class GetJobPriceDataResult
	{
		
		private System.Nullable<decimal> _TSaleCurr;
		
		private System.Nullable<decimal> _TCostCurr;

		private System.Nullable<decimal> _MatSaleCurr;
		
		private System.Nullable<decimal> _ExtCostCurr;
		
		private System.Nullable<decimal> _ExtProfit;
		public GetJobPriceDataResult()
		{
		}
		
		/// <summary>
		/// Decimal(20,8) allows 12 integer digits and 8 decimals, the same for each amount in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSaleCurr", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> TSaleCurr
		{
			get
			{
				return this._TSaleCurr;
			}
			set
			{
				if ((this._TSaleCurr != value))
				{
					this._TSaleCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCostCurr", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> TCostCurr
		{
			get
			{
				return this._TCostCurr;
			}
			set
			{
				if ((this._TCostCurr != value))
				{
					this._TCostCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSaleCurr", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> MatSaleCurr
		{
			get
			{
				return this._MatSaleCurr;
			}
			set
			{
				if ((this._MatSaleCurr != value))
				{
					this._MatSaleCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCostCurr", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> ExtCostCurr
		{
			get
			{
				return this._ExtCostCurr;
			}
			set
			{
				if ((this._ExtCostCurr != value))
				{
					this._ExtCostCurr = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable like the other amounts, so a null column stays null and is not read as zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Decimal(20,8)")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this._ExtProfit = value;
				}
			}
		}
	}

	/// <summary>
	/// A result shape pairing a non-null activity id with a nullable name.
	/// </summary>
	public class GetJobActivityListResult
	{
		
		private int _ActivityId;
		
		private string _ActivityName;

		public GetJobActivityListResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL maps to int, so the id is never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int NOT NULL")]
		public int ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this._ActivityId = value;
				}
			}
		}

		/// <summary>
		/// Nullable NVarChar(500); a null name stays null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityName", DbType="NVarChar(500)")]
		public string ActivityName
		{
			get
			{
				return this._ActivityName;
			}
			set
			{
				if ((this._ActivityName != value))
				{
					this._ActivityName = value;
				}
			}
		}
	}
}

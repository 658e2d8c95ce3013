/*
 * Maps rows of the database object dbo.JobViewPrice onto objects through LINQ to SQL attributes.
 * There is one private field and one public property per column, and JobId is the key. Every
 * setter follows one path: it compares the incoming value with the stored field, and only when
 * they differ it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. When rows are loaded, the Storage setting on each column lets LINQ to SQL fill
 * the fields directly, so no events fire during loading. The only state shared across instances is
 * one static event-argument object for the changing notification.
 */
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

	/// <summary>
	/// The Name value ties the class to dbo.JobViewPrice. The two interfaces let a LINQ to SQL
	/// DataContext and any data-binding code learn of edits through the events raised in the
	/// setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewPrice")]
	public class JobViewPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance, with an empty property name, is shared by every object and every property
		/// change, so raising PropertyChanging allocates nothing. Listeners therefore cannot tell
		/// from these arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		/// <summary>
		/// Backs the key column; when object tracking is on, LINQ to SQL hands back the same object
		/// for rows that share a JobId.
		/// </summary>
		private int _JobId;
		
		private string _JobName;
		
		private short _JobStatusId;
		
		private bool _IsBillable;
		
		private System.DateTime _CloseDate;
		
		private int _CompId;
		
		private string _CompInitial;
		
		private System.Nullable<int> _CurrencyId;
		
		private string _JobCurrencyCode;
		
		private int _ProjectManagerEmpId;
		
		private string _ProjectManagerEmpIni;
		
		private string _ProjectAccontEmpIni;
		
		private System.Nullable<System.DateTime> _JobDeliveryDate;
		
		private System.Nullable<int> _PriceId;
		
		private string _PriceTitle;
		
		private System.Nullable<decimal> _ProbabilityPercent;
		
		private System.Nullable<int> _PriceResponsibleEmpId;
		
		private string _PriceResponsibleEmpIni;
		
		private int _Stat;
		
		private string _StatDescr;
		
		private System.Nullable<decimal> _AmtGrs;
		
		private System.Nullable<decimal> _AmtGP;
		
		private System.Nullable<decimal> _AmtCM;
		
		private System.Nullable<decimal> _WeightedAmtGrs;
		
		private string _JobTypeName;
		
		private int _QuoteRequired;

        /// <summary>
        /// Leaves every field at its default until values are assigned or loaded: numbers 0, bools
        /// false, nullable fields null, and strings null even for columns marked NOT NULL.
        /// </summary>
        public JobViewPrice()
        {
		}
		
		/// <summary>
		/// Storage names the field that LINQ to SQL reads and writes directly, bypassing this
		/// setter. NOT NULL is why the property uses plain int rather than int?.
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
				// This guard makes assigning the current value a no-op: setting CustId to 7 when
				// it already holds 7 raises neither event and leaves the object unchanged for
				// change tracking.
				if ((this._CustId != value))
				{
					// Changing is raised before the field is written so listeners can still read
					// the old value; Changed follows the write so listeners read the new one.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches NOT NULL for a reference type, but the setter itself still
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// separately raises no events.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this.SendPropertyChanging();
					this._CustTypeId = value;
					this.SendPropertyChanged("CustTypeId");
				}
			}
		}
		
		/// <summary>
		/// IsPrimaryKey marks the identity column, and Name maps it to the column spelled JobID, so
		/// the property name and the column name differ in case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// As with JobID, Name gives the exact column spelling while the property keeps its own
		/// casing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusId", DbType="SmallInt NOT NULL")]
		public short JobStatusId
		{
			get
			{
				return this._JobStatusId;
			}
			set
			{
				if ((this._JobStatusId != value))
				{
					this.SendPropertyChanging();
					this._JobStatusId = value;
					this.SendPropertyChanged("JobStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this.SendPropertyChanging();
					this._IsBillable = value;
					this.SendPropertyChanged("IsBillable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime CloseDate
		{
			get
			{
				return this._CloseDate;
			}
			set
			{
				if ((this._CloseDate != value))
				{
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CompID", Storage="_CompId", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Without NOT NULL this string may be null; NVarChar(6) limits the stored text to six
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}

        /// <summary>
        /// The nullable column maps to int?, so a missing value reads as null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CurrencyID", Storage = "_CurrencyId", DbType = "Int")]
        public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				// Lifted != on nullable ints treats null against null as equal and raises nothing.
				// Null against 0, or 5 against null, counts as a change and raises both events.
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed-length, so values read from the database come padded with spaces to
		/// ten characters. For example, "ABC" arrives as "ABC" plus seven spaces, and assigning
		/// plain "ABC" afterwards differs from the stored value and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCurrencyCode", DbType="NChar(10)")]
		public string JobCurrencyCode
		{
			get
			{
				return this._JobCurrencyCode;
			}
			set
			{
				if ((this._JobCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._JobCurrencyCode = value;
					this.SendPropertyChanged("JobCurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
		public int ProjectManagerEmpId
		{
			get
			{
				return this._ProjectManagerEmpId;
			}
			set
			{
				if ((this._ProjectManagerEmpId != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerEmpId = value;
					this.SendPropertyChanged("ProjectManagerEmpId");
				}
			}
		}
		
		/// <summary>
		/// VarChar holds non-Unicode text, unlike the NVarChar columns above, and fits at most five
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpIni", DbType="VarChar(5)")]
		public string ProjectManagerEmpIni
		{
			get
			{
				return this._ProjectManagerEmpIni;
			}
			set
			{
				if ((this._ProjectManagerEmpIni != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerEmpIni = value;
					this.SendPropertyChanged("ProjectManagerEmpIni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectAccontEmpIni", DbType="VarChar(5)")]
		public string ProjectAccontEmpIni
		{
			get
			{
				return this._ProjectAccontEmpIni;
			}
			set
			{
				if ((this._ProjectAccontEmpIni != value))
				{
					this.SendPropertyChanging();
					this._ProjectAccontEmpIni = value;
					this.SendPropertyChanged("ProjectAccontEmpIni");
				}
			}
		}
		
		/// <summary>
		/// Null means the column held NULL; the DateTime? comparison in the setter treats two nulls
		/// as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDeliveryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobDeliveryDate
		{
			get
			{
				return this._JobDeliveryDate;
			}
			set
			{
				if ((this._JobDeliveryDate != value))
				{
					this.SendPropertyChanging();
					this._JobDeliveryDate = value;
					this.SendPropertyChanged("JobDeliveryDate");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceId", DbType = "Int")]
        public System.Nullable<int> PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds at most two digits after the point, such as 42.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProbabilityPercent", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ProbabilityPercent
		{
			get
			{
				return this._ProbabilityPercent;
			}
			set
			{
				if ((this._ProbabilityPercent != value))
				{
					this.SendPropertyChanging();
					this._ProbabilityPercent = value;
					this.SendPropertyChanged("ProbabilityPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceResponsibleEmpId", DbType="Int")]
		public System.Nullable<int> PriceResponsibleEmpId
		{
			get
			{
				return this._PriceResponsibleEmpId;
			}
			set
			{
				if ((this._PriceResponsibleEmpId != value))
				{
					this.SendPropertyChanging();
					this._PriceResponsibleEmpId = value;
					this.SendPropertyChanged("PriceResponsibleEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceResponsibleEmpIni", DbType="VarChar(5)")]
		public string PriceResponsibleEmpIni
		{
			get
			{
				return this._PriceResponsibleEmpIni;
			}
			set
			{
				if ((this._PriceResponsibleEmpIni != value))
				{
					this.SendPropertyChanging();
					this._PriceResponsibleEmpIni = value;
					this.SendPropertyChanged("PriceResponsibleEmpIni");
				}
			}
		}
		
		/// <summary>
		/// Because the column is not null and maps to plain int, this property is never null and is
		/// 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return this._Stat;
			}
			set
			{
				if ((this._Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatDescr", DbType="NVarChar(500)")]
		public string StatDescr
		{
			get
			{
				return this._StatDescr;
			}
			set
			{
				if ((this._StatDescr != value))
				{
					this.SendPropertyChanging();
					this._StatDescr = value;
					this.SendPropertyChanged("StatDescr");
				}
			}
		}
		
		/// <summary>
		/// Money columns carry four decimal places and map to decimal?; null means no amount was
		/// present, which is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Money")]
		public System.Nullable<decimal> AmtGrs
		{
			get
			{
				return this._AmtGrs;
			}
			set
			{
				if ((this._AmtGrs != value))
				{
					this.SendPropertyChanging();
					this._AmtGrs = value;
					this.SendPropertyChanged("AmtGrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Money")]
		public System.Nullable<decimal> AmtGP
		{
			get
			{
				return this._AmtGP;
			}
			set
			{
				if ((this._AmtGP != value))
				{
					this.SendPropertyChanging();
					this._AmtGP = value;
					this.SendPropertyChanged("AmtGP");
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,10) allows up to 38 digits, more than the 28 to 29 significant digits of
		/// System.Decimal, so values read into this property must fit the .NET decimal range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCM", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> AmtCM
		{
			get
			{
				return this._AmtCM;
			}
			set
			{
				if ((this._AmtCM != value))
				{
					this.SendPropertyChanging();
					this._AmtCM = value;
					this.SendPropertyChanged("AmtCM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightedAmtGrs", DbType="Money")]
		public System.Nullable<decimal> WeightedAmtGrs
		{
			get
			{
				return this._WeightedAmtGrs;
			}
			set
			{
				if ((this._WeightedAmtGrs != value))
				{
					this.SendPropertyChanging();
					this._WeightedAmtGrs = value;
					this.SendPropertyChanged("WeightedAmtGrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeName", DbType="VarChar(255)")]
		public string JobTypeName
		{
			get
			{
				return this._JobTypeName;
			}
			set
			{
				if ((this._JobTypeName != value))
				{
					this.SendPropertyChanging();
					this._JobTypeName = value;
					this.SendPropertyChanged("JobTypeName");
				}
			}
		}
		
		/// <summary>
		/// Because this column is int rather than bit, any integer value can arrive here, not just
		/// 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteRequired", DbType="Int NOT NULL")]
		public int QuoteRequired
		{
			get
			{
				return this._QuoteRequired;
			}
			set
			{
				if ((this._QuoteRequired != value))
				{
					this.SendPropertyChanging();
					this._QuoteRequired = value;
					this.SendPropertyChanged("QuoteRequired");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before each actual value change; it stays null while
		/// nobody has subscribed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged after each actual value change and carries the property's
		/// name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Because this method is virtual, a derived type can extend it; an override that skips the
		/// base call stops PropertyChanging from reaching subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, and invoking it would throw a
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created on each call because it carries the specific
				// property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

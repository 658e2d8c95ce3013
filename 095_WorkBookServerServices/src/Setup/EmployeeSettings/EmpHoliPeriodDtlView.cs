namespace WorkBook.Server.Services.Setup.EmployeeSettings {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel;
	using ys=System;


	// Server view entity type
	[Table(Name="")]
	public class EmpHoliPeriodDtlView : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance is reused for every change, so no allocation happens per set. It
		/// carries no property name, so PropertyChanging listeners cannot tell which member is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		// Private view column fields
		private int _EmpId;
		
		private string _HoliPeriodDescr;
		
		private int _HoliPeriodId;
		
		private float _HoliDayQty;
		
		private string _HoliComment;
		
		private Nullable<decimal> _HoliDayTransferred;
		
		private Nullable<decimal> _HoliDayEarn;
		
		private Nullable<decimal> _HoliDayExtra;
		
		private Nullable<decimal> _HoliDayCorrContract;
		
		private Nullable<decimal> _HoliDayCorr;
		
		private Nullable<decimal> _HoliDayPayDeducted;
		
		private bool _IsClosed;
		
		private Nullable<decimal> _HoliUsed;
		
		private Nullable<decimal> _PayedHoliUsed;
		
		private Nullable<decimal> _TotalHoliUsed;
		
		private float _QtyDayRest;
		
		private Nullable<decimal> _WorkDayAverageHrs;
		// Default constructor
		public EmpHoliPeriodDtlView() {
		}
		
		// Server view column class name
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		// view clr type name
		public int EmpId  {
			// EmpId and HoliPeriodId are both marked IsPrimaryKey, so LINQ to SQL tracks identity
			// by the pair. Two rows with the same pair map to one entity.
			get {
				return this._EmpId;
			}
			set {
				// Events fire only when the value actually differs, so assigning the current value
				// is silent.
				if ((this._EmpId != value)) {
					// Changing is raised before the field is overwritten. LINQ to SQL change
					// tracking uses this to capture the original value, so moving the assignment
					// above it would lose that snapshot.
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliPeriodDescr", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		// view clr type name
		public string HoliPeriodDescr {
			get {
				return this._HoliPeriodDescr;
			}
			set {
				// String inequality compares content, and null and an empty string count as
				// different values here.
				if ((this._HoliPeriodDescr != value)) {
					this.SendPropertyChanging();
					this._HoliPeriodDescr = value;
					this.SendPropertyChanged("HoliPeriodDescr");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliPeriodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		// view clr type name
		public int HoliPeriodId {
			get {
				return this._HoliPeriodId;
			}
			set {
				if ((this._HoliPeriodId != value)) {
					this.SendPropertyChanging();
					this._HoliPeriodId = value;
					this.SendPropertyChanged("HoliPeriodId");
				}
			}
		}
		
		// The period under the name the client keys the rows on (the company's holiday period).
		[System.ComponentModel.DataAnnotations.Key]
		public int CompHoliPeriodId {
			get { return this.HoliPeriodId; }
			set { this.HoliPeriodId = value; }
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayQty", DbType="Real NOT NULL")]
		// view clr type name
		public float HoliDayQty {
			get {
				return this._HoliDayQty;
			}
			set {
				// Float comparison is exact, and NaN is never equal to itself, so assigning NaN
				// raises both events on every set.
				if ((this._HoliDayQty != value)) {
					this.SendPropertyChanging();
					this._HoliDayQty = value;
					this.SendPropertyChanged("HoliDayQty");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliComment", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		// view clr type name
		public string HoliComment {
			// UpdateCheck.Never leaves this Text column out of optimistic concurrency checks, so
			// concurrent edits to it are not detected as conflicts.
			get {
				return this._HoliComment;
			}
			set {
				if ((this._HoliComment != value)) {
					this.SendPropertyChanging();
					this._HoliComment = value;
					this.SendPropertyChanged("HoliComment");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayTransferred", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayTransferred {
			get {
				return this._HoliDayTransferred;
			}
			set {
				// Lifted inequality treats null and null as equal and null and any number as
				// different, so clearing or filling the value notifies.
				if ((this._HoliDayTransferred != value)) {
					this.SendPropertyChanging();
					this._HoliDayTransferred = value;
					this.SendPropertyChanged("HoliDayTransferred");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayEarn", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayEarn {
			get {
				return this._HoliDayEarn;
			}
			set {
				if ((this._HoliDayEarn != value)) {
					this.SendPropertyChanging();
					this._HoliDayEarn = value;
					this.SendPropertyChanged("HoliDayEarn");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayExtra", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayExtra {
			get {
				return this._HoliDayExtra;
			}
			set {
				if ((this._HoliDayExtra != value)) {
					this.SendPropertyChanging();
					this._HoliDayExtra = value;
					this.SendPropertyChanged("HoliDayExtra");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayCorrContract", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayCorrContract {
			get {
				return this._HoliDayCorrContract;
			}
			set {
				if ((this._HoliDayCorrContract != value)) {
					this.SendPropertyChanging();
					this._HoliDayCorrContract = value;
					this.SendPropertyChanged("HoliDayCorrContract");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayCorr", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayCorr {
			get {
				return this._HoliDayCorr;
			}
			set {
				if ((this._HoliDayCorr != value)) {
					this.SendPropertyChanging();
					this._HoliDayCorr = value;
					this.SendPropertyChanged("HoliDayCorr");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliDayPayDeducted", DbType="Money")]
		// view clr type name
		public Nullable<decimal> HoliDayPayDeducted {
			get {
				return this._HoliDayPayDeducted;
			}
			set {
				if ((this._HoliDayPayDeducted != value)) {
					this.SendPropertyChanging();
					this._HoliDayPayDeducted = value;
					this.SendPropertyChanged("HoliDayPayDeducted");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_IsClosed", DbType="Bit NOT NULL")]
		// view clr type name
		public bool IsClosed {
			get {
				return this._IsClosed;
			}
			set {
				if ((this._IsClosed != value)) {
					this.SendPropertyChanging();
					this._IsClosed = value;
					this.SendPropertyChanged("IsClosed");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_HoliUsed", DbType="Decimal(12,2)")]
		// view clr type name
		public Nullable<decimal> HoliUsed {
			get {
				return this._HoliUsed;
			}
			set {
				if ((this._HoliUsed != value)) {
					this.SendPropertyChanging();
					this._HoliUsed = value;
					this.SendPropertyChanged("HoliUsed");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_PayedHoliUsed", DbType="Decimal(12,2)")]
		// view clr type name
		public Nullable<decimal> PayedHoliUsed {
			get {
				return this._PayedHoliUsed;
			}
			set {
				if ((this._PayedHoliUsed != value)) {
					this.SendPropertyChanging();
					this._PayedHoliUsed = value;
					this.SendPropertyChanged("PayedHoliUsed");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_TotalHoliUsed", DbType="Decimal(13,2)")]
		// view clr type name
		public Nullable<decimal> TotalHoliUsed {
			get {
				return this._TotalHoliUsed;
			}
			set {
				// The column is one digit wider than HoliUsed and PayedHoliUsed. That is enough to
				// hold the sum of two Decimal(12,2) maxima, for example 9999999999.99 +
				// 9999999999.99 = 19999999999.98.
				if ((this._TotalHoliUsed != value)) {
					this.SendPropertyChanging();
					this._TotalHoliUsed = value;
					this.SendPropertyChanged("TotalHoliUsed");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_QtyDayRest")]
		// view clr type name
		public float QtyDayRest {
			// No DbType is given, so LINQ to SQL infers the column type from float wherever it
			// needs one.
			get {
				return this._QtyDayRest;
			}
			set {
				if ((this._QtyDayRest != value)) {
					this.SendPropertyChanging();
					this._QtyDayRest = value;
					this.SendPropertyChanged("QtyDayRest");
				}
			}
		}
		
		// Server view column class name
		[Column(Storage="_WorkDayAverageHrs", DbType="Money")]
		// view clr type name
		public Nullable<decimal> WorkDayAverageHrs {
			get {
				return this._WorkDayAverageHrs;
			}
			set {
				if ((this._WorkDayAverageHrs != value)) {
					this.SendPropertyChanging();
					this._WorkDayAverageHrs = value;
					this.SendPropertyChanged("WorkDayAverageHrs");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		// Store property changing state
		protected virtual void SendPropertyChanging() {
			// With no subscribers, nothing is raised and the setter only assigns.
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		// Property changed notifier
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				// Unlike the changing event, a new argument object carrying the property name is
				// built on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

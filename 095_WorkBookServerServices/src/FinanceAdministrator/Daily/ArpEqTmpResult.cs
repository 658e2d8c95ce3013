/*
 * Three classes that hold rows for ArpEq work: ArpEqTmpResult is a plain data holder with a Guid
 * key, ArpTransSubEqData is mapped by LINQ to SQL column attributes, several of them under
 * different names, and ArpEq is mapped to the dbo.ArpEq table with an identity key. All three
 * implement INotifyPropertyChanging and INotifyPropertyChanged. Each notifying setter compares the
 * new value with its backing field, raises PropertyChanging with an empty name, stores the value,
 * and then raises PropertyChanged with the property's name. Only CostId notifies in
 * ArpEqTmpResult; every mapped property notifies in the other two classes. Because the Column
 * attributes name Storage fields, LINQ to SQL fills those fields directly and raises no events
 * while loading rows.
 */
using System;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    #region EF Model
    /// <summary>
    /// Carries a [Key] from DataAnnotations rather than LINQ to SQL mapping. Apart from CostId, its
    /// properties are auto-properties, so changing them raises no notification.
    /// </summary>
    public class ArpEqTmpResult : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    	
    	/// <summary>
    	/// The constructor fills this with a fresh Guid, so each new instance has a distinct key
    	/// before any value is loaded. The public setter lets a stored key replace it.
    	/// </summary>
    	[Key]
    	public Guid PrimaryKey { get; set; }
    	
    	public int ArpAccId { get; set; }
    	
    	public string ArpAccName { get; set; }
    	
    	public string ArpAccNo { get; set; }
    	
    	/// <summary>
    	/// Nullable, unlike ArpAccId and CompId, so a row may carry an account with no transaction
    	/// attached.
    	/// </summary>
    	public int? ArpTransId { get; set; }
    	
    	public string ArpTransTypeDescription { get; set; }
    	
    	public int CompId { get; set; }
    	
    	public string CurrencyCode { get; set; }
    	
    	public int? CurrencyId { get; set; }
    	
    	/// <summary>
    	/// Not nullable here, whereas ArpTransSubEqData.DueDate is, so copying from that class
    	/// needs a rule for null dates.
    	/// </summary>
    	public global::System.DateTime DueDate { get; set; }
    	
    	/// <summary>
    	/// Both remaining amounts are nullable while OrgAmt and OrgAmtCurr always hold a value,
    	/// default zero.
    	/// </summary>
    	public Nullable<decimal> NewRemAmt { get; set; }
    	
    	public decimal OrgAmt { get; set; }
    	
    	public decimal OrgAmtCurr { get; set; }
    	
    	public Nullable<decimal> RemainingAmt { get; set; }
    	
    	public string Txt { get; set; }
    	
    	public string VouchNo { get; set; }
    	
    	public string ExtDocNo { get; set; }
    	
    	/// <summary>
    	/// Backing field for the one property of this class that raises change events.
    	/// </summary>
    	private int? _CostId;
    	public int? CostId
    	{
    		get{ return _CostId;}
    		set
    		{
    			// Lifted int? equality treats null and null as equal and null and 5 as unequal, so
    			// assigning the current value raises nothing.
    			if (_CostId != value)
    			{
    				// Raised before the field is written, so a listener still reads the old CostId
    				// at that moment.
    				SendPropertyChanging();
    				_CostId = value;
    				this.SendPropertyChanged("CostId");
    			}
    		}
    	}

        #endregion

        /// <summary>
        /// Each construction draws a new Guid, so two results built from the same data still have
        /// different keys.
        /// </summary>
        public ArpEqTmpResult() {
            this.PrimaryKey = Guid.NewGuid();
        }

        #region INotifyPropertyChanged Members;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
    
        /// <summary>
        /// A single static instance with an empty property name is reused for every changing event,
        /// so listeners cannot tell from it which property is about to change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    
        /// <summary>
        /// Called when property of this entity is changing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // When nothing is subscribed, the method does nothing.
            if (PropertyChanging != null) {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Builds an PropertyChanged event for a specific property and sends <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                // A new args object is built for each change so that it carries the property name
                // the setter passed in.
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// The columns below map result columns onto properties. LangDesc, IsoCode and ID read from
    /// columns with other names.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "")]
    public class ArpTransSubEqData : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        private string _LangDesc;
        /// <summary>
        /// Maps the ArpTransTypeDescription column to LangDesc. LINQ to SQL writes _LangDesc
        /// directly when loading, so no events fire then.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = "ArpTransTypeDescription", Storage = "_LangDesc")]
        public string LangDesc {
            get { return this._LangDesc; }
            set {
                // String inequality compares contents, so assigning an equal string taken from
                // another instance raises no events.
                if ((this._LangDesc != value)) {
                    this.SendPropertyChanging();
                    this._LangDesc = value;
                    this.SendPropertyChanged("LangDesc");                    
                }
            }
        }

        private string _VouchNo;
        [global::System.Data.Linq.Mapping.Column(Storage = "_VouchNo")]
        public string VouchNo {
            get { return this._VouchNo; }
            set {
                if ((this._VouchNo != value)) {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");                    
                }
            }
        }

        private string _ExtDocNo;
        [global::System.Data.Linq.Mapping.Column(Storage = "_ExtDocNo")]
        public string ExtDocNo {
            get { return this._ExtDocNo; }
            set {
                if ((this._ExtDocNo != value)) {
                    this.SendPropertyChanging();
                    this._ExtDocNo = value;
                    this.SendPropertyChanged("ExtDocNo");                    
                }
            }
        }

        private System.Nullable<System.DateTime> _DueDate;
        [global::System.Data.Linq.Mapping.Column(Storage = "_DueDate")]
        public System.Nullable<System.DateTime> DueDate {
            get { return this._DueDate; }
            set {
                if ((this._DueDate != value)) {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");                    
                }
            }
        }

        private string _Txt;
        [global::System.Data.Linq.Mapping.Column(Storage = "_Txt")]
        public string Txt {
            get { return this._Txt; }
            set {
                if ((this._Txt != value)) {
                    this.SendPropertyChanging();
                    this._Txt = value;
                    this.SendPropertyChanged("Txt");                    
                }
            }
        }

        private string _IsoCode;
        /// <summary>
        /// Reads the CurrencyCode column into IsoCode.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = "CurrencyCode", Storage = "_IsoCode")]
        public string IsoCode {
            get { return this._IsoCode; }
            set {
                if ((this._IsoCode != value)) {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");                    
                }
            }
        }

        /// <summary>
        /// All amount columns of this class are nullable, so a database NULL loads as null rather
        /// than as zero.
        /// </summary>
        private System.Nullable<decimal> _OrgAmtCurr;
        [global::System.Data.Linq.Mapping.Column(Storage = "_OrgAmtCurr")]
        public System.Nullable<decimal> OrgAmtCurr {
            get { return this._OrgAmtCurr; }
            set {
                if ((this._OrgAmtCurr != value)) {
                    this.SendPropertyChanging();
                    this._OrgAmtCurr = value;
                    this.SendPropertyChanged("OrgAmtCurr");                    
                }
            }
        }

        private System.Nullable<decimal> _OrgAmt;
        [global::System.Data.Linq.Mapping.Column(Storage = "_OrgAmt")]
        public System.Nullable<decimal> OrgAmt {
            get { return this._OrgAmt; }
            set {
                if ((this._OrgAmt != value)) {
                    this.SendPropertyChanging();
                    this._OrgAmt = value;
                    this.SendPropertyChanged("OrgAmt");                    
                }
            }
        }

        private System.Nullable<decimal> _RemAmt;
        [global::System.Data.Linq.Mapping.Column(Storage = "_RemAmt")]
        public System.Nullable<decimal> RemAmt {
            get { return this._RemAmt; }
            set {
                if ((this._RemAmt != value)) {
                    this.SendPropertyChanging();
                    this._RemAmt = value;
                    this.SendPropertyChanged("RemAmt");                    
                }
            }
        }

        private System.Nullable<decimal> _SettleAmt;
        [global::System.Data.Linq.Mapping.Column(Storage = "_SettleAmt")]
        public System.Nullable<decimal> SettleAmt {
            get { return this._SettleAmt; }
            set {
                if ((this._SettleAmt != value)) {
                    this.SendPropertyChanging();
                    this._SettleAmt = value;
                    this.SendPropertyChanged("SettleAmt");                    
                }
            }
        }

        /// <summary>
        /// A nullable date kept separate from DueDate and PostDate.
        /// </summary>
        private System.Nullable<System.DateTime> _EqDate;
        [global::System.Data.Linq.Mapping.Column(Storage = "_EqDate")]
        public System.Nullable<System.DateTime> EqDate {
            get { return this._EqDate; }
            set {
                if ((this._EqDate != value)) {
                    this.SendPropertyChanging();
                    this._EqDate = value;
                    this.SendPropertyChanged("EqDate");                    
                }
            }
        }

        private int _ID;
        /// <summary>
        /// ArpTransId is the key of this mapping. Within one DataContext, a tracked row with the
        /// same ArpTransId resolves to the same object.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = "ArpTransId", Storage = "_ID", IsPrimaryKey = true)]
        public int ID {
            get { return this._ID; }
            set {
                // Plain int comparison, so assigning the same ID raises nothing.
                if ((this._ID != value)) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");                    
                }
            }
        }

        /// <summary>
        /// Nullable like the other dates of this class.
        /// </summary>
        private System.Nullable<System.DateTime> _PostDate;
        [global::System.Data.Linq.Mapping.Column(Storage = "_PostDate")]
        public System.Nullable<System.DateTime> PostDate {
            get { return this._PostDate; }
            set {
                if ((this._PostDate != value)) {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");                    
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Same shared empty-name args as in ArpEqTmpResult, kept per class because the field is
        /// private.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    
        /// <summary>
        /// Called when property of this entity is changing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // LINQ to SQL change tracking subscribes here. Without this event, the first change to
            // a loaded object would not be recorded before the value is overwritten.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    
        /// <summary>
        /// Builds an PropertyChanged event for a specific property and sends <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void SendPropertyChanged(string propertyName) {
            // The name sent here matches the C# property, not the column, for example LangDesc
            // rather than ArpTransTypeDescription.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// Each instance stands for one row of dbo.ArpEq. It links the two transaction ids CrArpTransId
    /// and DbArpTransId with a settled amount and a date.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name="dbo.ArpEq")]
	public class ArpEq : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Primitive Properties
		
		/// <summary>
		/// The backing fields are named in each Column attribute's Storage, so LINQ to SQL reads
		/// and writes them without going through the setters.
		/// </summary>
		private int _ArpEqId;
		
		private System.DateTime _EqDate;
		
		private int _CrArpTransId;
		
		private int _DbArpTransId;
		
		private decimal _SettleAmt;
		
		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _BuildPatch;
		
		private System.Nullable<System.DateTime> _UpdateDate;

		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending a value for this column on insert.
		/// AutoSync.OnInsert reads the identity the database produced back into _ArpEqId after
		/// SubmitChanges, so a new object shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_ArpEqId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ArpEqId
		{
			get { return this._ArpEqId; }
			set
			{
				if ((this._ArpEqId != value))
				{
					this.SendPropertyChanging();
					this._ArpEqId = value;
					this.SendPropertyChanged("ArpEqId");
				}
			}
		}

		/// <summary>
		/// NOT NULL and not nullable in C#, so an unset value stays DateTime.MinValue, which lies
		/// below the range of SQL datetime. Set it before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_EqDate", DbType = "DateTime NOT NULL")]
		public System.DateTime EqDate
		{
			get { return this._EqDate; }
			set
			{
				// DateTime comparison includes the time of day, so the same date with another time
				// counts as a change.
				if ((this._EqDate != value))
				{
					this.SendPropertyChanging();
					this._EqDate = value;
					this.SendPropertyChanged("EqDate");
				}
			}
		}

		/// <summary>
		/// Required transaction id. Together with DbArpTransId, it names the two transactions this
		/// row joins.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_CrArpTransId", DbType = "Int NOT NULL")]
		public int CrArpTransId
		{
			get { return this._CrArpTransId; }
			set
			{
				if ((this._CrArpTransId != value))
				{
					this.SendPropertyChanging();
					this._CrArpTransId = value;
					this.SendPropertyChanged("CrArpTransId");
				}
			}
		}

		/// <summary>
		/// Required like CrArpTransId. Both default to 0 if never assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_DbArpTransId", DbType = "Int NOT NULL")]
		public int DbArpTransId
		{
			get { return this._DbArpTransId; }
			set
			{
				if ((this._DbArpTransId != value))
				{
					this.SendPropertyChanging();
					this._DbArpTransId = value;
					this.SendPropertyChanged("DbArpTransId");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) holds up to 16 digits before the point and 2 after, for example 1234.56.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_SettleAmt", DbType = "Decimal(18,2) NOT NULL")]
		public decimal SettleAmt
		{
			get { return this._SettleAmt; }
			set
			{
				// Decimal comparison is by value, so 10.0m and 10.00m are equal and raise no
				// events.
				if ((this._SettleAmt != value))
				{
					this.SendPropertyChanging();
					this._SettleAmt = value;
					this.SendPropertyChanged("SettleAmt");
				}
			}
		}

		/// <summary>
		/// Optional integer columns. Leaving them null stores NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_BuildNo", DbType = "Int")]
		public System.Nullable<int> BuildNo
		{
			get { return this._BuildNo; }
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		/// <summary>
		/// Same nullable pattern as BuildNo. Its null-to-value comparison uses lifted equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_BuildPatch", DbType = "Int")]
		public System.Nullable<int> BuildPatch
		{
			get { return this._BuildPatch; }
			set
			{
				if ((this._BuildPatch != value))
				{
					this.SendPropertyChanging();
					this._BuildPatch = value;
					this.SendPropertyChanged("BuildPatch");
				}
			}
		}

		/// <summary>
		/// Nullable and not filled by this class, so it stays null unless a caller assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_UpdateDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get { return this._UpdateDate; }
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

		#endregion

		#region INotifyPropertyChanged Members
	
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by every ArpEq instance. All changing events of this class pass this same object
		/// with an empty name.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Called when property of this entity is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, a change is stored silently and no change tracking is recorded.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds an PropertyChanged event for a specific property and sends <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Called only after the field holds the new value, so handlers read the updated
			// property.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}}
#endregion

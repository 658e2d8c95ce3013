/*
 * Holds one job-invoice row for LINQ to SQL, with customer, job, responsible person, invoice
 * header, account, company, department, amounts, approval, print, posting and transfer fields.
 * Every property works the same way: the getter returns its backing field, and the setter stores a
 * new value only when it differs from the current one. A change raises PropertyChanging, writes
 * the field, then raises PropertyChanged with the property's name. Each Column attribute names its
 * backing field through Storage, so the data context reads and writes that field directly when it
 * loads rows. Those direct writes skip the setters and raise no notifications.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Marks the class as a LINQ to SQL entity type. Four properties below carry IsPrimaryKey
	/// (CustId, InvId, JobID and RespResId), so the context identifies a row by all four values
	/// together rather than by any one of them.
	/// </summary>
	[Table(Name="")]
	public class JobInvoiceManagement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance serves every property of every JobInvoiceManagement object, so
		/// a set allocates no new args. Because it names no property, a PropertyChanging listener
		/// only learns that something on the object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Every field starts at its type default until the context fills it or a setter runs: null
		/// for strings and Nullable types, 0 for int.
		/// </summary>
		private Nullable<bool> _IsSelected;
		private int _CustId;
		private string _CustName;
		private int _JobID;
		private string _JobName;
		private int _JobStatusID;
		private Nullable<DateTime> _JobCloseDate;
		/// <summary>
		/// This nullable field backs one of the key columns, so the composite identity can include
		/// a null value.
		/// </summary>
		private Nullable<int> _RespResId;
		private string _RespName;
		private string _RespIni;
		private int _InvId;
		private string _InvNum;
		private Nullable<short> _InvType;
		private Nullable<int> _InvCalc;
		private Nullable<DateTime> _InvDate;
		private Nullable<DateTime> _DueDate;
		private string _InvTitle;
		private string _InvHeadline;
		private Nullable<int> _ArpAccId;
		private string _ArpAccNo;
		private string _ArpAccName;
		private int _CompId;
		private string _CompName;
		private string _CompIni;
		private Nullable<int> _JobDepId;
		private string _JobDepName;
		private Nullable<decimal> _AmtNet;
		private Nullable<decimal> _AmtVat;
		private Nullable<decimal> _AmtTot;
		private Nullable<decimal> _AmtNetCurr;
		private Nullable<decimal> _AmtVatCurr;
		private Nullable<decimal> _AmtTotCurr;
		private Nullable<decimal> _VATperc;
		private int _LCID;
		/// <summary>
		/// This field backs the property named Stat, not a property named after the field. The
		/// notification it raises therefore uses "Stat".
		/// </summary>
		private int _ApprFlag;
		private Nullable<int> _ApprResId;
		private string _ApprIni;
		private Nullable<DateTime> _ApprDate;
		private Nullable<DateTime> _PrintDate;
		private Nullable<int> _JournNo;
		private Nullable<DateTime> _PostDate;
		private string _EAN;
		private string _CustRefAccountNo;
		private string _CompAddressLabel;
		private string _CompPayText;
		private Nullable<int> _MainInvId;
		private Nullable<int> _IsJoinedInv;
		private Nullable<bool> _IsMainInv;
		private Nullable<bool> _IsSubInv;
		private Nullable<DateTime> _eTransferDate;
		private Nullable<int> _eTransferResId;
		private Nullable<DateTime> _PaymentDateRefOnly;
		private string _InvTypeDescr;
		private string _CustOrderNoTitle;
		private string _CustOrderNo;

		/// <summary>
		/// Raised from SendPropertyChanging before any field is written. LINQ to SQL listens to
		/// this event on INotifyPropertyChanging entities to snapshot original values before a
		/// modification.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised from SendPropertyChanged after the field is written, with the real property name,
		/// so bindings and listeners can refresh that one member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances when it materializes
		/// query results. Nothing is initialized here, so all fields keep their defaults.
		/// </summary>
		public JobInvoiceManagement()
		{
		}

		/// <summary>
		/// All properties below follow this setter pattern. The guard means assigning the current
		/// value again raises no events and marks nothing dirty. For strings, != compares contents,
		/// so assigning an equal string held in a different instance also does nothing.
		/// </summary>
		[Column(Storage="_CompAddressLabel")]
		public string CompAddressLabel
		{
			get { return this._CompAddressLabel; }
			set
			{
				// The equality check must come before SendPropertyChanging. Without it, every
				// assignment would make change tracking treat the entity as modified even when no
				// value changed.
				if (this._CompAddressLabel != value)
				{
					// Called before the write so that listeners still see the old value at
					// notification time. Swapping this with the assignment would let a tracker
					// capture the new value as the original.
					this.SendPropertyChanging();
					this._CompAddressLabel = value;
					this.SendPropertyChanged("CompAddressLabel");
				}
			}
		}

		[Column(Storage="_CompId")]
		public int CompId
		{
			get { return this._CompId; }
			set
			{
				if (this._CompId != value)
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[Column(Storage="_CompIni")]
		public string CompIni
		{
			get { return this._CompIni; }
			set
			{
				if (this._CompIni != value)
				{
					this.SendPropertyChanging();
					this._CompIni = value;
					this.SendPropertyChanged("CompIni");
				}
			}
		}

		[Column(Storage="_CompName")]
		public string CompName
		{
			get { return this._CompName; }
			set
			{
				if (this._CompName != value)
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}

		[Column(Storage="_CompPayText")]
		public string CompPayText
		{
			get { return this._CompPayText; }
			set
			{
				if (this._CompPayText != value)
				{
					this.SendPropertyChanging();
					this._CompPayText = value;
					this.SendPropertyChanged("CompPayText");
				}
			}
		}

		/// <summary>
		/// This is the first of the four key columns. Because the identity is the combination of
		/// CustId, InvId, JobID and RespResId, two rows that share a customer but differ in
		/// invoice, job or responsible person are distinct entities.
		/// </summary>
		[Column(Storage="_CustId", IsPrimaryKey=true)]
		public int CustId
		{
			get { return this._CustId; }
			set
			{
				if (this._CustId != value)
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[Column(Storage="_CustName")]
		public string CustName
		{
			get { return this._CustName; }
			set
			{
				if (this._CustName != value)
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[Column(Storage="_CustOrderNo")]
		public string CustOrderNo
		{
			get { return this._CustOrderNo; }
			set
			{
				if (this._CustOrderNo != value)
				{
					this.SendPropertyChanging();
					this._CustOrderNo = value;
					this.SendPropertyChanged("CustOrderNo");
				}
			}
		}

		[Column(Storage="_CustOrderNoTitle")]
		public string CustOrderNoTitle
		{
			get { return this._CustOrderNoTitle; }
			set
			{
				if (this._CustOrderNoTitle != value)
				{
					this.SendPropertyChanging();
					this._CustOrderNoTitle = value;
					this.SendPropertyChanged("CustOrderNoTitle");
				}
			}
		}

		[Column(Storage="_CustRefAccountNo")]
		public string CustRefAccountNo
		{
			get { return this._CustRefAccountNo; }
			set
			{
				if (this._CustRefAccountNo != value)
				{
					this.SendPropertyChanging();
					this._CustRefAccountNo = value;
					this.SendPropertyChanged("CustRefAccountNo");
				}
			}
		}

		/// <summary>
		/// For Nullable&lt;int&gt;, != is lifted. Changing from null to 5, or from 5 to null,
		/// counts as a change and raises both events. Going from null to null, or 5 to 5, raises
		/// nothing.
		/// </summary>
		[Column(Storage="_ArpAccId")]
		public Nullable<int> ArpAccId
		{
			get { return this._ArpAccId; }
			set
			{
				if (this._ArpAccId != value)
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}

		[Column(Storage="_ArpAccName")]
		public string ArpAccName
		{
			get { return this._ArpAccName; }
			set
			{
				if (this._ArpAccName != value)
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}

		[Column(Storage="_ArpAccNo")]
		public string ArpAccNo
		{
			get { return this._ArpAccNo; }
			set
			{
				if (this._ArpAccNo != value)
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime comparison also checks the time part. For example, setting 10:00 on a
		/// day whose stored value is midnight counts as a change.
		/// </summary>
		[Column(Storage="_DueDate")]
		public Nullable<DateTime> DueDate
		{
			get { return this._DueDate; }
			set
			{
				if (this._DueDate != value)
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}

		[Column(Storage="_EAN")]
		public string EAN
		{
			get { return this._EAN; }
			set
			{
				if (this._EAN != value)
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}

		[Column(Storage="_eTransferDate")]
		public Nullable<DateTime> eTransferDate
		{
			get { return this._eTransferDate; }
			set
			{
				if (this._eTransferDate != value)
				{
					this.SendPropertyChanging();
					this._eTransferDate = value;
					this.SendPropertyChanged("eTransferDate");
				}
			}
		}

		[Column(Storage="_eTransferResId")]
		public Nullable<int> eTransferResId
		{
			get { return this._eTransferResId; }
			set
			{
				if (this._eTransferResId != value)
				{
					this.SendPropertyChanging();
					this._eTransferResId = value;
					this.SendPropertyChanged("eTransferResId");
				}
			}
		}

		[Column(Storage="_InvCalc")]
		public Nullable<int> InvCalc
		{
			get { return this._InvCalc; }
			set
			{
				if (this._InvCalc != value)
				{
					this.SendPropertyChanging();
					this._InvCalc = value;
					this.SendPropertyChanged("InvCalc");
				}
			}
		}

		[Column(Storage="_InvDate")]
		public Nullable<DateTime> InvDate
		{
			get { return this._InvDate; }
			set
			{
				if (this._InvDate != value)
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}

		[Column(Storage="_InvHeadline")]
		public string InvHeadline
		{
			get { return this._InvHeadline; }
			set
			{
				if (this._InvHeadline != value)
				{
					this.SendPropertyChanging();
					this._InvHeadline = value;
					this.SendPropertyChanged("InvHeadline");
				}
			}
		}

		/// <summary>
		/// InvId is the second key column. Its setter raises the same notifications as a non-key
		/// property and does not block the change.
		/// </summary>
		[Column(Storage="_InvId", IsPrimaryKey=true)]
		public int InvId
		{
			get { return this._InvId; }
			set
			{
				if (this._InvId != value)
				{
					this.SendPropertyChanging();
					this._InvId = value;
					this.SendPropertyChanged("InvId");
				}
			}
		}

		[Column(Storage="_InvNum")]
		public string InvNum
		{
			get { return this._InvNum; }
			set
			{
				if (this._InvNum != value)
				{
					this.SendPropertyChanging();
					this._InvNum = value;
					this.SendPropertyChanged("InvNum");
				}
			}
		}

		[Column(Storage="_InvTitle")]
		public string InvTitle
		{
			get { return this._InvTitle; }
			set
			{
				if (this._InvTitle != value)
				{
					this.SendPropertyChanging();
					this._InvTitle = value;
					this.SendPropertyChanged("InvTitle");
				}
			}
		}

		/// <summary>
		/// Stored as Nullable&lt;short&gt;, so only values in the Int16 range fit. A caller holding
		/// an int has to cast it before assigning.
		/// </summary>
		[Column(Storage="_InvType")]
		public Nullable<short> InvType
		{
			get { return this._InvType; }
			set
			{
				if (this._InvType != value)
				{
					this.SendPropertyChanging();
					this._InvType = value;
					this.SendPropertyChanged("InvType");
				}
			}
		}

		[Column(Storage="_InvTypeDescr")]
		public string InvTypeDescr
		{
			get { return this._InvTypeDescr; }
			set
			{
				if (this._InvTypeDescr != value)
				{
					this.SendPropertyChanging();
					this._InvTypeDescr = value;
					this.SendPropertyChanged("InvTypeDescr");
				}
			}
		}

		/// <summary>
		/// Typed as Nullable&lt;int&gt; rather than bool, unlike IsMainInv and IsSubInv.
		/// Assignments and comparisons work on whole numbers, not true/false.
		/// </summary>
		[Column(Storage="_IsJoinedInv")]
		public Nullable<int> IsJoinedInv
		{
			get { return this._IsJoinedInv; }
			set
			{
				if (this._IsJoinedInv != value)
				{
					this.SendPropertyChanging();
					this._IsJoinedInv = value;
					this.SendPropertyChanged("IsJoinedInv");
				}
			}
		}

		[Column(Storage="_IsMainInv")]
		public Nullable<bool> IsMainInv
		{
			get { return this._IsMainInv; }
			set
			{
				if (this._IsMainInv != value)
				{
					this.SendPropertyChanging();
					this._IsMainInv = value;
					this.SendPropertyChanged("IsMainInv");
				}
			}
		}

		[Column(Storage="_IsSubInv")]
		public Nullable<bool> IsSubInv
		{
			get { return this._IsSubInv; }
			set
			{
				if (this._IsSubInv != value)
				{
					this.SendPropertyChanging();
					this._IsSubInv = value;
					this.SendPropertyChanged("IsSubInv");
				}
			}
		}

		/// <summary>
		/// IsSelected is mapped as a column like every other field, so it comes from the query
		/// result rather than being a client-only flag. Changing it goes through the same
		/// change-tracking notifications.
		/// </summary>
		[Column(Storage="_IsSelected")]
		public Nullable<bool> IsSelected
		{
			get { return this._IsSelected; }
			set
			{
				if (this._IsSelected != value)
				{
					this.SendPropertyChanging();
					this._IsSelected = value;
					this.SendPropertyChanged("IsSelected");
				}
			}
		}

		[Column(Storage="_JobCloseDate")]
		public Nullable<DateTime> JobCloseDate
		{
			get { return this._JobCloseDate; }
			set
			{
				if (this._JobCloseDate != value)
				{
					this.SendPropertyChanging();
					this._JobCloseDate = value;
					this.SendPropertyChanged("JobCloseDate");
				}
			}
		}

		[Column(Storage="_JobDepId")]
		public Nullable<int> JobDepId
		{
			get { return this._JobDepId; }
			set
			{
				if (this._JobDepId != value)
				{
					this.SendPropertyChanging();
					this._JobDepId = value;
					this.SendPropertyChanged("JobDepId");
				}
			}
		}

		[Column(Storage="_JobDepName")]
		public string JobDepName
		{
			get { return this._JobDepName; }
			set
			{
				if (this._JobDepName != value)
				{
					this.SendPropertyChanging();
					this._JobDepName = value;
					this.SendPropertyChanged("JobDepName");
				}
			}
		}

		/// <summary>
		/// JobID is the third key column. Its name uses an uppercase ID, unlike CustId and InvId,
		/// and the notification string matches that spelling exactly.
		/// </summary>
		[Column(Storage="_JobID", IsPrimaryKey=true)]
		public int JobID
		{
			get { return this._JobID; }
			set
			{
				if (this._JobID != value)
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[Column(Storage="_JobName")]
		public string JobName
		{
			get { return this._JobName; }
			set
			{
				if (this._JobName != value)
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[Column(Storage="_JobStatusID")]
		public int JobStatusID
		{
			get { return this._JobStatusID; }
			set
			{
				if (this._JobStatusID != value)
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}

		[Column(Storage="_JournNo")]
		public Nullable<int> JournNo
		{
			get { return this._JournNo; }
			set
			{
				if (this._JournNo != value)
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}

		[Column(Storage="_LCID")]
		public int LCID
		{
			get { return this._LCID; }
			set
			{
				if (this._LCID != value)
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		[Column(Storage="_MainInvId")]
		public Nullable<int> MainInvId
		{
			get { return this._MainInvId; }
			set
			{
				if (this._MainInvId != value)
				{
					this.SendPropertyChanging();
					this._MainInvId = value;
					this.SendPropertyChanged("MainInvId");
				}
			}
		}

		[Column(Storage="_PaymentDateRefOnly")]
		public Nullable<DateTime> PaymentDateRefOnly
		{
			get { return this._PaymentDateRefOnly; }
			set
			{
				if (this._PaymentDateRefOnly != value)
				{
					this.SendPropertyChanging();
					this._PaymentDateRefOnly = value;
					this.SendPropertyChanged("PaymentDateRefOnly");
				}
			}
		}

		[Column(Storage="_PostDate")]
		public Nullable<DateTime> PostDate
		{
			get { return this._PostDate; }
			set
			{
				if (this._PostDate != value)
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}

		[Column(Storage="_PrintDate")]
		public Nullable<DateTime> PrintDate
		{
			get { return this._PrintDate; }
			set
			{
				if (this._PrintDate != value)
				{
					this.SendPropertyChanging();
					this._PrintDate = value;
					this.SendPropertyChanged("PrintDate");
				}
			}
		}

		[Column(Storage="_RespIni")]
		public string RespIni
		{
			get { return this._RespIni; }
			set
			{
				if (this._RespIni != value)
				{
					this.SendPropertyChanging();
					this._RespIni = value;
					this.SendPropertyChanged("RespIni");
				}
			}
		}

		[Column(Storage="_RespName")]
		public string RespName
		{
			get { return this._RespName; }
			set
			{
				if (this._RespName != value)
				{
					this.SendPropertyChanging();
					this._RespName = value;
					this.SendPropertyChanged("RespName");
				}
			}
		}

		/// <summary>
		/// RespResId is the fourth key column despite being nullable. Two rows that agree on the
		/// other three keys differ only here, and that includes a null value.
		/// </summary>
		[Column(Storage="_RespResId", IsPrimaryKey=true)]
		public Nullable<int> RespResId
		{
			get { return this._RespResId; }
			set
			{
				if (this._RespResId != value)
				{
					this.SendPropertyChanging();
					this._RespResId = value;
					this.SendPropertyChanged("RespResId");
				}
			}
		}

		/// <summary>
		/// The property name Stat differs from its backing field _ApprFlag. The Column sets no
		/// Name, so LINQ to SQL maps it to a column named after the member. DbType INT fixes the
		/// SQL type used if the schema is generated from this class.
		/// </summary>
		[Column(Storage="_ApprFlag", DbType="INT")]
		public int Stat
		{
			get { return this._ApprFlag; }
			set
			{
				if (this._ApprFlag != value)
				{
					this.SendPropertyChanging();
					this._ApprFlag = value;
					// The notification uses "Stat", not the field's name. Bindings and listeners
					// must refer to Stat to receive updates for this value.
					this.SendPropertyChanged("Stat");
				}
			}
		}

		/// <summary>
		/// AmtNet, AmtVat and AmtTot, along with their Curr counterparts, are set independently. No
		/// setter recalculates another amount, so keeping net plus VAT consistent with the total is
		/// left to whoever fills the object.
		/// </summary>
		[Column(Storage="_AmtNet")]
		public Nullable<decimal> AmtNet
		{
			get { return this._AmtNet; }
			set
			{
				if (this._AmtNet != value)
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}

		[Column(Storage="_AmtNetCurr")]
		public Nullable<decimal> AmtNetCurr
		{
			get { return this._AmtNetCurr; }
			set
			{
				if (this._AmtNetCurr != value)
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}

		[Column(Storage="_AmtTot")]
		public Nullable<decimal> AmtTot
		{
			get { return this._AmtTot; }
			set
			{
				if (this._AmtTot != value)
				{
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
				}
			}
		}

		[Column(Storage="_AmtTotCurr")]
		public Nullable<decimal> AmtTotCurr
		{
			get { return this._AmtTotCurr; }
			set
			{
				if (this._AmtTotCurr != value)
				{
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
				}
			}
		}

		[Column(Storage="_AmtVat")]
		public Nullable<decimal> AmtVat
		{
			get { return this._AmtVat; }
			set
			{
				if (this._AmtVat != value)
				{
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
				}
			}
		}

		[Column(Storage="_AmtVatCurr")]
		public Nullable<decimal> AmtVatCurr
		{
			get { return this._AmtVatCurr; }
			set
			{
				if (this._AmtVatCurr != value)
				{
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
				}
			}
		}

		/// <summary>
		/// VATperc is stored as given and is not used anywhere in this class to derive the VAT
		/// amounts.
		/// </summary>
		[Column(Storage="_VATperc")]
		public Nullable<decimal> VATperc
		{
			get { return this._VATperc; }
			set
			{
				if (this._VATperc != value)
				{
					this.SendPropertyChanging();
					this._VATperc = value;
					this.SendPropertyChanged("VATperc");
				}
			}
		}

		[Column(Storage="_ApprDate")]
		public Nullable<DateTime> ApprDate
		{
			get { return this._ApprDate; }
			set
			{
				if (this._ApprDate != value)
				{
					this.SendPropertyChanging();
					this._ApprDate = value;
					this.SendPropertyChanged("ApprDate");
				}
			}
		}

		[Column(Storage="_ApprIni")]
		public string ApprIni
		{
			get { return this._ApprIni; }
			set
			{
				if (this._ApprIni != value)
				{
					this.SendPropertyChanging();
					this._ApprIni = value;
					this.SendPropertyChanged("ApprIni");
				}
			}
		}

		[Column(Storage="_ApprResId")]
		public Nullable<int> ApprResId
		{
			get { return this._ApprResId; }
			set
			{
				if (this._ApprResId != value)
				{
					this.SendPropertyChanging();
					this._ApprResId = value;
					this.SendPropertyChanged("ApprResId");
				}
			}
		}

		/// <summary>
		/// Virtual, so a subclass can add behaviour before a change, for example validation. An
		/// override that never calls the base version stops listeners from receiving
		/// PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check skips the call when no handler is attached, which avoids a
			// NullReferenceException on objects nobody is observing.
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call allocates new event args carrying the given name. Callers pass literal
		/// strings, so renaming a property also means updating the string in its setter, or
		/// listeners stop matching it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				// Invoked only after the field holds the new value, so a handler that reads the
				// property back gets the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

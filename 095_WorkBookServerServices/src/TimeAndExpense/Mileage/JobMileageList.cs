/*
 * Maps rows of dbo.JobMileageList to a LINQ to SQL entity that also carries display text such as
 * customer, location, unit and creditor descriptions. Every mapped property reads and writes the
 * private field named in its Storage setting. Through that field LINQ to SQL fills the object
 * without running the setters. When a caller sets a property to a different value, the setter
 * raises PropertyChanging, assigns the field, then raises PropertyChanged with the property name,
 * so a change tracker can record the old state first. The Company association shares CompID and
 * keeps a back-reference on the Company side in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	/// <summary>
	/// Ties the class to dbo.JobMileageList, so LINQ queries over this type read that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMileageList")]
	public class JobMileageList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance, created once, serves every PropertyChanging notification. Listeners
		/// therefore receive an empty property name and can't tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key column. It stays 0 until a row is loaded or a value is
		/// assigned.
		/// </summary>
		private int _JobMileageId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobNavn;
		
		/// <summary>
		/// Nullable fields match columns declared without NOT NULL. Int and bool fields match NOT
		/// NULL columns and start as 0 or false.
		/// </summary>
		private System.Nullable<System.DateTime> _TripDate;
		
		private System.Nullable<int> _StartLocationId;
		
		private System.Nullable<int> _EndLocationId;
		
		private System.Nullable<int> _DistanceUnitType;
		
		/// <summary>
		/// Decimal(18,4) allows four decimal places and up to 14 integer digits. The same applies
		/// to _DistanceTotal.
		/// </summary>
		private System.Nullable<decimal> _DistanceOneWay;
		
		private bool _OneWay;
		
		private System.Nullable<decimal> _DistanceTotal;
		
		private int _EmployeePaymentSettlementType;
		
		private string _Comment;
		
		private int _ApprovalStatus;
		
		private string _EmployeePaymentSettlementTypeDescr;
		
		private string _DistanceUnitDescr;
		
		private string _milageRateComment;
		
		private string _StartLocationDescr;
		
		private string _EndLocationDescr;
		
		private System.Nullable<int> _ApprovalRejectResourceId;
		
		private string _ApprovalRejectResourceName;
		
		private System.Nullable<System.DateTime> _ApprovalRejectDate;
		
		private string _ApprovalRejectComment;
		
		private System.Nullable<int> _TaxId;
		
		private System.Nullable<int> _MileageRateId;
		
		private string _VouchNo;
		
		private int _CompID;
		
		private int _EmployeeId;
		
		private string _MissingApproval;
		
		private System.Nullable<int> _CreditorID;
		
		private string _CreditorDisplayText;
		
		private bool _AllowEditDistance;
		
		private string _CarRegNo;
		
		/// <summary>
		/// Wraps the related Company and tracks whether it has been loaded or assigned. The Company
		/// setter reads that flag.
		/// </summary>
		private EntityRef<Company> _Company;

		/// <summary>
		/// Resetting _Company to its default leaves HasLoadedOrAssignedValue false until LINQ to
		/// SQL loads the Company or a caller assigns one.
		/// </summary>
		public JobMileageList()
		{
			this._Company = default(EntityRef<Company>);
		}

		/// <summary>
		/// IsPrimaryKey makes JobMileageId the identity LINQ to SQL uses to match this object to
		/// its row for identity caching and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMileageId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobMileageId
		{
			get
			{
				return this._JobMileageId;
			}
			set
			{
				// Every setter follows this shape. An equal value returns without events.
				// Otherwise PropertyChanging fires before the field changes, so a tracker can
				// snapshot the original, and PropertyChanged fires after it. For example, setting
				// JobMileageId from 5 to 5 raises nothing, while 5 to 6 raises both events.
				if ((this._JobMileageId != value))
				{
					this.SendPropertyChanging();
					this._JobMileageId = value;
					// The string passed must match the property name exactly, or bound listeners
					// won't react.
					this.SendPropertyChanged("JobMileageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares text, not references. Assigning an equal string held in a
				// different instance is treated as no change and raises no events.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(711)")]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TripDate
		{
			get
			{
				return this._TripDate;
			}
			set
			{
				// The lifted != on a nullable treats null and a date as different but two nulls as
				// equal. Setting null twice therefore raises events only the first time.
				if ((this._TripDate != value))
				{
					this.SendPropertyChanging();
					this._TripDate = value;
					this.SendPropertyChanged("TripDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocationId", DbType="Int")]
		public System.Nullable<int> StartLocationId
		{
			get
			{
				return this._StartLocationId;
			}
			set
			{
				if ((this._StartLocationId != value))
				{
					this.SendPropertyChanging();
					this._StartLocationId = value;
					this.SendPropertyChanged("StartLocationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLocationId", DbType="Int")]
		public System.Nullable<int> EndLocationId
		{
			get
			{
				return this._EndLocationId;
			}
			set
			{
				if ((this._EndLocationId != value))
				{
					this.SendPropertyChanging();
					this._EndLocationId = value;
					this.SendPropertyChanged("EndLocationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitType", DbType="Int")]
		public System.Nullable<int> DistanceUnitType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceOneWay", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> DistanceOneWay
		{
			get
			{
				return this._DistanceOneWay;
			}
			set
			{
				if ((this._DistanceOneWay != value))
				{
					this.SendPropertyChanging();
					this._DistanceOneWay = value;
					this.SendPropertyChanged("DistanceOneWay");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a null in the column can't be represented here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneWay", DbType="Bit NOT NULL")]
		public bool OneWay
		{
			get
			{
				return this._OneWay;
			}
			set
			{
				if ((this._OneWay != value))
				{
					this.SendPropertyChanging();
					this._OneWay = value;
					this.SendPropertyChanged("OneWay");
				}
			}
		}
		
		/// <summary>
		/// Stored on its own. Changing OneWay or DistanceOneWay in this class doesn't recompute
		/// DistanceTotal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceTotal", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> DistanceTotal
		{
			get
			{
				return this._DistanceTotal;
			}
			set
			{
				if ((this._DistanceTotal != value))
				{
					this.SendPropertyChanging();
					this._DistanceTotal = value;
					this.SendPropertyChanged("DistanceTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeePaymentSettlementType", DbType="Int NOT NULL")]
		public int EmployeePaymentSettlementType
		{
			get
			{
				return this._EmployeePaymentSettlementType;
			}
			set
			{
				if ((this._EmployeePaymentSettlementType != value))
				{
					this.SendPropertyChanging();
					this._EmployeePaymentSettlementType = value;
					this.SendPropertyChanged("EmployeePaymentSettlementType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
		public int ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeePaymentSettlementTypeDescr", DbType="NVarChar(1000)")]
		public string EmployeePaymentSettlementTypeDescr
		{
			get
			{
				return this._EmployeePaymentSettlementTypeDescr;
			}
			set
			{
				if ((this._EmployeePaymentSettlementTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._EmployeePaymentSettlementTypeDescr = value;
					this.SendPropertyChanged("EmployeePaymentSettlementTypeDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitDescr", DbType="NVarChar(1000)")]
		public string DistanceUnitDescr
		{
			get
			{
				return this._DistanceUnitDescr;
			}
			set
			{
				if ((this._DistanceUnitDescr != value))
				{
					this.SendPropertyChanging();
					this._DistanceUnitDescr = value;
					this.SendPropertyChanged("DistanceUnitDescr");
				}
			}
		}
		
		/// <summary>
		/// The lower-case name is kept as declared. The same spelling is used in the Storage field
		/// and in the name sent to PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_milageRateComment", DbType="NVarChar(255)")]
		public string milageRateComment
		{
			get
			{
				return this._milageRateComment;
			}
			set
			{
				if ((this._milageRateComment != value))
				{
					this.SendPropertyChanging();
					this._milageRateComment = value;
					this.SendPropertyChanged("milageRateComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocationDescr", DbType="NVarChar(255)")]
		public string StartLocationDescr
		{
			get
			{
				return this._StartLocationDescr;
			}
			set
			{
				if ((this._StartLocationDescr != value))
				{
					this.SendPropertyChanging();
					this._StartLocationDescr = value;
					this.SendPropertyChanged("StartLocationDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLocationDescr", DbType="NVarChar(255)")]
		public string EndLocationDescr
		{
			get
			{
				return this._EndLocationDescr;
			}
			set
			{
				if ((this._EndLocationDescr != value))
				{
					this.SendPropertyChanging();
					this._EndLocationDescr = value;
					this.SendPropertyChanged("EndLocationDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalRejectResourceId
		{
			get
			{
				return this._ApprovalRejectResourceId;
			}
			set
			{
				if ((this._ApprovalRejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceId = value;
					this.SendPropertyChanged("ApprovalRejectResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceName", DbType="NVarChar(255)")]
		public string ApprovalRejectResourceName
		{
			get
			{
				return this._ApprovalRejectResourceName;
			}
			set
			{
				if ((this._ApprovalRejectResourceName != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceName = value;
					this.SendPropertyChanged("ApprovalRejectResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalRejectDate
		{
			get
			{
				return this._ApprovalRejectDate;
			}
			set
			{
				if ((this._ApprovalRejectDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectDate = value;
					this.SendPropertyChanged("ApprovalRejectDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxId", DbType="Int")]
		public System.Nullable<int> TaxId
		{
			get
			{
				return this._TaxId;
			}
			set
			{
				if ((this._TaxId != value))
				{
					this.SendPropertyChanging();
					this._TaxId = value;
					this.SendPropertyChanged("TaxId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageRateId", DbType="Int")]
		public System.Nullable<int> MileageRateId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		/// <summary>
		/// CompID is also the ThisKey of the Company association. Changing it here doesn't replace
		/// an already loaded Company object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL")]
		public int EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApproval", DbType="NVarChar(2000)")]
		public string MissingApproval
		{
			get
			{
				return this._MissingApproval;
			}
			set
			{
				if ((this._MissingApproval != value))
				{
					this.SendPropertyChanging();
					this._MissingApproval = value;
					this.SendPropertyChanged("MissingApproval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID
		{
			get
			{
				return this._CreditorID;
			}
			set
			{
				if ((this._CreditorID != value))
				{
					this.SendPropertyChanging();
					this._CreditorID = value;
					this.SendPropertyChanged("CreditorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorDisplayText", DbType="nvarchar(308)")]
		public string CreditorDisplayText
		{
			get
			{
				return this._CreditorDisplayText;
			}
			set
			{
				if ((this._CreditorDisplayText != value))
				{
					this.SendPropertyChanging();
					this._CreditorDisplayText = value;
					this.SendPropertyChanged("CreditorDisplayText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDistance", DbType="Bit NOT NULL")]
		public bool AllowEditDistance
		{
			get
			{
				return this._AllowEditDistance;
			}
			set
			{
				if ((this._AllowEditDistance != value))
				{
					this.SendPropertyChanging();
					this._AllowEditDistance = value;
					this.SendPropertyChanged("AllowEditDistance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarRegNo", DbType="NVarChar(128)")]
		public string CarRegNo
		{
			get
			{
				return this._CarRegNo;
			}
			set
			{
				if ((this._CarRegNo != value))
				{
					this.SendPropertyChanging();
					this._CarRegNo = value;
					this.SendPropertyChanged("CarRegNo");
				}
			}
		}
		
		/// <summary>
		/// Joins on CompID on both sides. IsForeignKey=false marks this side as not holding the
		/// foreign key, and IsUnique=true declares at most one match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMileageList_Company", Storage="_Company", ThisKey="CompID", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public Company Company
		{
			get
			{
				return this._Company.Entity;
			}
			set
			{
				// The setter also runs when nothing has been loaded or assigned yet. A first
				// assignment, even of null or of the current reference, marks the reference
				// assigned and raises both events.
				Company previousValue = this._Company.Entity;
				if (((previousValue != value) 
							|| (this._Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old Company in two steps. This side is cleared first, and
					// only then is the old Company's JobMileageList reset, so this entity no
					// longer points at it by then.
					if ((previousValue != null))
					{
						this._Company.Entity = null;
						previousValue.JobMileageList = null;
					}
					// Assigning null stops here, leaving this entity without a Company after the
					// detach above.
					this._Company.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference so both ends point at each other after a
						// non-null assignment.
						value.JobMileageList = this;
					}
					this.SendPropertyChanged("Company");
				}
			}
		}

	    /// <summary>
	    /// Raised before a property value changes. Per INotifyPropertyChanging, LINQ to SQL can use
	    /// it to copy original values only when an entity is about to change.
	    /// </summary>
	    public event PropertyChangingEventHandler PropertyChanging;

	    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no listener is attached. Otherwise it passes the shared args with an
		/// empty name. It is virtual, so a derived class can change how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call, carrying the name of the property that has just
		/// changed. It does nothing when no listener is attached.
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

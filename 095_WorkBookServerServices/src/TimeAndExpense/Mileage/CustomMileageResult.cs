/*
 * Holds one mileage row as a plain object with change notification. Each column value lives in a
 * private field, and LINQ to SQL fills those fields directly through the Storage names in the
 * column attributes. Every public setter takes the same path: it compares the new value with the
 * field, and only if they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. Both events go through the two protected helpers at
 * the bottom. The only state shared across instances is the static changing-event argument object.
 * No property computes or validates anything, so ids, description texts and distances are stored
 * exactly as supplied.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System;


	/// <summary>
	/// Marks the class as a LINQ to SQL mapped type so query results can be materialised into it.
	/// JobMileageId is its only primary-key column, and LINQ to SQL uses it as the identity when it
	/// tracks instances.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]

	
	public class CustomMileageResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument object is reused for every PropertyChanging call on every instance, so no
		/// allocation happens per change. It carries an empty property name, so a PropertyChanging
		/// handler cannot tell which property is about to change and must not rely on the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

      
		/// <summary>
		/// Non-nullable key field: a new instance starts at 0, and setting JobMileageId to 0 on it
		/// raises no events because the value is unchanged.
		/// </summary>
		private int _JobMileageId;
		
		private string _CustName;
		
		private System.Nullable<int> _JobID;
		
		private string _JobNavn;
		
		private System.Nullable<System.DateTime> _TripDate;
		
		private System.Nullable<int> _StartLocationId;
		
		private System.Nullable<int> _EndLocationId;
		
		private System.Nullable<int> _DistanceUnitType;
		
		/// <summary>
		/// DistanceOneWay, OneWay and DistanceTotal are independent fields. Nothing here
		/// recalculates DistanceTotal when the other two change, so any relation between them is up
		/// to the code that sets them.
		/// </summary>
		private System.Nullable<decimal> _DistanceOneWay;
		
		private System.Nullable<bool> _OneWay;
		
		private System.Nullable<decimal> _DistanceTotal;
		
		private System.Nullable<int> _EmployeePaymentSettlementType;
		
		private string _Comment;
		
		private System.Nullable<int> _ApprovalStatus;

        /// <summary>
        /// The Descr, Name and DisplayText fields sit beside their matching id fields but are set
        /// separately. Changing EmployeePaymentSettlementType, a location id,
        /// ApprovalRejectResourceId or CreditorID does not update the text.
        /// </summary>
        private string _EmployeePaymentSettlementTypeDescr;

        private string _DistanceUnitDescr;

        private string _EndLocationDescr;

        private string _StartLocationDescr;

        private string _ApprovalRejectComment;

        private System.Nullable<System.DateTime> _ApprovalRejectDate;

        private System.Nullable<int> _ApprovalRejectResourceId;

        private string _ApprovalRejectResourceName;

        private System.Nullable<int> _TaxId;

        private System.Nullable<int> _MileageRateId;

        private string _VouchNo;

        /// <summary>
        /// CompID and EmployeeId are plain int, unlike most ids here, so they cannot hold null and
        /// read as 0 until assigned.
        /// </summary>
        private int _CompID;

        private int _EmployeeId;

        private System.Nullable<int> _CreditorID;

        private string _CreditorDisplayText;


		
		/// <summary>
		/// Leaves every field at its default: reference and nullable fields are null, and
		/// JobMileageId, CompID and EmployeeId are 0. No events fire during construction.
		/// </summary>
		public CustomMileageResult()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes _JobMileageId directly when
		/// materialising a row, bypassing this setter and its notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMileageId", IsPrimaryKey=true)]
		public int JobMileageId
		{
			get
			{
				return this._JobMileageId;
			}
			set
			{
				// This guard is shared by every setter: assigning the current value does nothing,
				// so neither PropertyChanging nor PropertyChanged is raised.
				if ((this._JobMileageId != value))
				{
					// PropertyChanging must fire before the field is overwritten so a listener,
					// such as a LINQ to SQL change tracker, can still read the old value.
					// PropertyChanged follows the assignment so listeners see the new one.
					this.SendPropertyChanging();
					this._JobMileageId = value;
					this.SendPropertyChanged("JobMileageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				// String != compares contents, not references. Replacing "A" with a different
				// string instance that also holds "A" raises no events, while going from null to
				// "A" counts as a change.
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// This is a lifted nullable comparison: null to null is no change, null to 5 or 5
				// to null is a change, and 5 to 5 is not.
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripDate")]
		public System.Nullable<System.DateTime> TripDate
		{
			get
			{
				return this._TripDate;
			}
			set
			{
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different Kind is treated as unchanged, and the old Kind is kept.
				if ((this._TripDate != value))
				{
					this.SendPropertyChanging();
					this._TripDate = value;
					this.SendPropertyChanged("TripDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartLocationId")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndLocationId")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceUnitType")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceOneWay")]
		public System.Nullable<decimal> DistanceOneWay
		{
			get
			{
				return this._DistanceOneWay;
			}
			set
			{
				// Decimal equality ignores scale. With 12.5 stored, assigning 12.50 compares
				// equal, so no event fires and the field keeps 12.5.
				if ((this._DistanceOneWay != value))
				{
					this.SendPropertyChanging();
					this._DistanceOneWay = value;
					this.SendPropertyChanged("DistanceOneWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneWay")]
		public System.Nullable<bool> OneWay
		{
			get
			{
				return this._OneWay;
			}
			set
			{
				// OneWay has three states: null, true and false. Moving between any two of them
				// counts as a change.
				if ((this._OneWay != value))
				{
					this.SendPropertyChanging();
					this._OneWay = value;
					this.SendPropertyChanged("OneWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceTotal")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeePaymentSettlementType")]
		public System.Nullable<int> EmployeePaymentSettlementType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				// ApprovalStatus, like the other int ids and codes, is stored without range or
				// lookup checks, so any int or null is accepted.
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}


        /// <summary>
        /// The description and approval properties from here on use the same mapping and
        /// notification pattern as those above. None of them is a primary key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmployeePaymentSettlementTypeDescr")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DistanceUnitDescr")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndLocationDescr")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartLocationDescr")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalRejectComment")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalRejectDate")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalRejectResourceId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalRejectResourceName")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MileageRateId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompID")]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                // With CompID still at its default 0, assigning 0 raises nothing. Assigning 7
                // raises PropertyChanging, stores 7, then raises PropertyChanged with "CompID".
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmployeeId")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorID")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "", Storage = "_CreditorDisplayText")]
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
                    // The name literal passed here must match the property name. It is not checked
                    // against the property, so a mismatch would report a change to a property that
                    // does not exist.
                    this.SendPropertyChanged("CreditorDisplayText");
                }
            }
        }


		
		/// <summary>
		/// Raised before a property value changes, always with the shared empty-name arguments. It
		/// is null when nobody has subscribed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a property value changes, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
										/// <summary>
										/// Virtual so a subclass can intercept or suppress
										/// before-change notifications. It takes no name because
										/// the shared argument object has none.
										/// </summary>
										protected virtual void SendPropertyChanging() 
		{
			// With no subscribers the delegate is null, and the call is skipped rather than
			// throwing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on each call because each one carries
				// the specific property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}

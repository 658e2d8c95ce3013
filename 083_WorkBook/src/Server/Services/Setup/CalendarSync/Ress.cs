/*
 * Client-side entity holding one resource's calendar-import settings, tracked by a domain context
 * and serialized under the data contract namespace on the type. A data member setter does nothing
 * when the value is unchanged; otherwise it announces the change, validates the new value, stores
 * it and announces completion, so the framework sees each edit. StatusColor is derived from three
 * of these fields and is refreshed only through UpdateStatusColor. RessID is the key used for
 * identity and for the one-to-one link to Emp.
 */
namespace WorkBook.Server.Services.Setup.CalendarSync
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
	using System.Windows.Media;


    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CalendarSync")]
    public sealed class Ress : Entity
    {

		/// <summary>
		/// Builds a new brush on every read and checks in this order: yellow when the sync action
		/// is 0, green when the last sync succeeded with no failed logins, otherwise red. For
		/// example, action 0 with a successful sync is still yellow; action null or 1 with a
		/// successful sync and a count of 0 is green; a successful sync with a count of 2 is red.
		/// </summary>
		public Brush StatusColor
		{
			get
			{
				// A null action never equals 0, so only a stored 0 selects yellow.
				if (this.CalendarImportSyncAction == 0 && CalendarImportSyncAction != null)
					return new SolidColorBrush(Colors.Yellow);
				if (this.CalenderImportLastSyncSuccessful && CalendarImportFailedLoginAttemptCount == 0)
					return new SolidColorBrush(Color.FromArgb(255, 00, 200, 00));
				return new SolidColorBrush(Colors.Red);
			}
		}
	
        /// <summary>
        /// No setter raises a change for StatusColor, so code that changes the fields it reads
        /// calls this to make bound brushes read it again; the setup view does so after each load
        /// and each cell edit.
        /// </summary>
        public void UpdateStatusColor()
        {
            RaisePropertyChanged("StatusColor");
        }
        
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'CalendarImportAbsence' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CalendarImportAbsence
        {
            get
            {
                return this._calendarImportAbsence;
            }
            set
            {
                // Equal values return early, so no events or validation run and nothing is
                // recorded as changed.
                if (this._calendarImportAbsence != value)
                {
                    // Raised before the field is replaced, so the framework is told while the old
                    // value is still in place; Changed follows the store.
                    this.RaiseDataMemberChanging("CalendarImportAbsence");
                    this.ValidateProperty("CalendarImportAbsence", value);
                    this._calendarImportAbsence = value;
                    this.RaiseDataMemberChanged("CalendarImportAbsence");
                }
            }
        }
        /// <summary>
        /// Backs one of the two members marked ConcurrencyCheck, the other being
        /// CalendarImportTimeZoneOffset, so its value acts as a concurrency token for optimistic
        /// concurrency when updates are submitted.
        /// </summary>
        private bool _calendarImportAbsence;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportCalendar' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CalendarImportCalendar
        {
            get
            {
                return this._calendarImportCalendar;
            }
            set
            {
                // For strings, != compares contents, so assigning equal text is a no-op even when
                // it is a different string instance.
                if (this._calendarImportCalendar != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportCalendar");
                    this.ValidateProperty("CalendarImportCalendar", value);
                    this._calendarImportCalendar = value;
                    this.RaiseDataMemberChanged("CalendarImportCalendar");
                }
            }
        }
        private string _calendarImportCalendar;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportFailedLoginAttemptCount' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int CalendarImportFailedLoginAttemptCount
        {
            get
            {
                return this._calendarImportFailedLoginAttemptCount;
            }
            set
            {
                if (this._calendarImportFailedLoginAttemptCount != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportFailedLoginAttemptCount");
                    this.ValidateProperty("CalendarImportFailedLoginAttemptCount", value);
                    this._calendarImportFailedLoginAttemptCount = value;
                    this.RaiseDataMemberChanged("CalendarImportFailedLoginAttemptCount");
                }
            }
        }
        /// <summary>
        /// Any count other than zero makes StatusColor red unless the sync action is 0; changing
        /// the count does not refresh the colour by itself.
        /// </summary>
        private int _calendarImportFailedLoginAttemptCount;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportLastSync' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> CalendarImportLastSync
        {
            get
            {
                return this._calendarImportLastSync;
            }
            set
            {
                // With nullable comparison, null equals null and null differs from any date, so
                // clearing a set value still raises the events.
                if (this._calendarImportLastSync != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportLastSync");
                    this.ValidateProperty("CalendarImportLastSync", value);
                    this._calendarImportLastSync = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSync");
                }
            }
        }
        private System.Nullable<System.DateTime> _calendarImportLastSync;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportLastSyncKey' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CalendarImportLastSyncKey
        {
            get
            {
                return this._calendarImportLastSyncKey;
            }
            set
            {
                if (this._calendarImportLastSyncKey != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportLastSyncKey");
                    this.ValidateProperty("CalendarImportLastSyncKey", value);
                    this._calendarImportLastSyncKey = value;
                    this.RaiseDataMemberChanged("CalendarImportLastSyncKey");
                }
            }
        }
        private string _calendarImportLastSyncKey;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportPassword' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CalendarImportPassword
        {
            get
            {
                return this._calendarImportPassword;
            }
            set
            {
                if (this._calendarImportPassword != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportPassword");
                    this.ValidateProperty("CalendarImportPassword", value);
                    this._calendarImportPassword = value;
                    this.RaiseDataMemberChanged("CalendarImportPassword");
                }
            }
        }
        /// <summary>
        /// The server sends a mask in place of a stored password; a password typed here goes to the server to be saved.
        /// </summary>
        private string _calendarImportPassword;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportSyncAction' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CalendarImportSyncAction
        {
            get
            {
                return this._calendarImportSyncAction;
            }
            set
            {
                if (this._calendarImportSyncAction != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportSyncAction");
                    this.ValidateProperty("CalendarImportSyncAction", value);
                    this._calendarImportSyncAction = value;
                    this.RaiseDataMemberChanged("CalendarImportSyncAction");
				}
            }
        }
        /// <summary>
        /// The settings dialog in the setup view writes this onto every selected row together with
        /// CalendarImportType, CalendarSyncServerVersion and CalenderSyncServerURL; a stored 0
        /// turns StatusColor yellow.
        /// </summary>
        private System.Nullable<int> _calendarImportSyncAction;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportTimeZoneOffset' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CalendarImportTimeZoneOffset
        {
            get
            {
                return this._calendarImportTimeZoneOffset;
            }
            // The setter accepts any decimal. The ±24 limit is applied only by the setup view
            // after a grid edit, which assigns the clamped value back through this setter, so that
            // assignment raises the events again.
            set
            {
                if (this._calendarImportTimeZoneOffset != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportTimeZoneOffset");
                    this.ValidateProperty("CalendarImportTimeZoneOffset", value);
                    this._calendarImportTimeZoneOffset = value;
                    this.RaiseDataMemberChanged("CalendarImportTimeZoneOffset");
                }
            }
        }
        private System.Nullable<decimal> _calendarImportTimeZoneOffset;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CalendarImportType
        {
            get
            {
                return this._calendarImportType;
            }
            set
            {
                if (this._calendarImportType != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportType");
                    this.ValidateProperty("CalendarImportType", value);
                    this._calendarImportType = value;
                    this.RaiseDataMemberChanged("CalendarImportType");
                }
            }
        }
        private System.Nullable<int> _calendarImportType;
        
        /// <summary>
        /// Gets or sets the 'CalendarImportUser' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CalendarImportUser
        {
            get
            {
                return this._calendarImportUser;
            }
            set
            {
                if (this._calendarImportUser != value)
                {
                    this.RaiseDataMemberChanging("CalendarImportUser");
                    this.ValidateProperty("CalendarImportUser", value);
                    this._calendarImportUser = value;
                    this.RaiseDataMemberChanged("CalendarImportUser");
                }
            }
        }
        private string _calendarImportUser;
        
        /// <summary>
        /// Gets or sets the 'CalendarShowExternalInTaskList' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool CalendarShowExternalInTaskList
        {
            get
            {
                return this._calendarShowExternalInTaskList;
            }
            set
            {
                if (this._calendarShowExternalInTaskList != value)
                {
                    this.RaiseDataMemberChanging("CalendarShowExternalInTaskList");
                    this.ValidateProperty("CalendarShowExternalInTaskList", value);
                    this._calendarShowExternalInTaskList = value;
                    this.RaiseDataMemberChanged("CalendarShowExternalInTaskList");
                }
            }
        }
        private bool _calendarShowExternalInTaskList;
        
        /// <summary>
        /// Gets or sets the 'CalendarSyncServerVersion' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> CalendarSyncServerVersion
        {
            get
            {
                return this._calendarSyncServerVersion;
            }
            set
            {
                if (this._calendarSyncServerVersion != value)
                {
                    this.RaiseDataMemberChanging("CalendarSyncServerVersion");
                    this.ValidateProperty("CalendarSyncServerVersion", value);
                    this._calendarSyncServerVersion = value;
                    this.RaiseDataMemberChanged("CalendarSyncServerVersion");
                }
            }
        }
        private System.Nullable<int> _calendarSyncServerVersion;
        
        /// <summary>
        /// Gets or sets the 'CalenderImportLastSyncSuccessful' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool CalenderImportLastSyncSuccessful
        {
            get
            {
                return this._calenderImportLastSyncSuccessful;
            }
            set
            {
                if (this._calenderImportLastSyncSuccessful != value)
                {
                    this.RaiseDataMemberChanging("CalenderImportLastSyncSuccessful");
                    this.ValidateProperty("CalenderImportLastSyncSuccessful", value);
                    this._calenderImportLastSyncSuccessful = value;
                    this.RaiseDataMemberChanged("CalenderImportLastSyncSuccessful");
                }
            }
        }
        /// <summary>
        /// Green requires this to be true and the failed-login count to be 0, unless the sync
        /// action is 0.
        /// </summary>
        private bool _calenderImportLastSyncSuccessful;
        
        /// <summary>
        /// Gets or sets the 'CalenderSyncServerURL' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CalenderSyncServerURL
        {
            get
            {
                return this._calenderSyncServerURL;
            }
            set
            {
                if (this._calenderSyncServerURL != value)
                {
                    this.RaiseDataMemberChanging("CalenderSyncServerURL");
                    this.ValidateProperty("CalenderSyncServerURL", value);
                    this._calenderSyncServerURL = value;
                    this.RaiseDataMemberChanged("CalenderSyncServerURL");
                }
            }
        }
        private string _calenderSyncServerURL;
        
        /// <summary>
        /// Gets or sets the 'FakePW' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string FakePW
        {
            get
            {
                return this._fakePW;
            }
            set
            {
                if (this._fakePW != value)
                {
                    this.RaiseDataMemberChanging("FakePW");
                    this.ValidateProperty("FakePW", value);
                    this._fakePW = value;
                    this.RaiseDataMemberChanged("FakePW");
                }
            }
        }
        private string _fakePW;
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if (this._ressAktiv != value)
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        private bool _ressAktiv;
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // Unlike the other members, this setter skips RaiseDataMemberChanging/Changed and
                // raises only a plain property change. The attributes make this the entity key,
                // allow it only as an initial value, and have the database generate it.
                if (this._ressID != value)
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        /// <summary>
        /// GetIdentity also returns this, and FilterEmp compares it with Emp.EmpId, so changing it
        /// changes both the identity and which Emp the filter accepts.
        /// </summary>
        private int _ressID;
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if (this._ressNavn != value)
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    // Required and StringLength(255) make validation reject null, empty or
                    // whitespace-only names and names longer than 255 characters.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        private string _ressNavn;
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if (this._ressTypeID != value)
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        private short _ressTypeID;
        #endregion


        #region Association Properties

        /// <summary>
        /// Gets or sets the 'Emp' value.
        /// </summary>
        [Association("Ress_Emp", "RessID", "EmpId")]
        public Emp Emp
        {
            get
            {
                // The EntityRef is created on first read, bound to this entity under the name
                // "Emp" and filtered by FilterEmp.
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(
                        ((Entity)(this)), 
                        "Emp", 
                        this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reading through the property rather than the field ensures _emp exists before
                // the lines below use it.
                Emp previousValue = this.Emp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Emp", value);
                    // Detaches the old Emp on both sides. This reference is cleared before the
                    // other side's Ress is reset, so this side no longer points at it by the time
                    // that side changes.
                    if ((previousValue != null))
                    {
                        this._emp.Entity = null;
                        previousValue.Ress = null;
                    }
                    // Links the new Emp both ways so each side sees the other; a null value leaves
                    // both sides unlinked.
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        value.Ress = this;
                    }
                    // Raises a plain property change rather than the data member events used by
                    // the primitive properties.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        private EntityRef<Emp> _emp;

        private bool FilterEmp(Emp entity)
        {
            // One-to-one by key: an Emp belongs to this Ress only when its EmpId equals RessID,
            // which matches the RessID/EmpId pairing in the association.
            return (entity.EmpId == this.RessID);
        }

        #endregion

        /// <summary>
        /// Returns the key value of this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field directly, so two Ress instances with the same RessID have the
            // same identity.
            return this._ressID;
        }
    }
}

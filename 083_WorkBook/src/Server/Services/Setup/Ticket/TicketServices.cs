/*
 * Client-side entities for ticket setup, built on the RIA Services Entity base: mail import
 * recognition rules, service lines, ticket categories and ticket icons. Most property setters run
 * the same steps in the same order: return if the value is unchanged, raise the changing
 * notification, validate, write the field, then raise the changed notification. Change tracking
 * and validation therefore see every data edit the same way. Each class reports its key through
 * GetIdentity, which the entity container uses to tell instances apart. TicketIcon also holds a
 * TicketType reference that is built on first use, and its setter keeps the foreign key and the
 * other side's back reference in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup.Ticket
{
    /// <summary>
    /// Holds the rules used to recognize imported mails.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed partial class MailImportRecognition : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// No field is initialized here, so a new rule starts with nulls, false flags and a
        /// RecognitionId of 0. OnCreated is the hook for any further setup in another part of this
        /// partial class.
        /// </summary>
        public MailImportRecognition()
        {
            // OnCreated runs last, so any setup it does sees every field at its default value.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the primary key for this instance.
        /// </summary>
        /// <returns>An object that represents the primary key for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key. For a rule not yet inserted this is 0, because the key is
            // generated by the database and only later copied back into RecognitionId.
            return this._recognitionId;
        }

        /// <summary>
        /// This is nullable, so null and 0 are different stored values. The setter's != uses lifted
        /// comparison, so assigning null when the field is already null is treated as no change.
        /// </summary>
        private int? _additionalApproverResourceId;

        /// <summary>
        /// Gets or sets the value of the 'AdditionalApproverResourceId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? AdditionalApproverResourceId
        {
            get
            {
                return this._additionalApproverResourceId;
            }
            set
            {
                // This guard covers every notification. Assigning the current value, such as 5
                // over 5 or null over null, returns without raising anything, so no change is
                // recorded.
                if ((this._additionalApproverResourceId != value))
                {
                    // Changing is raised before validation and the write, while the old value is
                    // still in the field, so the original value can be captured. RoundtripOriginal
                    // means that original value travels back with updates, and ConcurrencyCheck
                    // uses it for the concurrency comparison.
                    this.RaiseDataMemberChanging("AdditionalApproverResourceId");
                    // Validation runs against the property's attributes before the field is
                    // written. If it throws, the field keeps its previous value, although the
                    // changing notification has already been raised.
                    this.ValidateProperty("AdditionalApproverResourceId", value);
                    this._additionalApproverResourceId = value;
                    // Changed is raised only after the write, so handlers that read the property
                    // get the new value.
                    this.RaiseDataMemberChanged("AdditionalApproverResourceId");
                }
            }
        }

        /// <summary>
        /// This is nullable like the other resource ids in this class; assigning 0 is not the same
        /// as clearing it to null.
        /// </summary>
        private int? _assignedResourceId;

        /// <summary>
        /// Gets or sets the value of the 'AssignedResourceId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? AssignedResourceId
        {
            get
            {
                return this._assignedResourceId;
            }
            set
            {
                // The setter follows the same guard-notify-validate-write-notify order; moving the
                // write ahead of RaiseDataMemberChanging would lose the original value.
                if ((this._assignedResourceId != value))
                {
                    this.RaiseDataMemberChanging("AssignedResourceId");
                    this.ValidateProperty("AssignedResourceId", value);
                    this._assignedResourceId = value;
                    this.RaiseDataMemberChanged("AssignedResourceId");
                }
            }
        }

        /// <summary>
        /// decimal keeps fractional hours exact, so 1.25 stays 1.25 with no binary rounding. Null
        /// is distinct from 0.
        /// </summary>
        private decimal? _bookingHours;

        /// <summary>
        /// Gets or sets the value of the 'BookingHours' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? BookingHours
        {
            get
            {
                return this._bookingHours;
            }
            set
            {
                // Lifted decimal comparison treats 1.5 and 1.50 as equal, so switching between
                // them raises no events.
                if ((this._bookingHours != value))
                {
                    this.RaiseDataMemberChanging("BookingHours");
                    this.ValidateProperty("BookingHours", value);
                    this._bookingHours = value;
                    this.RaiseDataMemberChanged("BookingHours");
                }
            }
        }

        /// <summary>
        /// This is a non-nullable bool, so a new rule starts with this flag false until it is set.
        /// </summary>
        private bool _doAutoCreateTicket;

        /// <summary>
        /// Gets or sets the value of the 'DoAutoCreateTicket' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool DoAutoCreateTicket
        {
            get
            {
                return this._doAutoCreateTicket;
            }
            set
            {
                // With only two possible values, every assignment that passes this guard flips the
                // flag and raises both events.
                if ((this._doAutoCreateTicket != value))
                {
                    this.RaiseDataMemberChanging("DoAutoCreateTicket");
                    this.ValidateProperty("DoAutoCreateTicket", value);
                    this._doAutoCreateTicket = value;
                    this.RaiseDataMemberChanged("DoAutoCreateTicket");
                }
            }
        }

        /// <summary>
        /// Like DoAutoCreateTicket, this starts false, so a freshly constructed rule has IsActive
        /// false.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets or sets the value of the 'IsActive' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// This is nullable; the property carries no attribute that checks whether a non-null id
        /// refers to an existing job.
        /// </summary>
        private int? _jobId;

        /// <summary>
        /// Gets or sets the value of the 'JobId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// This is nullable with no range attribute, so negative or 0 values pass ValidateProperty
        /// unchanged.
        /// </summary>
        private int? _parentResourceId;

        /// <summary>
        /// Gets or sets the value of the 'ParentResourceId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? ParentResourceId
        {
            get
            {
                return this._parentResourceId;
            }
            set
            {
                if ((this._parentResourceId != value))
                {
                    this.RaiseDataMemberChanging("ParentResourceId");
                    this.ValidateProperty("ParentResourceId", value);
                    this._parentResourceId = value;
                    this.RaiseDataMemberChanged("ParentResourceId");
                }
            }
        }

        /// <summary>
        /// This string carries no Required or StringLength attribute, so null, empty and long
        /// values all pass validation.
        /// </summary>
        private string _recognitionFromMailDomain;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionFromMailDomain' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RecognitionFromMailDomain
        {
            get
            {
                return this._recognitionFromMailDomain;
            }
            set
            {
                // The string != compares by value, so assigning an equal but separate string does
                // nothing. Null and empty string are not equal, so switching between them raises
                // both events.
                if ((this._recognitionFromMailDomain != value))
                {
                    this.RaiseDataMemberChanging("RecognitionFromMailDomain");
                    this.ValidateProperty("RecognitionFromMailDomain", value);
                    this._recognitionFromMailDomain = value;
                    this.RaiseDataMemberChanged("RecognitionFromMailDomain");
                }
            }
        }

        /// <summary>
        /// This key is generated by the database on insert; until then a new rule holds 0.
        /// </summary>
        private int _recognitionId;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionId' property.
        /// </summary>
        [RoundtripOriginal]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecognitionId
        {
            get
            {
                return this._recognitionId;
            }
            set
            {
                // Unlike the data members, the key setter raises no changing notification and uses
                // RaisePropertyChanged, so a key change only notifies bindings. The Editable
                // attribute permits only an initial value, and AllowInitialValue is what lets a
                // new instance receive one.
                if ((this._recognitionId != value))
                {
                    this.ValidateProperty("RecognitionId", value);
                    this._recognitionId = value;
                    this.RaisePropertyChanged("RecognitionId");
                }
            }
        }

        /// <summary>
        /// As with the other recognition strings, there is no length cap or required check, so any
        /// value, including null, is accepted.
        /// </summary>
        private string _recognitionMailFrom;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionMailFrom' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RecognitionMailFrom
        {
            get
            {
                return this._recognitionMailFrom;
            }
            set
            {
                if ((this._recognitionMailFrom != value))
                {
                    this.RaiseDataMemberChanging("RecognitionMailFrom");
                    this.ValidateProperty("RecognitionMailFrom", value);
                    this._recognitionMailFrom = value;
                    this.RaiseDataMemberChanged("RecognitionMailFrom");
                }
            }
        }

        /// <summary>
        /// This is nullable, so a rule can have no priority at all, which is a different value from
        /// 0.
        /// </summary>
        private int? _recognitionPriority;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionPriority' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? RecognitionPriority
        {
            get
            {
                return this._recognitionPriority;
            }
            set
            {
                if ((this._recognitionPriority != value))
                {
                    this.RaiseDataMemberChanging("RecognitionPriority");
                    this.ValidateProperty("RecognitionPriority", value);
                    this._recognitionPriority = value;
                    this.RaiseDataMemberChanged("RecognitionPriority");
                }
            }
        }

        /// <summary>
        /// Value comparison applies here too: a subject string equal to the current one causes no
        /// events.
        /// </summary>
        private string _recognitionSubject;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionSubject' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RecognitionSubject
        {
            get
            {
                return this._recognitionSubject;
            }
            set
            {
                if ((this._recognitionSubject != value))
                {
                    this.RaiseDataMemberChanging("RecognitionSubject");
                    this.ValidateProperty("RecognitionSubject", value);
                    this._recognitionSubject = value;
                    this.RaiseDataMemberChanged("RecognitionSubject");
                }
            }
        }

        /// <summary>
        /// This is stored and validated like the other recognition strings, with no attribute
        /// limits.
        /// </summary>
        private string _recognitionToFrom;

        /// <summary>
        /// Gets or sets the value of the 'RecognitionToFrom' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public string RecognitionToFrom
        {
            get
            {
                return this._recognitionToFrom;
            }
            set
            {
                if ((this._recognitionToFrom != value))
                {
                    this.RaiseDataMemberChanging("RecognitionToFrom");
                    this.ValidateProperty("RecognitionToFrom", value);
                    this._recognitionToFrom = value;
                    this.RaiseDataMemberChanged("RecognitionToFrom");
                }
            }
        }

        /// <summary>
        /// This is nullable and has no association declared in this class, so setting it does not
        /// load or link a ServiceLine entity.
        /// </summary>
        private int? _serviceLineId;

        /// <summary>
        /// Gets or sets the value of the 'ServiceLineId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? ServiceLineId
        {
            get
            {
                return this._serviceLineId;
            }
            set
            {
                if ((this._serviceLineId != value))
                {
                    this.RaiseDataMemberChanging("ServiceLineId");
                    this.ValidateProperty("ServiceLineId", value);
                    this._serviceLineId = value;
                    this.RaiseDataMemberChanged("ServiceLineId");
                }
            }
        }

        /// <summary>
        /// This is a count of days held as int?. Null is different from 0 days, and no range
        /// attribute rejects negative values.
        /// </summary>
        private int? _slaDays;

        /// <summary>
        /// Gets or sets the value of the 'SlaDays' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? SlaDays
        {
            get
            {
                return this._slaDays;
            }
            set
            {
                if ((this._slaDays != value))
                {
                    this.RaiseDataMemberChanging("SlaDays");
                    this.ValidateProperty("SlaDays", value);
                    this._slaDays = value;
                    this.RaiseDataMemberChanged("SlaDays");
                }
            }
        }

        /// <summary>
        /// This is nullable. Assigning the same id again is ignored by the guard below.
        /// </summary>
        private int? _taskPriorityId;

        /// <summary>
        /// Gets or sets the value of the 'TaskPriorityId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TaskPriorityId
        {
            get
            {
                return this._taskPriorityId;
            }
            set
            {
                if ((this._taskPriorityId != value))
                {
                    this.RaiseDataMemberChanging("TaskPriorityId");
                    this.ValidateProperty("TaskPriorityId", value);
                    this._taskPriorityId = value;
                    this.RaiseDataMemberChanged("TaskPriorityId");
                }
            }
        }

        /// <summary>
        /// This is nullable, and like the other ids it is checked only against attributes, of which
        /// it has none beyond concurrency and roundtrip.
        /// </summary>
        private int? _taskResponsibleId;

        /// <summary>
        /// Gets or sets the value of the 'TaskResponsibleId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TaskResponsibleId
        {
            get
            {
                return this._taskResponsibleId;
            }
            set
            {
                if ((this._taskResponsibleId != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleId");
                    this.ValidateProperty("TaskResponsibleId", value);
                    this._taskResponsibleId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleId");
                }
            }
        }

        /// <summary>
        /// This is nullable. Clearing it to null from a set value raises both changing and changed.
        /// </summary>
        private int? _teamId;

        /// <summary>
        /// Gets or sets the value of the 'TeamId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                if ((this._teamId != value))
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }

        /// <summary>
        /// This is nullable. Its original value roundtrips with updates like every other data
        /// member here.
        /// </summary>
        private int? _ticketAuthorResourceId;

        /// <summary>
        /// Gets or sets the value of the 'TicketAuthorResourceId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TicketAuthorResourceId
        {
            get
            {
                return this._ticketAuthorResourceId;
            }
            set
            {
                if ((this._ticketAuthorResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketAuthorResourceId");
                    this.ValidateProperty("TicketAuthorResourceId", value);
                    this._ticketAuthorResourceId = value;
                    this.RaiseDataMemberChanged("TicketAuthorResourceId");
                }
            }
        }

        /// <summary>
        /// This is nullable and holds only the id; it has no Association attribute, so it carries
        /// no TicketCategory object reference.
        /// </summary>
        private int? _ticketCategoryId;

        /// <summary>
        /// Gets or sets the value of the 'TicketCategoryId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TicketCategoryId
        {
            get
            {
                return this._ticketCategoryId;
            }
            set
            {
                if ((this._ticketCategoryId != value))
                {
                    this.RaiseDataMemberChanging("TicketCategoryId");
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaiseDataMemberChanged("TicketCategoryId");
                }
            }
        }

        /// <summary>
        /// This is nullable. The setter behaves exactly like the other id setters: unchanged values
        /// are ignored.
        /// </summary>
        private int? _ticketStatusId;

        /// <summary>
        /// Gets or sets the value of the 'TicketStatusId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TicketStatusId
        {
            get
            {
                return this._ticketStatusId;
            }
            set
            {
                if ((this._ticketStatusId != value))
                {
                    this.RaiseDataMemberChanging("TicketStatusId");
                    this.ValidateProperty("TicketStatusId", value);
                    this._ticketStatusId = value;
                    this.RaiseDataMemberChanged("TicketStatusId");
                }
            }
        }

        /// <summary>
        /// This is nullable and is the last data member of the rule; like the rest it takes part in
        /// the concurrency check.
        /// </summary>
        private int? _ticketTypeId;

        /// <summary>
        /// Gets or sets the value of the 'TicketTypeId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed partial class ServiceLine : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        #region Constructors

        /// <summary>
        /// No field is set, so a new service line has a null name until one is assigned. OnCreated
        /// allows extra setup in another part of this partial class.
        /// </summary>
        public ServiceLine()
        {
            this.OnCreated();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the name for display when the entity is shown as text; for a line whose name has
        /// not been set yet this returns null.
        /// </summary>
        public override string ToString()
        {
            return ServiceLineName;
        }
        #endregion

        /// <summary>
        /// Gets the primary key for this instance.
        /// </summary>
        /// <returns>An object that represents the primary key for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key, which is 0 for a service line that has not been inserted yet.
            return this._serviceLineId;
        }

        /// <summary>
        /// This has no attribute limits, so any string, including null or empty, passes validation.
        /// </summary>
        private string _emailToRecognition;

        /// <summary>
        /// Gets or sets the value of the 'EmailToRecognition' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public string EmailToRecognition
        {
            get
            {
                return this._emailToRecognition;
            }
            set
            {
                if ((this._emailToRecognition != value))
                {
                    this.RaiseDataMemberChanging("EmailToRecognition");
                    this.ValidateProperty("EmailToRecognition", value);
                    this._emailToRecognition = value;
                    this.RaiseDataMemberChanged("EmailToRecognition");
                }
            }
        }

        /// <summary>
        /// This is nullable, and setting it does not load a job entity, because only the id is
        /// stored.
        /// </summary>
        private int? _failoverJobId;

        /// <summary>
        /// Gets or sets the value of the 'FailoverJobId' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? FailoverJobId
        {
            get
            {
                return this._failoverJobId;
            }
            set
            {
                if ((this._failoverJobId != value))
                {
                    this.RaiseDataMemberChanging("FailoverJobId");
                    this.ValidateProperty("FailoverJobId", value);
                    this._failoverJobId = value;
                    this.RaiseDataMemberChanged("FailoverJobId");
                }
            }
        }

        /// <summary>
        /// This key is generated by the database and is 0 on a new instance.
        /// </summary>
        private int _serviceLineId;

        /// <summary>
        /// Gets or sets the value of the 'ServiceLineId' property.
        /// </summary>
        [RoundtripOriginal]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        public int ServiceLineId
        {
            get
            {
                return this._serviceLineId;
            }
            set
            {
                // As with the other database keys, only a property-changed notification is raised,
                // with no changing step. The Editable attribute allows the value to be set only
                // initially.
                if ((this._serviceLineId != value))
                {
                    this.ValidateProperty("ServiceLineId", value);
                    this._serviceLineId = value;
                    this.RaisePropertyChanged("ServiceLineId");
                }
            }
        }

        /// <summary>
        /// This is Required and capped at 128 characters. ValidateProperty rejects null, empty
        /// strings and any value of 129 characters or more before the field changes.
        /// </summary>
        private string _serviceLineName;

        /// <summary>
        /// Gets or sets the value of the 'ServiceLineName' property.
        /// </summary>
        [RoundtripOriginal]
        [Required()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ServiceLineName
        {
            get
            {
                return this._serviceLineName;
            }
            set
            {
                // A rejected name, such as an empty string, throws from ValidateProperty after
                // RaiseDataMemberChanging has run but before the write.
                if ((this._serviceLineName != value))
                {
                    this.RaiseDataMemberChanging("ServiceLineName");
                    this.ValidateProperty("ServiceLineName", value);
                    this._serviceLineName = value;
                    this.RaiseDataMemberChanged("ServiceLineName");
                }
            }
        }
    }

    /// <summary>
    /// This class is not partial and declares no constructor, so it has no OnCreated hook. A new
    /// category starts with a null name, a null SortIndex and a key of 0.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed class TicketCategory : Entity
    {

        /// <summary>
        /// Gets the primary key for this instance.
        /// </summary>
        /// <returns>An object that represents the primary key for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed database key, which is 0 until the category has been inserted.
            return this._ticketCategoryId;
        }

        /// <summary>
        /// This is Required and limited to 128 characters, so null, empty or 129-character names
        /// fail validation in the setter.
        /// </summary>
        private string _categoryName;

        /// <summary>
        /// Gets or sets the value of the 'CategoryName' property.
        /// </summary>
        [RoundtripOriginal]
        [Required()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CategoryName
        {
            get
            {
                return this._categoryName;
            }
            set
            {
                if ((this._categoryName != value))
                {
                    this.RaiseDataMemberChanging("CategoryName");
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }

        /// <summary>
        /// This is nullable, so a category can have no index. The property has no range or
        /// uniqueness attribute, so two categories can share the same value.
        /// </summary>
        private int? _sortIndex;

        /// <summary>
        /// Gets or sets the value of the 'SortIndex' property.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// This key is generated by the database on insert, with 0 before that.
        /// </summary>
        private int _ticketCategoryId;

        /// <summary>
        /// Gets or sets the value of the 'TicketCategoryId' property.
        /// </summary>
        [RoundtripOriginal]
        [Key()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [DataMember()]
        public int TicketCategoryId
        {
            get
            {
                return this._ticketCategoryId;
            }
            set
            {
                // Only bindings are notified of a key change, and the Editable attribute limits
                // the key to its initial assignment.
                if ((this._ticketCategoryId != value))
                {
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaisePropertyChanged("TicketCategoryId");
                }
            }
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Ticket")]
    public sealed partial class TicketIcon : Entity
    {

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        #region Constructors

        /// <summary>
        /// No field is set here, so TicketIconId is 0 and IconName is null until assigned.
        /// OnCreated is the partial hook for further setup.
        /// </summary>
        public TicketIcon()
        {
            this.OnCreated();
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // IconName is Required only at validation, so a new icon with no name yet returns
            // null here.
            return IconName;
        }
        #endregion

        /// <summary>
        /// Gets the primary key for this instance.
        /// </summary>
        /// <returns>An object that represents the primary key for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns TicketIconId boxed. This key is not database-generated, so its value comes
            // from the setter or from the TicketType setter below.
            return this._ticketIconId;
        }

        /// <summary>
        /// This is capped at 128 characters but not required, so null and empty pass validation and
        /// only a value of 129 characters or more is rejected.
        /// </summary>
        private string _iconFile16;

        /// <summary>
        /// Gets or sets the value of the 'IconFile16' property.
        /// </summary>
        [RoundtripOriginal]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string IconFile16
        {
            get
            {
                return this._iconFile16;
            }
            set
            {
                if ((this._iconFile16 != value))
                {
                    this.RaiseDataMemberChanging("IconFile16");
                    this.ValidateProperty("IconFile16", value);
                    this._iconFile16 = value;
                    this.RaiseDataMemberChanged("IconFile16");
                }
            }
        }

        /// <summary>
        /// This value is required and capped at 128 characters. ToString returns it as is, so
        /// it may be null.
        /// </summary>
        private string _iconName;

        /// <summary>
        /// Gets or sets the value of the 'IconName' property.
        /// </summary>
        [RoundtripOriginal]
        [Required()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [DataMember()]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                if ((this._iconName != value))
                {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }

        /// <summary>
        /// Unlike the other keys, this one has no DatabaseGenerated or Editable attribute, and its
        /// setter runs the full changing, validate and changed sequence. Changes to it are
        /// therefore tracked like any data member, including when the TicketType setter writes it.
        /// </summary>
        private int _ticketIconId;

        /// <summary>
        /// Gets or sets the value of the 'TicketIconId' property.
        /// </summary>
        [RoundtripOriginal]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int TicketIconId
        {
            get
            {
                return this._ticketIconId;
            }
            set
            {
                if ((this._ticketIconId != value))
                {
                    this.RaiseDataMemberChanging("TicketIconId");
                    this.ValidateProperty("TicketIconId", value);
                    this._ticketIconId = value;
                    this.RaiseDataMemberChanged("TicketIconId");
                }
            }
        }

        /// <summary>
        /// This is not created in the constructor; the TicketType getter builds it on first read,
        /// and the setter depends on that read having happened.
        /// </summary>
        private EntityRef<TicketType> _ticketType;

        /// <summary>
        /// Gets or sets the associated 'TicketType' entity.
        /// </summary>
        [Association("TicketType_TicketIcon", "TicketIconId", "TicketIconId", IsForeignKey = true)]
        public TicketType TicketType
        {
            get
            {
                // The reference is built lazily with FilterTicketType as its match predicate, so
                // which TicketType it resolves to follows the current TicketIconId.
                if ((this._ticketType == null))
                {
                    this._ticketType = new EntityRef<TicketType>(this, "TicketType", this.FilterTicketType);
                }
                // This returns whatever entity the reference holds or resolves; it can be null
                // when no TicketType matches.
                return this._ticketType.Entity;
            }
            set
            {
                // Reading through the getter returns the current value and also guarantees that
                // _ticketType exists. The assignments to _ticketType.Entity further down rely on
                // that.
                TicketType previous = this.TicketType;
                // This compares references, so assigning the same TicketType instance again does
                // nothing.
                if ((previous != value))
                {
                    // Validation runs before anything is detached, so a rejected value leaves both
                    // the old link and the key untouched.
                    this.ValidateProperty("TicketType", value);
                    if ((previous != null))
                    {
                        // The old type is detached first: this side's reference is cleared, then
                        // the old type's back reference, so neither side still points at the
                        // other.
                        this._ticketType.Entity = null;
                        previous.TicketIcons = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied from the new type so that FilterTicketType and the
                        // association agree. For example, assigning a type whose TicketIconId is 7
                        // sets this icon's TicketIconId to 7, which raises that property's own
                        // changing and changed events.
                        this.TicketIconId = value.TicketIconId;
                    }
                    else
                    {
                        // Clearing the type resets the key to 0, because TicketIconId is a
                        // non-nullable int and cannot become null.
                        this.TicketIconId = default(int);
                    }
                    // The reference is stored only after the key has been updated, so anything
                    // that resolves through the filter sees a matching id.
                    this._ticketType.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is set last, once this icon's key and reference are
                        // in place, so the other side links to an icon that is already consistent.
                        value.TicketIcons = this;
                    }
                    // A single property-changed notification is raised for the whole re-link,
                    // after both sides and the key have been updated.
                    this.RaisePropertyChanged("TicketType");
                }
            }
        }

        /// <summary>
        /// This is the predicate the reference uses: a TicketType belongs to this icon when both
        /// TicketIconId values are equal, such as 7 and 7. A new icon with key 0 matches any type
        /// whose TicketIconId is also 0.
        /// </summary>
        private bool FilterTicketType(TicketType entity)
        {
            return (entity.TicketIconId == this.TicketIconId);
        }
    }
}

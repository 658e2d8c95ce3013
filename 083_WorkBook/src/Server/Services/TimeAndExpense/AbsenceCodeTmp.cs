/*
 * Client-side RIA Services entity carrying absence-code data (company, day type, description,
 * external code, optional job and vacation-type links, validity dates) plus an approval flag,
 * linked one-to-one to an AbsenceRequest. The association reuses this entity's Id as the foreign
 * key. Setting AbsenceRequest detaches any previous request, copies the new request's AbsenceID
 * into Id, stores the reference and sets the request's back reference to this entity. A lazily
 * created EntityRef resolves the request through FilterAbsenceRequest, which matches on that same
 * Id, and GetIdentity returns that Id as well. Scalar setters follow the skip-equal, report,
 * validate, store, report pattern.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class AbsenceCodeTmp : Entity
    {
        #region Private Fields

        /// <summary>
        /// Created on the first read of AbsenceRequest, not in the constructor; the setter depends
        /// on that first read having built it.
        /// </summary>
        private EntityRef<AbsenceRequest> _absenceRequest;
        private bool _blocked;
        private Int32 _compId;
        private Int32 _dayTypeId;
        private string _descr;
        private bool _enableApproval;
        private string _extCode;
        private Int32 _id;
        private Nullable<Int32> _jobId;
        private Nullable<int> _vacationTypeId;
        private Nullable<System.DateTime> _validFrom;
        private Nullable<System.DateTime> _validThru;

        #endregion

        public AbsenceCodeTmp()
        {
        }

        /// <summary>
        /// The association pairs this entity's Id with the request's AbsenceID, and IsForeignKey
        /// places the key on this side.
        /// </summary>
        [Association("AbsenceRequest_AbsenceCodeTmp", "Id", "AbsenceID", IsForeignKey = true)]
        public AbsenceRequest AbsenceRequest
        {
            get
            {
                // Built lazily with FilterAbsenceRequest, so the reference resolves to the request
                // whose AbsenceID equals Id.
                if ((this._absenceRequest == null))
                {
                    this._absenceRequest = new EntityRef<AbsenceRequest>(this, "AbsenceRequest", this.FilterAbsenceRequest);
                }
                return this._absenceRequest.Entity;
            }
            set
            {
                // Reading through the getter both captures the old request and ensures
                // _absenceRequest exists before the later lines dereference it.
                AbsenceRequest previousValue = this.AbsenceRequest;
                if ((previousValue != value))
                {
                    this.ValidateProperty("AbsenceRequest", value);
                     // The old request is unlinked from both ends, clearing this reference and its
                     // AbsenceCodeTmp, before the new one is attached.
                     if (previousValue != null)
                     {
                         this._absenceRequest.Entity = null;
                         previousValue.AbsenceCodeTmp = null;
                     }

                    // Keep These IDs the same
                    if ((value != null))
                    {
                        // Id is copied before the reference is stored so FilterAbsenceRequest
                        // matches the new request: a request with AbsenceID 42 makes Id 42, and
                        // clearing the request resets Id to 0.
                        this.Id = value.AbsenceID;
                    }
                    else
                    {
                        this.Id = 0;
                    }

                    this._absenceRequest.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is set last. If it calls back into this setter, the
                        // getter already returns value and the inequality check stops there.
                        value.AbsenceCodeTmp = this;
                    }
                    // Only a property notification is raised for the reference itself; the Id
                    // change above already went through the tracked Id setter.
                    this.RaisePropertyChanged("AbsenceRequest");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public bool Blocked
        {
            get
            {
                return this._blocked;
            }
            set
            {
                if ((this._blocked != value))
                {
                    this.RaiseDataMemberChanging("Blocked");
                    this.ValidateProperty("Blocked", value);
                    this._blocked = value;
                    this.RaiseDataMemberChanged("Blocked");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public Int32 CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public Int32 DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }

        /// <summary>
        /// Descr is required and capped at 250 characters, while ExtCode is optional and capped at
        /// 50.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(250)]
        [Required()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        /// <summary>
        /// A plain tracked flag with no validation attribute beyond the concurrency ones.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public bool EnableApproval
        {
            get
            {
                return this._enableApproval;
            }
            set
            {
                if ((this._enableApproval != value))
                {
                    this.RaiseDataMemberChanging("EnableApproval");
                    this.ValidateProperty("EnableApproval", value);
                    this._enableApproval = value;
                    this.RaiseDataMemberChanged("EnableApproval");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string ExtCode
        {
            get
            {
                return this._extCode;
            }
            set
            {
                if ((this._extCode != value))
                {
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                }
            }
        }

        /// <summary>
        /// Id carries no Editable attribute, and the AbsenceRequest setter rewrites it whenever the
        /// linked request changes.
        /// </summary>
        [Key()]
        [RoundtripOriginal]
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id uses the changing/changed pair like the data fields, so a rewrite from the
                // association setter is reported as a data change; an equal value skips
                // everything.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public Nullable<Int32> JobId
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

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? VacationTypeId
        {
            get
            {
                return this._vacationTypeId;
            }
            set
            {
                if ((this._vacationTypeId != value))
                {
                    this.RaiseDataMemberChanging("VacationTypeId");
                    this.ValidateProperty("VacationTypeId", value);
                    this._vacationTypeId = value;
                    this.RaiseDataMemberChanged("VacationTypeId");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public Nullable<System.DateTime> ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public Nullable<System.DateTime> ValidThru
        {
            get
            {
                return this._validThru;
            }
            set
            {
                // Both validity dates may be null and are set independently of each other.
                if ((this._validThru != value))
                {
                    this.RaiseDataMemberChanging("ValidThru");
                    this.ValidateProperty("ValidThru", value);
                    this._validThru = value;
                    this.RaiseDataMemberChanged("ValidThru");
                }
            }
        }

        /// <summary>
        /// FilterAbsenceRequest
        /// </summary>
        private bool FilterAbsenceRequest(AbsenceRequest entity)
        {
            // Matches on AbsenceID equal to the current Id, so the result follows whatever Id the
            // association setter last wrote; with Id 0 only a request whose AbsenceID is 0 would
            // match.
            return (entity.AbsenceID == this.Id);
        }

        /// <summary>
        /// Gets the unique identifier for entity. In our case it Id
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed Id, which mirrors the linked request's AbsenceID once one has been
            // assigned.
            return _id;
        }
    }
}

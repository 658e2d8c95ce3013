/*
 * Client-side RIA Services entity describing one absence code: its company and day type, a
 * required description, an optional external code, optional job and vacation-type links, and an
 * optional validity window. Every data property uses one setter pattern: skip equal values, report
 * the pending change, validate against the property's attributes, store, then report the change,
 * so edits reach the entity's change tracking. The Id key is database-generated and only notified
 * on change. GetIdentity exposes Id as the entity's identity, and ToString shows the description.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class AbsenceCode : Entity
    {
        #region Private Fields

        private bool _blocked;
        private Int32 _compId;
        private Int32 _dayTypeId;
        private string _descr;
        private string _extCode;
        private Int32 _id;
        /// <summary>
        /// The job and vacation-type links and both validity dates are nullable and may stay unset;
        /// the other numeric fields default to 0.
        /// </summary>
        private Nullable<Int32> _jobId;
        private Nullable<int> _vacationTypeId;
        private Nullable<System.DateTime> _validFrom;
        private Nullable<System.DateTime> _validThru;

        #endregion

        public AbsenceCode()
        {
        }

        /// <summary>
        /// RoundtripOriginal keeps the loaded value to send back with updates, and ConcurrencyCheck
        /// marks it for comparison against the stored row; every data property here carries both.
        /// </summary>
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
                // The changing call runs while the old value is still stored and the changed call
                // runs after the write; an equal value returns early with neither.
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
        /// Descr must be non-null and at most 250 characters, and ValidateProperty checks these
        /// attributes against the incoming value before the field changes.
        /// </summary>
        [StringLength(250)]
        [DataMember]
        [RoundtripOriginal]
        [Required()]
        [ConcurrencyCheck]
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

        [RoundtripOriginal]
        [DataMember]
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
                // ExtCode has a 50-character limit but no Required attribute, so null passes
                // validation here.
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
        /// The database assigns Id on insert; Editable(false, AllowInitialValue=true) lets it take
        /// a first value but marks it as not editable afterward.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public Int32 Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // As a key, Id is validated and stored with only a property notification, not the
                // data-member changing/changed pair the other fields use.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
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
                // Comparison is on Nullable values: null against null is equal and returns early,
                // while null against a number counts as a change.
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
                // Each validity bound may be null, and the setters do not relate ValidFrom to
                // ValidThru.
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<System.DateTime> ValidThru
        {
            get
            {
                return this._validThru;
            }
            set
            {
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
        /// Gets the unique identifier for entity. In our case it Id
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed Id, so the identity follows the database-generated key once it is
            // assigned.
            return _id;
        }

        /// <summary>
        /// To avoid the display of Namespace.AbsenceCode
        /// </summary>
        /// <returns>Descr, Description of the AbsenceCode</returns>
        public override string ToString()
        {
            // Returns Descr as is, so an unset description yields null rather than the type name.
            return Descr;
        }
    }
}

/*
 * Client-side entity for a resource with a name, initials, type, active flag and account type,
 * keyed by a nullable RessID. Each scalar setter follows the same order: return on an unchanged
 * value, raise changing, validate, store, raise changed. The JobPriceActivity association links
 * RessID to an activity's ResId and keeps both ends' references and the key in step. None of these
 * members carry ConcurrencyCheck, though the data members are still marked to round-trip their
 * original values.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Created on the first read of JobPriceActivity, with FilterJobPriceActivity as its match
        /// rule.
        /// </summary>
        private EntityRef<JobPriceActivity> _jobPriceActivity;
        
        private string _resInitials;
        
        private bool _ressAktiv;
        
        /// <summary>
        /// Null until a value is assigned; while it is null, GetIdentity returns null.
        /// </summary>
        private System.Nullable<int> _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private System.Nullable<int> _userAcountType;
        
        public Ress() {
        }
        
        [AssociationAttribute("JobPriceActivity_Ress", "RessID", "ResId", IsForeignKey=true)]
        public JobPriceActivity JobPriceActivity {
            get {
                if ((this._jobPriceActivity == null)) {
                    this._jobPriceActivity = new EntityRef<JobPriceActivity>(this, "JobPriceActivity", this.FilterJobPriceActivity);
                }
                return this._jobPriceActivity.Entity;
            }
            set {
                // Reading via the getter makes sure the EntityRef exists before its Entity is set
                // below.
                JobPriceActivity previousValue = this.JobPriceActivity;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobPriceActivity", value);
                    // Clear the old activity's pointer to this resource before linking the new
                    // one.
                    if ((previousValue != null)) {
                        this._jobPriceActivity.Entity = null;
                        previousValue.Ress = null;
                    }
                    // RessID is the key. Linking an activity whose ResId is 5 sets RessID to 5 and
                    // makes 5 this resource's identity; unlinking sets RessID to null.
                    if ((value != null)) {
                        this.RessID = value.ResId;
                    }
                    else {
                        this.RessID = default(Nullable<int>);
                    }
                    this._jobPriceActivity.Entity = value;
                    if ((value != null)) {
                        value.Ress = this;
                    }
                    // The association is not a data member, so only a property-changed
                    // notification is raised.
                    this.RaisePropertyChanged("JobPriceActivity");
                }
            }
        }
        
        /// <summary>
        /// Values longer than 50 characters fail validation in the setter; null is accepted because
        /// the property is not Required.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required and the 255-character limit are enforced in the setter through
        /// ValidateProperty, so a null, empty or longer name is rejected before it is stored.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// A loaded activity matches when its ResId equals this resource's RessID.
        /// </summary>
        private bool FilterJobPriceActivity(JobPriceActivity entity) {
            return (entity.ResId == this.RessID);
        }
        
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// An empty string stands in for a missing name, so display code never receives null.
        /// </summary>
        public override string ToString() {
            return (this.RessNavn ?? "");
        }
    }
}

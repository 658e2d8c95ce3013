/*
 * Declares three client-side RIA Services entities used by the JobExpenditure service: ActLang,
 * Emp and EnumTableResult. Each setter skips equal values, validates against the property's
 * annotations, stores the value and then raises a notification. Key members use only
 * RaisePropertyChanged. Other members are bracketed by RaiseDataMemberChanging and
 * RaiseDataMemberChanged so change tracking records them. ActLang is keyed by two integers
 * combined through EntityKey.Create, while Emp and EnumTableResult each return a single integer
 * from GetIdentity.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ActLang' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpen" +
        "diture")]
    public sealed class ActLang : Entity {
        
        private string _actTxt;
        
        private int _aid;
        
        private int _lcid;

        private int _recId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActLang"/> class.
        /// </summary>
        public ActLang() {
        }

        /// <summary>
        /// First half of the composite key; it can be set initially but not edited afterwards, and
        /// it pairs with LCID in GetIdentity.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Aid {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, with the same initial-value-only editing rule as Aid.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Text over 2000 characters fails validation and throws; null passes because StringLength
        /// does not check null.
        /// </summary>
        [StringLength(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// RecId is not marked as a key, so it plays no part in identity even though it is an
        /// integer record value; its edits are tracked as an ordinary data member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Builds the identity from Aid and LCID together. With Aid 5 and LCID 1033 the key is the
        /// pair (5, 1033), so an instance with Aid 5 and LCID 1036 counts as a different entity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._aid, this._lcid);
        }
    }

    /// <summary>
    /// The 'Emp' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpen" +
        "diture")]
    public sealed class Emp : Entity {
        
        private int _compId;
        
        private int _empId;

        private string _empName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
        }

        /// <summary>
        /// Single key of Emp and the value GetIdentity returns; it can be supplied initially but
        /// not edited later.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Reassigning the current EmpId skips validation and raises nothing.
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Both attributes apply: null, empty or whitespace-only names fail Required, and names
        /// over 50 characters fail StringLength, so either case throws before the field changes.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Non-key integer with no validation attributes, so any int passes the annotation checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Identity is EmpId alone; two Emp instances with the same EmpId but different CompId
        /// count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
    }

    /// <summary>
    /// The 'EnumTableResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobE" +
        "xpenditure")]
    public sealed class EnumTableResult : Entity {
        
        private string _enumDescr;

        private int _enumVal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTableResult"/> class.
        /// </summary>
        public EnumTableResult() {
        }

        /// <summary>
        /// Key member with initial-value-only editing; its original value is sent back with updates
        /// for concurrency checks.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // Equal values exit here, so setting EnumVal to its current number neither
                // validates nor notifies.
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Descriptions over 1000 characters throw from ValidateProperty in the setter and leave
        /// the field unchanged.
        /// </summary>
        [StringLength(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// The identity is EnumVal alone, so EnumDescr does not distinguish instances.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }
}

/*
 * Holds one finance account on the client: account number, description, type, company, a
 * consolidation account text, an optional line number and an optional responsible employee id.
 * AccId is generated by the database and is both the key and the identity. All data members carry
 * ConcurrencyCheck and RoundtripOriginal. AccDesc, AccNo and ConsolidationAccount are Required,
 * and AccDesc and AccNo also have length limits. ToString returns the consolidation account text,
 * so converting the entity to a string shows that text.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ConsolidationFinAccount : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;
        
        private string _consolidationAccount;
        
        private System.Nullable<int> _lineNum;
        
        private System.Nullable<int> _respEmpId;
        
        /// <summary>
        /// Required with a 200-character limit: null, empty or 201 characters all fail validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc {
            get {
                return _accDesc;
            }
            set {
                if ((_accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    _accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Key generated by the database. It can be given an initial value only, and its setter
        /// raises a plain property change without the data-member notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccId {
            get {
                return _accId;
            }
            set {
                if ((_accId != value)) {
                    this.ValidateProperty("AccId", value);
                    _accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 50-character limit, a quarter of the description's limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo {
            get {
                return _accNo;
            }
            set {
                if ((_accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    _accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so any integer, including 0 on a new entity, passes
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType {
            get {
                return _accType;
            }
            set {
                if ((_accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    _accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return _compId;
            }
            set {
                if ((_compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Required but with no StringLength rule, so any non-empty text passes on the client.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string ConsolidationAccount {
            get {
                return _consolidationAccount;
            }
            set {
                if ((_consolidationAccount != value)) {
                    this.RaiseDataMemberChanging("ConsolidationAccount");
                    this.ValidateProperty("ConsolidationAccount", value);
                    _consolidationAccount = value;
                    this.RaiseDataMemberChanged("ConsolidationAccount");
                }
            }
        }
        
        /// <summary>
        /// Nullable; null and 0 are different values to the change check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LineNum {
            get {
                return _lineNum;
            }
            set {
                if ((_lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    _lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so the account may have no responsible employee id at all.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RespEmpId {
            get {
                return _respEmpId;
            }
            set {
                if ((_respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    _respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Returns AccId alone as the entity's identity.
        /// </summary>
        public override object GetIdentity() {
            return _accId;
        }
        
        /// <summary>
        /// Returns the ConsolidationAccount text rather than the account number or description.
        /// </summary>
        public override string ToString() {
            return this.ConsolidationAccount;
        }
    }
}

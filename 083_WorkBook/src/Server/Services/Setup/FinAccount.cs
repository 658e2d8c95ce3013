/*
 * Client-side entity for a finance account: a required account number and description, an integer
 * type, an owning company id and a blocked flag, keyed by the database-generated AccId.
 * Data-member setters skip unchanged values and otherwise raise changing, validate, store and
 * raise changed, in that order, while the key setter raises only PropertyChanged. ToString joins
 * number and description for display.
 */
namespace WorkBook.Server.Services.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class FinAccount : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;
        
        private bool _isBlocked;

        /// <summary>
        /// Required and capped at 200 characters; AccNo below is required with a cap of 50.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) permits only the first assignment, which fits a
        /// key the database generates.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        /// <summary>
        /// A plain int with no range attribute, so it reads 0 until something is assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Stored as a plain number; this class declares no association through it, so no
        /// navigation property follows it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// The identity is AccId alone, although CompId is also stored; two instances with the same
        /// AccId are treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._accId;
        }

        /// <summary>
        /// For AccNo "4000" and AccDesc "Sales" this gives "4000 - Sales"; a null part concatenates
        /// as an empty string, giving for example " - Sales".
        /// </summary>
        public override string ToString() {
            return AccNo + " - " + AccDesc;
        }
    }
}

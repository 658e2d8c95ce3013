/*
 * Client-side RIA Services entity carrying one row of a sales-invoice approval list, keyed by
 * InvId and serialized under a fixed data-contract namespace. Every setter returns without effect
 * on an unchanged value; otherwise it validates against the property's annotations and stores the
 * value, wrapping the write in Changing/Changed notifications for data members and raising only
 * PropertyChanged for the key. RoundtripOriginal and ConcurrencyCheck on each member mean original
 * values accompany updates for server-side conflict checks. GetIdentity returns the key used to
 * match this entity with others.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.DashBoard {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class TodoSummarySalesInvoiceApprovalListResult : Entity {
        private string _custName;
        private decimal? _expAmt;
        private decimal? _invAmt;
        /// <summary>
        /// Nullable unlike the estimate list's PriceDate, so an invoice row may carry no date.
        /// </summary>
        private DateTime? _invDate;
        private int _invId;
        private string _invTitle;
        private string _jobDescr;
        private int _jobId;
        private string _roleText;
        
        /// <summary>
        /// Required and StringLength(250): null, empty or over-250-character names fail
        /// ValidateProperty and the field keeps its old value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ExpAmt {
            get {
                return this._expAmt;
            }
            set {
                // Lifted decimal? comparison: null to 0m is a change, whereas reassigning an equal
                // amount raises nothing and skips validation.
                if ((this._expAmt != value)) {
                    this.RaiseDataMemberChanging("ExpAmt");
                    this.ValidateProperty("ExpAmt", value);
                    this._expAmt = value;
                    this.RaiseDataMemberChanged("ExpAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? InvAmt {
            get {
                return this._invAmt;
            }
            set {
                if ((this._invAmt != value)) {
                    this.RaiseDataMemberChanging("InvAmt");
                    this.ValidateProperty("InvAmt", value);
                    this._invAmt = value;
                    this.RaiseDataMemberChanged("InvAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? InvDate {
            get {
                return this._invDate;
            }
            set {
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// InvId is the entity key; it may take an initial value but Editable(false) blocks later
        /// edits.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                // Key setter raises only PropertyChanged rather than the Changing/Changed pair
                // used by the data members.
                if ((this._invId != value)) {
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string InvTitle {
            get {
                return this._invTitle;
            }
            set {
                if ((this._invTitle != value)) {
                    this.RaiseDataMemberChanging("InvTitle");
                    this.ValidateProperty("InvTitle", value);
                    this._invTitle = value;
                    this.RaiseDataMemberChanged("InvTitle");
                }
            }
        }
        
        /// <summary>
        /// JobDescr is limited to 269 characters and, lacking Required, may be null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
        public string JobDescr {
            get {
                return this._jobDescr;
            }
            set {
                if ((this._jobDescr != value)) {
                    this.RaiseDataMemberChanging("JobDescr");
                    this.ValidateProperty("JobDescr", value);
                    this._jobDescr = value;
                    this.RaiseDataMemberChanged("JobDescr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so JobId reads 0 until assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string RoleText {
            get {
                return this._roleText;
            }
            set {
                if ((this._roleText != value)) {
                    this.RaiseDataMemberChanging("RoleText");
                    this.ValidateProperty("RoleText", value);
                    this._roleText = value;
                    this.RaiseDataMemberChanged("RoleText");
                }
            }
        }
        
        /// <summary>
        /// Boxes the key field for the base Entity's identity comparison; rows sharing an InvId
        /// share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._invId;
        }
    }
}

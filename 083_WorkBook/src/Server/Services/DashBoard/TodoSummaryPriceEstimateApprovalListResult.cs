/*
 * Client-side RIA Services entity carrying one row of a price-estimate approval list, keyed by
 * PriceId and serialized under a fixed data-contract namespace. Each property setter follows the
 * same path: it returns at once when the value is unchanged, otherwise it notifies the base
 * Entity, validates the value against the property's annotations, stores it and notifies again.
 * Because every data member is marked RoundtripOriginal and ConcurrencyCheck, its original value
 * travels back with an update so the server can detect concurrent edits. GetIdentity exposes the
 * key so the entity can be matched with other loaded entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.DashBoard {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class TodoSummaryPriceEstimateApprovalListResult : Entity {
        /// <summary>
        /// Backing fields hold current values; setters write them only after ValidateProperty, and
        /// GetIdentity reads _priceId directly, bypassing the property.
        /// </summary>
        private decimal? _amtGrs;
        private int _custId;
        private string _custName;
        private int _jobID;
        private string _jobName;
        private DateTime _priceDate;
        private int _priceId;
        private string _priceTitle;
        private string _responsibleInitial;
        private string _roleText;
        private int? _roleType;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtGrs {
            get {
                return this._amtGrs;
            }
            set {
                // Lifted comparison on decimal?: changing null to 0m counts as a change and raises
                // both events, while assigning the same amount again skips validation and
                // notification entirely.
                if ((this._amtGrs != value)) {
                    // Changing is raised before validation and assignment, and Changed only after
                    // the store, so the base Entity sees the member both before and after the
                    // write.
                    this.RaiseDataMemberChanging("AmtGrs");
                    this.ValidateProperty("AmtGrs", value);
                    this._amtGrs = value;
                    this.RaiseDataMemberChanged("AmtGrs");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings; StringLength caps CustName at 250
        /// characters, so a 251-character name fails ValidateProperty before the field changes.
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
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Same rules as CustName, with a 255-character limit on JobName.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so PriceDate holds DateTime.MinValue until assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PriceDate {
            get {
                return this._priceDate;
            }
            set {
                if ((this._priceDate != value)) {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// PriceId is the entity key; Editable(false, AllowInitialValue=true) permits its initial
        /// value but not later edits.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriceId {
            get {
                return this._priceId;
            }
            set {
                // Unlike the data-member setters, the key raises only PropertyChanged, with no
                // Changing/Changed pair around the write.
                if ((this._priceId != value)) {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// No Required attribute, so null passes validation; only the 255-character limit applies.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PriceTitle {
            get {
                return this._priceTitle;
            }
            set {
                if ((this._priceTitle != value)) {
                    this.RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string ResponsibleInitial {
            get {
                return this._responsibleInitial;
            }
            set {
                if ((this._responsibleInitial != value)) {
                    this.RaiseDataMemberChanging("ResponsibleInitial");
                    this.ValidateProperty("ResponsibleInitial", value);
                    this._responsibleInitial = value;
                    this.RaiseDataMemberChanged("ResponsibleInitial");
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
        /// Nullable, so null and 0 are distinct values and switching between them counts as a
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RoleType {
            get {
                return this._roleType;
            }
            set {
                if ((this._roleType != value)) {
                    this.RaiseDataMemberChanging("RoleType");
                    this.ValidateProperty("RoleType", value);
                    this._roleType = value;
                    this.RaiseDataMemberChanged("RoleType");
                }
            }
        }
        
        /// <summary>
        /// Boxes the key field so the base Entity can compare identities; two rows with the same
        /// PriceId share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._priceId;
        }
    }
}

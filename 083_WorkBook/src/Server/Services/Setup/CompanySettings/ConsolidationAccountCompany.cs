/*
 * Holds, on the client, one link between a company and account on the operating side and a company
 * and account on the consolidation side, along with the company name and operating account text.
 * RecordId is generated by the database and is the only key and identity. All data members carry
 * ConcurrencyCheck and RoundtripOriginal, so their original values go back with an update.
 * CompanyName is the only required member, and no member has a length limit. Setters follow the
 * usual order: unchanged values are ignored, then the changing notification, validation,
 * assignment and the changed notification.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ConsolidationAccountCompany : Entity {

        /// <summary>
        /// AccId and ConsolidationCompanyAccountId are nullable and can hold null. The operating
        /// ids and CompId are plain ints and start at 0 on a new entity.
        /// </summary>
        private System.Nullable<int> _accId;
        private string _companyName;
        private int _compId;
        private System.Nullable<int> _consolidationCompanyAccountId;
        private int _operatingAccId;
        private string _operatingAccount;
        private int _operatingCompId;
        private int _recordId;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> AccId {
            get {
                return _accId;
            }
            set {
                // Nullable comparison: moving from null to 0 counts as a change, while null to
                // null does not.
                if ((_accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    _accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Required rejects null and empty strings, but there is no StringLength rule, so any
        /// length passes on the client.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string CompanyName {
            get {
                return _companyName;
            }
            set {
                if ((_companyName != value)) {
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    _companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ConsolidationCompanyAccountId {
            get {
                return _consolidationCompanyAccountId;
            }
            set {
                if ((_consolidationCompanyAccountId != value)) {
                    this.RaiseDataMemberChanging("ConsolidationCompanyAccountId");
                    this.ValidateProperty("ConsolidationCompanyAccountId", value);
                    _consolidationCompanyAccountId = value;
                    this.RaiseDataMemberChanged("ConsolidationCompanyAccountId");
                }
            }
        }

        /// <summary>
        /// Plain int with no Required rule, so 0 passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int OperatingAccId {
            get {
                return _operatingAccId;
            }
            set {
                if ((_operatingAccId != value)) {
                    this.RaiseDataMemberChanging("OperatingAccId");
                    this.ValidateProperty("OperatingAccId", value);
                    _operatingAccId = value;
                    this.RaiseDataMemberChanged("OperatingAccId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string OperatingAccount {
            get {
                return _operatingAccount;
            }
            set {
                if ((_operatingAccount != value)) {
                    this.RaiseDataMemberChanging("OperatingAccount");
                    this.ValidateProperty("OperatingAccount", value);
                    _operatingAccount = value;
                    this.RaiseDataMemberChanged("OperatingAccount");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int OperatingCompId {
            get {
                return _operatingCompId;
            }
            set {
                if ((_operatingCompId != value)) {
                    this.RaiseDataMemberChanging("OperatingCompId");
                    this.ValidateProperty("OperatingCompId", value);
                    _operatingCompId = value;
                    this.RaiseDataMemberChanged("OperatingCompId");
                }
            }
        }

        /// <summary>
        /// DatabaseGenerated(Identity) marks the value as assigned by the database, so a newly
        /// created entity holds 0 here until a stored value is loaded. The setter raises only a
        /// property change, like the other key setters.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecordId {
            get {
                return _recordId;
            }
            set {
                if ((_recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    _recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Identity is RecordId alone. Two links with the same operating and consolidation ids but
        /// different RecordIds are treated as separate entities.
        /// </summary>
        public override object GetIdentity() {
            return _recordId;
        }
    }
}

/*
 * Defines one client-side data row, keyed by PrimaryKeyId, that WCF RIA Services can serialize,
 * track for changes and round-trip to the service. Every one of its properties follows the same
 * pattern. The getter returns the backing field. The setter ignores a value equal to the current
 * one; otherwise it raises the base's changing notification, runs ValidateProperty against the
 * property's attributes, writes the field and raises the changed notification. The key property
 * alone skips the changing/changed pair. Every property is marked DataMember, ConcurrencyCheck and
 * RoundtripOriginal, so the loaded value of each column travels back with any update for
 * comparison. GetIdentity supplies the key that the Entity base uses to tell one instance from
 * another.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    /// <summary>
    /// The data contract namespace is part of the wire format, so the serializer on each side must
    /// use the same string for these members to bind.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class VendInvViewPosting : Entity
    {
        private int? _accId;
        private string _accountText;
        private string _activityText;
        private string _actVatCd;
        private int? _aId;
        private decimal? _amtNetCurr;
        private decimal? _amtNetCurrOrg;
        private decimal? _amtVatCurr;
        private string _arpVatCd;
        private int _compId;
        private string _employee;
        private int? _jobId;
        private int? _jobStatusID;
        private string _jobStatusText;
        private string _jobText;
        /// <summary>
        /// Held as a non-nullable int, so a new instance starts at 0 until the value is set.
        /// </summary>
        private int _lineType;
        private string _lineTypeDescr;
        private decimal? _priceFct;
        private int _primaryKeyId;
        private int? _reqId;
        private string _requsitionText;
        private decimal? _vatRate;
        private string _vendInvDtlComment;
        private string _vouchNo;

        public VendInvViewPosting()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the base keep this property's
        /// value as first loaded and send it with an update, so the update can be compared against
        /// the stored row.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                int? nullable = this._accId;
                int? nullable2 = value;
                // Both tests are needed. GetValueOrDefault alone maps null to 0, so going from
                // null to 0 would look unchanged; the HasValue test (false != true) still flags
                // it. Going from 5 to 7 is caught by the first test.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    // Changing is raised before the field is overwritten so the base can record
                    // the state before the write. Changed follows only after the new value is
                    // stored.
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }

        [RoundtripOriginal]
        [StringLength(0xd6)]
        [ConcurrencyCheck]
        [DataMember]
        public string AccountText
        {
            get
            {
                return this._accountText;
            }
            set
            {
                // String inequality compares content ordinally. Null and "" are treated as
                // different values and raise a change; the same text in a new string instance does
                // not.
                if (this._accountText != value)
                {
                    this.RaiseDataMemberChanging("AccountText");
                    this.ValidateProperty("AccountText", value);
                    this._accountText = value;
                    this.RaiseDataMemberChanged("AccountText");
                }
            }
        }

        /// <summary>
        /// Unlike the other text properties here, this one has no StringLength attribute, so
        /// ValidateProperty places no length limit on it.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                if (this._activityText != value)
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters by StringLength.
        /// </summary>
        [StringLength(10)]
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            set
            {
                if (this._actVatCd != value)
                {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                int? nullable = this._aId;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public decimal? AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                decimal? nullable = this._amtNetCurr;
                decimal? nullable2 = value;
                // Decimal inequality compares numeric value, not scale, so setting 1.00m over a
                // stored 1.0m is seen as no change and raises nothing. A null-to-0m change is
                // still caught by the HasValue test.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtNetCurrOrg
        {
            get
            {
                return this._amtNetCurrOrg;
            }
            set
            {
                decimal? nullable = this._amtNetCurrOrg;
                decimal? nullable2 = value;
                // The same two-part null-aware test as the other decimals. This property is set
                // and tracked independently of AmtNetCurr; nothing here derives one from the
                // other.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("AmtNetCurrOrg");
                    this.ValidateProperty("AmtNetCurrOrg", value);
                    this._amtNetCurrOrg = value;
                    this.RaiseDataMemberChanged("AmtNetCurrOrg");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public decimal? AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                decimal? nullable = this._amtVatCurr;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters, like ActVatCd.
        /// </summary>
        [StringLength(10)]
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                if (this._arpVatCd != value)
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if (this._compId != value)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [ConcurrencyCheck]
        [StringLength(0xff)]
        [RoundtripOriginal]
        [DataMember]
        public string Employee
        {
            get
            {
                return this._employee;
            }
            set
            {
                if (this._employee != value)
                {
                    this.RaiseDataMemberChanging("Employee");
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaiseDataMemberChanged("Employee");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                int? nullable = this._jobId;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                int? nullable = this._jobStatusID;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [StringLength(0x3e8)]
        [ConcurrencyCheck]
        public string JobStatusText
        {
            get
            {
                return this._jobStatusText;
            }
            set
            {
                if (this._jobStatusText != value)
                {
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                }
            }
        }

        [ConcurrencyCheck]
        [StringLength(0x10d)]
        [RoundtripOriginal]
        [DataMember]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if (this._jobText != value)
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int LineType
        {
            get
            {
                return this._lineType;
            }
            set
            {
                if (this._lineType != value)
                {
                    this.RaiseDataMemberChanging("LineType");
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaiseDataMemberChanged("LineType");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(0x3e8)]
        public string LineTypeDescr
        {
            get
            {
                return this._lineTypeDescr;
            }
            set
            {
                if (this._lineTypeDescr != value)
                {
                    this.RaiseDataMemberChanging("LineTypeDescr");
                    this.ValidateProperty("LineTypeDescr", value);
                    this._lineTypeDescr = value;
                    this.RaiseDataMemberChanged("LineTypeDescr");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public decimal? PriceFct
        {
            get
            {
                return this._priceFct;
            }
            set
            {
                decimal? nullable = this._priceFct;
                decimal? nullable2 = value;
                // Uses the same null-aware decimal test as the amount properties; the value is
                // stored as given, with no range check.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("PriceFct");
                    this.ValidateProperty("PriceFct", value);
                    this._priceFct = value;
                    this.RaiseDataMemberChanged("PriceFct");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue=true)]
        [Key]
        public int PrimaryKeyId
        {
            get
            {
                return this._primaryKeyId;
            }
            set
            {
                // The key setter raises only a plain property-changed notification. It does not go
                // through the data-member changing/changed pair that every other setter uses.
                if (this._primaryKeyId != value)
                {
                    this.ValidateProperty("PrimaryKeyId", value);
                    this._primaryKeyId = value;
                    this.RaisePropertyChanged("PrimaryKeyId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                int? nullable = this._reqId;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// 0x10d caps the text at 269 characters.
        /// </summary>
        [StringLength(0x10d)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string RequsitionText
        {
            get
            {
                return this._requsitionText;
            }
            set
            {
                if (this._requsitionText != value)
                {
                    this.RaiseDataMemberChanging("RequsitionText");
                    this.ValidateProperty("RequsitionText", value);
                    this._requsitionText = value;
                    this.RaiseDataMemberChanged("RequsitionText");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public decimal? VatRate
        {
            get
            {
                return this._vatRate;
            }
            set
            {
                decimal? nullable = this._vatRate;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(400)]
        [DataMember]
        public string VendInvDtlComment
        {
            get
            {
                return this._vendInvDtlComment;
            }
            set
            {
                if (this._vendInvDtlComment != value)
                {
                    this.RaiseDataMemberChanging("VendInvDtlComment");
                    this.ValidateProperty("VendInvDtlComment", value);
                    this._vendInvDtlComment = value;
                    this.RaiseDataMemberChanged("VendInvDtlComment");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [StringLength(50)]
        [RoundtripOriginal]
        [Required]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if (this._vouchNo != value)
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the PrimaryKeyId field boxed as an object. The other columns play no part in
        /// identity, so two loaded rows with the same key share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._primaryKeyId;
        }
    }
}

/*
 * Holds one row of data as a client-side RIA Services entity that is serialized, change-tracked
 * and submitted back to the domain service. Every non-key property follows one setter sequence:
 * compare with the backing field, raise data-member changing, validate, store, then raise
 * data-member changed, so the base Entity sees the old value before it is replaced. All 22
 * properties carry RoundtripOriginal and ConcurrencyCheck, so on submit the original value of each
 * member travels back and takes part in the optimistic concurrency comparison. GetIdentity exposes
 * ArpTransListID as the value by which loaded instances are matched.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ArpTransEqList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed class ArpTransEqList : Entity
    {
        
        /// <summary>
        /// Backing fields hold the current values. The nullable ones start as null on a new
        /// instance, while _arpTransListID and _arpTransParentId start at 0.
        /// </summary>
        private int? _arpAccId;
        
        private int? _arpEQTmpId;
        
        private int? _arpTransId;
        
        /// <summary>
        /// The key's backing field, returned by GetIdentity, so entity identity follows this value
        /// and not the property's notifications.
        /// </summary>
        private int _arpTransListID;
        
        /// <summary>
        /// This field is a plain int, so it can never be null and reads 0 until assigned.
        /// </summary>
        private int _arpTransParentId;
        
        private int? _arpTransType;
        
        /// <summary>
        /// Cd starts as null, which the Required attribute on the Cd property treats as invalid, so
        /// a new entity needs Cd set before it passes validation.
        /// </summary>
        private string _cd;
        
        private DateTime? _dueDate;
        
        private string _invNo;
        
        private bool? _isEq;
        
        private int? _journNo;
        
        /// <summary>
        /// The four nullable decimals let an amount be absent (null), which is distinct from an
        /// amount of 0.
        /// </summary>
        private decimal? _orgAmt;
        
        private decimal? _orgAmtCurr;
        
        private string _payText;
        
        private DateTime? _postDate;
        
        private int? _refId;
        
        private int? _refType;
        
        private decimal? _remAmt;
        
        private decimal? _settleAmt;
        
        private DateTime? _transDate;

        
        private string _txt;
        
        private string _vouchNo;

        
        /// <summary>
        /// Leaves every field at its default, so a fresh entity has ArpTransListID 0,
        /// ArpTransParentId 0 and every other member null.
        /// </summary>
        public ArpTransEqList()
        {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) marks the key as settable only to its initial
        /// value. RoundtripOriginal and ConcurrencyCheck send its original value back and include
        /// it in conflict detection on submit.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpTransListID
        {
            get
            {
                return this._arpTransListID;
            }
            set
            {
                // An unchanged value returns early, so assigning 5 over 5 runs no validation and
                // raises no notification.
                if ((this._arpTransListID != value))
                {
                    // Unlike the other setters, the key setter validates and then raises only the
                    // plain property-changed notification. It skips the data-member changing and
                    // changed pair that the other members use.
                    ValidateProperty("ArpTransListID", value);
                    this._arpTransListID = value;
                    this.RaisePropertyChanged("ArpTransListID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpTransParentId
        {
            get
            {
                return this._arpTransParentId;
            }
            set
            {
                // On a new entity the field is 0, so assigning 0 here is ignored and raises
                // nothing.
                if ((this._arpTransParentId != value))
                {
                    // Changing is raised before validation and before the store, so the base
                    // entity is told while the field still holds the old value.
                    this.RaiseDataMemberChanging("ArpTransParentId");
                    // The incoming value is checked against this property's attributes before it
                    // reaches the field.
                    this.ValidateProperty("ArpTransParentId", value);
                    this._arpTransParentId = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // reading the property see the update.
                    this.RaiseDataMemberChanged("ArpTransParentId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal and null versus any number as
                // different. Assigning null over 3 proceeds; null over null does nothing.
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            set
            {
                if ((this._arpTransType != value))
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string Cd
        {
            get
            {
                return this._cd;
            }
            set
            {
                // String != compares by value and is case-sensitive, so replacing "a" with "A"
                // counts as a change and goes through validation.
                if ((this._cd != value))
                {
                    this.RaiseDataMemberChanging("Cd");
                    // With Required, a null, empty or whitespace-only Cd fails validation here.
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime? equality compares ticks only. A value that differs from the stored one
                // only in DateTimeKind is treated as unchanged and is not stored.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                if ((this._invNo != value))
                {
                    this.RaiseDataMemberChanging("InvNo");
                    // StringLength(50) makes a 51-character InvNo fail validation here. Null
                    // passes, since StringLength does not reject null.
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsEq
        {
            get
            {
                return this._isEq;
            }
            set
            {
                // bool? has three states. Moving from null to false counts as a change, so an
                // unset IsEq stays distinguishable from false.
                if ((this._isEq != value))
                {
                    this.RaiseDataMemberChanging("IsEq");
                    this.ValidateProperty("IsEq", value);
                    this._isEq = value;
                    this.RaiseDataMemberChanged("IsEq");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? OrgAmt
        {
            get
            {
                return this._orgAmt;
            }
            set
            {
                // decimal equality ignores scale. Assigning 10.0m over a stored 10.00m is treated
                // as no change, and the field keeps 10.00m.
                if ((this._orgAmt != value))
                {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? OrgAmtCurr
        {
            get
            {
                return this._orgAmtCurr;
            }
            set
            {
                if ((this._orgAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1024)]
        [ConcurrencyCheck()]
        public string PayText
        {
            get
            {
                return this._payText;
            }
            set
            {
                if ((this._payText != value))
                {
                    this.RaiseDataMemberChanging("PayText");
                    // PayText may hold up to 1024 characters; a 1025-character value fails
                    // validation at this point.
                    this.ValidateProperty("PayText", value);
                    this._payText = value;
                    this.RaiseDataMemberChanged("PayText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                if ((this._remAmt != value))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SettleAmt
        {
            get
            {
                return this._settleAmt;
            }
            set
            {
                if ((this._settleAmt != value))
                {
                    this.RaiseDataMemberChanging("SettleAmt");
                    // The same setter sequence as the other amounts applies. No range attribute is
                    // present, so negative or zero settlement values pass validation.
                    this.ValidateProperty("SettleAmt", value);
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? TransDate
        {
            get
            {
                return this._transDate;
            }
            set
            {
                if ((this._transDate != value))
                {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    // Txt is limited to 255 characters by its StringLength attribute.
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    // VouchNo is limited to 50 characters, the same limit as InvNo.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks this value as produced by the database on insert. It
        /// is not the entity key, which remains ArpTransListID.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int? ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                if ((this._arpTransId != value))
                {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpEQTmpId
        {
            get
            {
                return this._arpEQTmpId;
            }
            set
            {
                // This follows the shared nullable pattern: null over null is skipped, and any
                // move between null and a number is validated and recorded.
                if ((this._arpEQTmpId != value))
                {
                    this.RaiseDataMemberChanging("ArpEQTmpId");
                    this.ValidateProperty("ArpEQTmpId", value);
                    this._arpEQTmpId = value;
                    this.RaiseDataMemberChanged("ArpEQTmpId");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ArpTransListID, so two loaded instances with ArpTransListID 7
            // resolve to the same identity whatever their other members hold.
            return this._arpTransListID;
        }
    }
}

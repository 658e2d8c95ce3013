/*
 * Defines two client-side entity types, ArpGrp and DebtorReminderData, which are data-contract
 * serializable and change-tracked through the Entity base class. Each property setter does nothing
 * when the value is unchanged. Otherwise it raises a changing notification, validates, writes the
 * field, then raises a changed notification, so observers and validation see a consistent before
 * and after. Key setters skip the changing/changed pair and raise only a plain property
 * notification. GetIdentity exposes each key so instances can be matched by identity. Warning 1591
 * (missing XML doc comments) is suppressed here and restored after the namespace.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The two string literals are joined at compile time into one contract namespace. Serialized
    /// data must use this namespace to map onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Weekl" +
        "y")]
    public sealed class ArpGrp : Entity
    {
        
        /// <summary>
        /// Nullable, unlike the other numeric fields, so "no account group" stays distinct from
        /// zero.
        /// </summary>
        private System.Nullable<int> _arpAccGrpId;
        
        private string _arpGrpDesc;
        
        private int _arpGrpId;
        
        private string _arpGrpNo;
        
        private int _arpScope;
        
        private int _compId;
        
        public ArpGrp()
        {
        }
        
        /// <summary>
        /// Every data member carries RoundtripOriginal and ConcurrencyCheck, so its original value
        /// travels back with changes for conflict detection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                System.Nullable<int> oldValue = this._arpAccGrpId;
                // Comparing values alone would treat null and 0 as equal, because
                // GetValueOrDefault gives 0 for both. The HasValue test catches that case: setting
                // 0 over null counts as a change and raises the notifications.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || (oldValue.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    // Validation runs before the field is written and sees the incoming value, so
                    // Required and StringLength on the string members are checked against what is
                    // being set.
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ArpGrpDesc
        {
            get
            {
                return this._arpGrpDesc;
            }
            set
            {
                // String comparison here is ordinal value equality, so assigning an equal but
                // separate string raises no notifications.
                if ((this._arpGrpDesc != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpDesc");
                    this.ValidateProperty("ArpGrpDesc", value);
                    this._arpGrpDesc = value;
                    this.RaiseDataMemberChanged("ArpGrpDesc");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be given a first value but marks it
        /// read-only afterwards. DatabaseGenerated(Identity) marks the value as produced by the
        /// database.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                // Unlike the non-key setters, this one calls RaisePropertyChanged with no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair, so the change only notifies
                // observers.
                if ((this._arpGrpId != value))
                {
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ArpGrpNo
        {
            get
            {
                return this._arpGrpNo;
            }
            set
            {
                if ((this._arpGrpNo != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpScope
        {
            get
            {
                return this._arpScope;
            }
            set
            {
                if ((this._arpScope != value))
                {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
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

        /// <summary>
        /// Returns the boxed key as the identity, so two instances with the same ArpGrpId count as
        /// the same entity. New instances all share the default 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._arpGrpId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Weekl" +
        "y")]
    public sealed class DebtorReminderData : Entity
    {
        
        private int _compId;
        
        private int _debtorReminderId;
        
        /// <summary>
        /// A plain bool member that is serialized and change-tracked like the others. The setter
        /// shows no other effect.
        /// </summary>
        private bool _isGridReadOnly;
        
        private int _stat;
        
        private string _title;
        
        public DebtorReminderData()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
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
        
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DebtorReminderId
        {
            get
            {
                return this._debtorReminderId;
            }
            set
            {
                // Same key-setter pattern as ArpGrpId: validation, then write, then only a
                // property notification.
                if ((this._debtorReminderId != value))
                {
                    this.ValidateProperty("DebtorReminderId", value);
                    this._debtorReminderId = value;
                    this.RaisePropertyChanged("DebtorReminderId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsGridReadOnly
        {
            get
            {
                return this._isGridReadOnly;
            }
            set
            {
                if ((this._isGridReadOnly != value))
                {
                    this.RaiseDataMemberChanging("IsGridReadOnly");
                    this.ValidateProperty("IsGridReadOnly", value);
                    this._isGridReadOnly = value;
                    this.RaiseDataMemberChanged("IsGridReadOnly");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Identity is the DebtorReminderId value, boxed. Unsaved instances share the default 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._debtorReminderId;
        }

        /// <summary>
        /// Gives a display text. A null Title, which the Required attribute flags but the setter
        /// does not block, yields an empty string instead of null.
        /// </summary>
        public override string ToString()
        {
            return this.Title ?? string.Empty ;
        }
    }
}

#pragma warning restore 1591

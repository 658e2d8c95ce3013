/*
 * Carries one row of an elimination list as a WCF RIA Services client Entity keyed by
 * EliminationId. It holds copies of account, transaction, currency, due-date and amount columns in
 * change-tracked properties. Every member except EliminationId can hold null, and the != guard in
 * each setter treats null-to-null as unchanged and null-to-value as a change. Each non-key setter
 * runs RaiseDataMemberChanging, ValidateProperty, the assignment and RaiseDataMemberChanged in
 * that order. The key setter skips the data-member pair. GetIdentity exposes EliminationId so the
 * container can tell rows apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ArpEliminationList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed class ArpEliminationList : Entity
    {
        
        private Nullable<int> _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private Nullable<int> _arpTransId;
        
        private string _arpTransTypeDescription;
        
        private Nullable<int> _compId;
        
        private Nullable<int> _costId;
        
        private string _currencyCode;
        
        private Nullable<int> _currencyId;
        
        private Nullable<System.DateTime> _dueDate;
        
        private int _eliminationId;
        
        private string _extDocNo;
        
        private Nullable<decimal> _newRemAmt;
        
        private Nullable<decimal> _orgAmt;
        
        private Nullable<decimal> _orgAmtCurr;
        
        private Nullable<decimal> _remainingAmt;
        
        private string _txt;
        
        private string _vouchNo;

        /// <summary>
        /// Unlike in ArpAccount, the account id, name and number here have no Required or
        /// StringLength attributes, so null or text of any length passes this entity's validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // The lifted != compares HasValue first and then the value. Null to null is no
                // change, while null to 5 or 5 to null is a change that raises both notifications.
                if ((this._arpAccId != value))
                {
                    // The Changing notification must come before the field changes so the Entity
                    // can capture the pre-edit value that RoundtripOriginal sends back.
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Database-generated, but not the entity key, so GetIdentity ignores it and the client
        /// setter still accepts any value or null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public Nullable<int> ArpTransId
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpTransTypeDescription
        {
            get
            {
                return this._arpTransTypeDescription;
            }
            set
            {
                if ((this._arpTransTypeDescription != value))
                {
                    this.RaiseDataMemberChanging("ArpTransTypeDescription");
                    this.ValidateProperty("ArpTransTypeDescription", value);
                    this._arpTransTypeDescription = value;
                    this.RaiseDataMemberChanged("ArpTransTypeDescription");
                }
            }
        }

        /// <summary>
        /// Nullable here, unlike the non-nullable CompId on ArpAccount, so a row without a company
        /// id is valid on this entity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompId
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CostId
        {
            get
            {
                return this._costId;
            }
            set
            {
                if ((this._costId != value))
                {
                    this.RaiseDataMemberChanging("CostId");
                    this.ValidateProperty("CostId", value);
                    this._costId = value;
                    this.RaiseDataMemberChanged("CostId");
                }
            }
        }

        /// <summary>
        /// CurrencyCode and CurrencyId are stored independently. No setter keeps one consistent
        /// with the other, so changing one leaves the other as it was.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime equality compares ticks and ignores DateTimeKind. Assigning the same
        /// instant with a different Kind therefore counts as unchanged, and the stored Kind stays
        /// as it was.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }

        /// <summary>
        /// Unlike the ArpAccount key, this one is not marked database-generated, so the creator of
        /// the row supplies it. Editable(false, AllowInitialValue=true) allows setting it only
        /// while the entity is new.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EliminationId
        {
            get
            {
                return this._eliminationId;
            }
            set
            {
                // A changed key raises only PropertyChanged, so the change is not recorded as a
                // data-member edit.
                if ((this._eliminationId != value))
                {
                    this.ValidateProperty("EliminationId", value);
                    this._eliminationId = value;
                    this.RaisePropertyChanged("EliminationId");
                }
            }
        }

        /// <summary>
        /// The only Required member of this entity. With the attribute's default settings, a null,
        /// empty or whitespace-only value fails ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string ExtDocNo
        {
            get
            {
                return this._extDocNo;
            }
            set
            {
                if ((this._extDocNo != value))
                {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }

        /// <summary>
        /// The entity computes nothing between OrgAmt, OrgAmtCurr, RemainingAmt and NewRemAmt. Each
        /// is stored exactly as set, so any relation between them is up to whoever fills the row.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> NewRemAmt
        {
            get
            {
                return this._newRemAmt;
            }
            set
            {
                // Decimal comparison ignores scale: replacing 1.0m with 1.00m is treated as no
                // change, raises nothing and keeps the old scale.
                if ((this._newRemAmt != value))
                {
                    this.RaiseDataMemberChanging("NewRemAmt");
                    this.ValidateProperty("NewRemAmt", value);
                    this._newRemAmt = value;
                    this.RaiseDataMemberChanged("NewRemAmt");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> OrgAmt
        {
            get
            {
                return this._orgAmt;
            }
            set
            {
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> OrgAmtCurr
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> RemainingAmt
        {
            get
            {
                return this._remainingAmt;
            }
            set
            {
                if ((this._remainingAmt != value))
                {
                    this.RaiseDataMemberChanging("RemainingAmt");
                    this.ValidateProperty("RemainingAmt", value);
                    this._remainingAmt = value;
                    this.RaiseDataMemberChanged("RemainingAmt");
                }
            }
        }

        /// <summary>
        /// StringLength(255) treats null as valid, so Txt may be null. A 256-character text fails
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters, and null passes as it does for Txt.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Identity is EliminationId alone. Two instances with the same EliminationId are matched
        /// as one row even if their other columns differ.
        /// </summary>
        public override object GetIdentity()
        {
            return this._eliminationId;
        }
    }
}

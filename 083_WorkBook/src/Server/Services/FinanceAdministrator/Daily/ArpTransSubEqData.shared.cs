/*
 * Carries one row of amounts, dates and text as a client-side RIA Services entity, using the same
 * change-tracked setter sequence as ArpTransEqList: compare, raise changing, validate, store,
 * raise changed. All 13 properties carry RoundtripOriginal and ConcurrencyCheck, so each original
 * value is sent back on submit and compared for conflicts. Unlike ArpTransEqList, none of its
 * strings carry Required or StringLength, so no presence or length attribute limits them.
 * GetIdentity returns ID, the key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ArpTransSubEqData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed class ArpTransSubEqData : Entity
    {
        
        /// <summary>
        /// Every field starts at its default: null for the twelve nullable or reference fields, and
        /// 0 for _id.
        /// </summary>
        private DateTime? _dueDate;
        
        private DateTime? _eqDate;
        
        private string _extDocNo;
        
        /// <summary>
        /// The key's backing field, returned by GetIdentity.
        /// </summary>
        private int _id;
        
        private string _isoCode;
        
        private string _langDesc;
        
        private decimal? _orgAmt;
        
        private decimal? _orgAmtCurr;
        
        private DateTime? _postDate;
        
        private decimal? _remAmt;
        
        private decimal? _settleAmt;

        
        private string _txt;
        
        private string _vouchNo;

        
        /// <summary>
        /// Leaves all fields at their defaults, so a new instance has ID 0 and every other member
        /// null.
        /// </summary>
        public ArpTransSubEqData()
        {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key only its initial value. Its
        /// original value is round-tripped and concurrency-checked like every other member.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Assigning the current ID again returns early, without validation or
                // notification.
                if ((this._id != value))
                {
                    // As in ArpTransEqList's key, this setter raises only the plain
                    // property-changed notification, not the data-member changing and changed
                    // pair.
                    ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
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
                // DateTime? comparison uses ticks only, so a value differing just in DateTimeKind
                // is skipped.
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
        [ConcurrencyCheck()]
        public DateTime? EqDate
        {
            get
            {
                return this._eqDate;
            }
            set
            {
                // EqDate moving from null to a date, or back to null, is a change. Two nulls
                // compare equal and are skipped.
                if ((this._eqDate != value))
                {
                    this.RaiseDataMemberChanging("EqDate");
                    this.ValidateProperty("EqDate", value);
                    this._eqDate = value;
                    this.RaiseDataMemberChanged("EqDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExtDocNo
        {
            get
            {
                return this._extDocNo;
            }
            set
            {
                // Case-sensitive value comparison: "x" to "X" is a change and runs validation.
                if ((this._extDocNo != value))
                {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                // No StringLength applies here, so an IsoCode of any length passes attribute
                // validation.
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LangDesc
        {
            get
            {
                return this._langDesc;
            }
            set
            {
                if ((this._langDesc != value))
                {
                    this.RaiseDataMemberChanging("LangDesc");
                    this.ValidateProperty("LangDesc", value);
                    this._langDesc = value;
                    this.RaiseDataMemberChanged("LangDesc");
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
                // decimal equality ignores scale: 5.0m over 5.00m is skipped, and 5.00m stays
                // stored.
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
        public decimal? RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                // A null RemAmt is distinct from 0. Replacing 0 with null is a change.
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
                    // Changing precedes validation so the base entity is notified while the old
                    // value is still in the field.
                    this.RaiseDataMemberChanging("SettleAmt");
                    this.ValidateProperty("SettleAmt", value);
                    // The field is written only after validation has run on the new value.
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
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
                    // Unlike ArpTransEqList.VouchNo, which allows 50 characters, this property has
                    // no length attribute.
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ID, so instances with equal ID share identity regardless of their
            // other values.
            return this._id;
        }
    }
}

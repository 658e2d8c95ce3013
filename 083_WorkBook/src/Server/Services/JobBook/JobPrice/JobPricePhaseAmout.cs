/*
 * Client-side entity holding a gross amount with a phase number, name, description, dimension code
 * and page-break value, plus a PriceId, identified by RecId alone. Every setter compares first
 * and, only on a change, validates, raises DataMemberChanging, stores and raises
 * DataMemberChanged. Reassigning an equal value is therefore silent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPrice
{    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobPricePhaseAmout : Entity
    {        
        private Nullable<decimal> _amtGrs;        
        private string _phaseDescription;        
        private string _phaseDimCd;        
        private string _phaseName;        
        private int _phaseNum;        
        private Nullable<int> _phasePageBreak;        
        private int _priceId;        
        private int _recId;        
        public JobPricePhaseAmout()
        {
        }        
        [DataMember()]
        public Nullable<decimal> AmtGrs
        {
            get
            {
                return this._amtGrs;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 12.5 with 12.50 is no
                // change and raises nothing. Null against any amount is a change.
                if ((this._amtGrs != value))
                {
                    this.ValidateProperty("AmtGrs", value);
                    this.RaiseDataMemberChanging("AmtGrs");
                    this._amtGrs = value;
                    this.RaiseDataMemberChanged("AmtGrs");
                }
            }
        }
        
        [DataMember()]
        public string PhaseDescription
        {
            get
            {
                return this._phaseDescription;
            }
            set
            {
                // Strings compare by content, so a different string instance with the same text is
                // not a change. PhaseDescription carries no length attribute, unlike the code and
                // name below.
                if ((this._phaseDescription != value))
                {
                    this.ValidateProperty("PhaseDescription", value);
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks this attribute, so a 26-character code fails while 25 characters
        /// pass. StringLength treats null as valid.
        /// </summary>
        [StringLength(25)]
        [DataMember()]
        public string PhaseDimCd
        {
            get
            {
                return this._phaseDimCd;
            }
            set
            {
                if ((this._phaseDimCd != value))
                {
                    this.ValidateProperty("PhaseDimCd", value);
                    this.RaiseDataMemberChanging("PhaseDimCd");
                    this._phaseDimCd = value;
                    this.RaiseDataMemberChanged("PhaseDimCd");
                }
            }
        }
        
        /// <summary>
        /// The name is limited to 255 characters by the same validation step. The equality check
        /// runs first, so assigning the value already stored skips validation entirely.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        public string PhaseName
        {
            get
            {
                return this._phaseName;
            }
            set
            {
                if ((this._phaseName != value))
                {
                    this.ValidateProperty("PhaseName", value);
                    this.RaiseDataMemberChanging("PhaseName");
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        /// <summary>
        /// PhaseNum defaults to 0, so setting 0 on a fresh instance raises nothing.
        /// </summary>
        [DataMember()]
        public int PhaseNum
        {
            get
            {
                return this._phaseNum;
            }
            set
            {
                if ((this._phaseNum != value))
                {
                    this.ValidateProperty("PhaseNum", value);
                    this.RaiseDataMemberChanging("PhaseNum");
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable: null and 0 are different values here, so moving from null to 0 raises change
        /// events.
        /// </summary>
        [DataMember()]
        public Nullable<int> PhasePageBreak
        {
            get
            {
                return this._phasePageBreak;
            }
            set
            {
                if ((this._phasePageBreak != value))
                {
                    this.ValidateProperty("PhasePageBreak", value);
                    this.RaiseDataMemberChanging("PhasePageBreak");
                    this._phasePageBreak = value;
                    this.RaiseDataMemberChanged("PhasePageBreak");
                }
            }
        }
        
        /// <summary>
        /// PriceId is plain data and not part of the key, so changing it leaves the entity's
        /// identity untouched.
        /// </summary>
        [DataMember()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    this.ValidateProperty("PriceId", value);
                    this.RaiseDataMemberChanging("PriceId");
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// RecId is the only [Key], so two instances with equal RecId count as the same entity
        /// whatever their other fields hold.
        /// </summary>
        [Key()]
        [DataMember()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this.RaiseDataMemberChanging("RecId");
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, consistent with the single key above.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}

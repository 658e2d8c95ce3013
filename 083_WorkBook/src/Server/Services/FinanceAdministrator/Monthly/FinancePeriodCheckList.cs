/*
 * Client-side entity for one checklist item of a finance period, holding its number, description,
 * comment, done flag and date, company and period ids and initials, plus a link to the matching
 * FinPeriod entity. Each setter ignores unchanged values, validates the new value, stores it and
 * raises a notification. CheckNumber is the key and raises only PropertyChanged, while the other
 * data members use RaiseDataMemberChanging/Changed so the entity's change tracking sees them. The
 * FinPeriod reference is found lazily by matching FinPeriodId to FinancePeriodId, and assigning it
 * also keeps the reverse FinancePeriodCheckList link on FinPeriod in step.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed partial class FinancePeriodCheckList : Entity
    {
        
        /// <summary>
        /// Backing field for the key; GetIdentity returns it as this entity's identity.
        /// </summary>
        private int _checkNumber;
        
        private string _comment;
        
        private int _compId;
        
        private string _description;
        
        private System.Nullable<System.DateTime> _doneDate;
        
        private int _financePeriodId;
        
        /// <summary>
        /// Stays null until FinPeriod is first read, because it is created there and not in the
        /// constructor.
        /// </summary>
        private EntityRef<FinPeriod> _finPeriod;
        
        private bool _isDone;
        
        private string _ressInitials;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hook called before a new key is validated and stored; if no part of the class implements
        /// it, the call does nothing.
        /// </summary>
        partial void OnCheckNumberChanging(int value);
        #endregion
        
        public FinancePeriodCheckList()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows one initial assignment of the key and
        /// treats later edits as read-only; RoundtripOriginal sends the original value back with
        /// changes, and ConcurrencyCheck makes it part of optimistic concurrency checks.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CheckNumber
        {
            get
            {
                return this._checkNumber;
            }
            set
            {
                if ((this._checkNumber != value))
                {
                    this.OnCheckNumberChanging(value);
                    this.ValidateProperty("CheckNumber", value);
                    this._checkNumber = value;
                    // The key raises only PropertyChanged and not RaiseDataMemberChanging/Changed,
                    // so setting it does not go through member change tracking.
                    this.RaisePropertyChanged("CheckNumber");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String comparison is by value, so assigning an equal string, or null over null,
                // skips validation and raises no events.
                if ((this._comment != value))
                {
                    // Raised before the field is overwritten, so change tracking is told while the
                    // old value is still in place.
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DoneDate
        {
            get
            {
                return this._doneDate;
            }
            set
            {
                // Nullable comparison treats null against a date as a change and two nulls as
                // equal, so clearing an already empty date does nothing.
                if ((this._doneDate != value))
                {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int FinancePeriodId
        {
            get
            {
                return this._financePeriodId;
            }
            set
            {
                if ((this._financePeriodId != value))
                {
                    this.RaiseDataMemberChanging("FinancePeriodId");
                    this.ValidateProperty("FinancePeriodId", value);
                    this._financePeriodId = value;
                    this.RaiseDataMemberChanged("FinancePeriodId");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's FinancePeriodId to FinPeriod.FinPeriodId; the property carries no
        /// DataMember, so it is not serialized with the entity.
        /// </summary>
        [Association("FinancePeriodCheckList_FinPeriod", "FinancePeriodId", "FinPeriodId")]
        public FinPeriod FinPeriod
        {
            get
            {
                if ((this._finPeriod == null))
                {
                    // The filter delegate decides which loaded FinPeriod counts as the match; see
                    // FilterFinPeriod.
                    this._finPeriod = new EntityRef<FinPeriod>(this, "FinPeriod", this.FilterFinPeriod);
                }
                return this._finPeriod.Entity;
            }
            set
            {
                // Reading through the getter first also guarantees _finPeriod exists before the
                // assignments below use it.
                FinPeriod previous = this.FinPeriod;
                if ((previous != value))
                {
                    this.ValidateProperty("FinPeriod", value);
                    if ((previous != null))
                    {
                        // The old pairing is broken on both sides before the new one is made, so
                        // the previous FinPeriod no longer points back here.
                        this._finPeriod.Entity = null;
                        previous.FinancePeriodCheckList = null;
                    }
                    this._finPeriod.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse link so the one-to-one pairing is consistent from both
                        // ends.
                        value.FinancePeriodCheckList = this;
                    }
                    this.RaisePropertyChanged("FinPeriod");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsDone
        {
            get
            {
                return this._isDone;
            }
            set
            {
                if ((this._isDone != value))
                {
                    this.RaiseDataMemberChanging("IsDone");
                    this.ValidateProperty("IsDone", value);
                    this._isDone = value;
                    this.RaiseDataMemberChanged("IsDone");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RessInitials
        {
            get
            {
                return this._ressInitials;
            }
            set
            {
                if ((this._ressInitials != value))
                {
                    this.RaiseDataMemberChanging("RessInitials");
                    this.ValidateProperty("RessInitials", value);
                    this._ressInitials = value;
                    this.RaiseDataMemberChanged("RessInitials");
                }
            }
        }
        
        private bool FilterFinPeriod(FinPeriod entity)
        {
            // Example: with FinancePeriodId 12, only a FinPeriod whose FinPeriodId is 12 is
            // accepted as the reference.
            return (entity.FinPeriodId == this.FinancePeriodId);
        }
        
		/// <summary>
		/// Gets the identity of this entity.
		/// </summary>
		public override object GetIdentity() 
		{
			// Identity is the boxed CheckNumber, e.g. 7 for check number 7.
			return this._checkNumber;
		}
    }
}

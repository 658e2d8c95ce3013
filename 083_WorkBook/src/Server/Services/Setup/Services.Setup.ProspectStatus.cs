/*
 * Client-side data entity for a prospect status record, carrying a numeric key, a required name, a
 * number and an optional probability. Each property setter skips work when the value is unchanged.
 * Otherwise it raises change notifications, validates the new value against the property's
 * annotations and stores it, so the entity base class can track edits. The key property also
 * supplies the entity's identity.
 */
namespace WorkBook.Server.Services.Setup
{

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class ProspectStatus : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private global::System.Nullable<decimal> _setNewProbability;
        
        private int _statusId;
        
        private string _statusName;
        
        private int _statusNum;
        
        public ProspectStatus()
        {
        }

        /// <summary>
        /// Concurrency-checked and round-tripped like every other member here, so the original
        /// value travels back with changes for comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SetNewProbability
        {
            get
            {
                return this._setNewProbability;
            }
            set
            {
                // Both tests are needed because a null and a zero both give 0 from
                // GetValueOrDefault. Going from null to 0 passes the first test but fails the
                // second on HasValue, so the change is still recorded.
                if ((this._setNewProbability.GetValueOrDefault() != value.GetValueOrDefault())
                    || (this._setNewProbability.HasValue != value.HasValue))
                {
                    // The changing event fires before validation and assignment, and the changed
                    // event fires after, so the base class sees the old value first.
                    this.RaiseDataMemberChanging("SetNewProbability");
                    this.ValidateProperty("SetNewProbability", value);
                    this._setNewProbability = value;
                    this.RaiseDataMemberChanged("SetNewProbability");
                }
            }
        }
        
        /// <summary>
        /// The key may be given an initial value but is marked not editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        public int StatusId
        {
            get
            {
                return this._statusId;
            }
            set
            {
                if ((this._statusId != value))
                {
                    // This setter raises only a property-changed notification, not the changing
                    // and changed member pair the other setters use.
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaisePropertyChanged("StatusId");
                }
            }
        }
        
        /// <summary>
        /// Validation requires a non-null name of at most 200 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName
        {
            get
            {
                return this._statusName;
            }
            set
            {
                if ((this._statusName != value))
                {
                    this.RaiseDataMemberChanging("StatusName");
                    this.ValidateProperty("StatusName", value);
                    this._statusName = value;
                    this.RaiseDataMemberChanged("StatusName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusNum
        {
            get
            {
                return this._statusNum;
            }
            set
            {
                if ((this._statusNum != value))
                {
                    this.RaiseDataMemberChanging("StatusNum");
                    this.ValidateProperty("StatusNum", value);
                    this._statusNum = value;
                    this.RaiseDataMemberChanged("StatusNum");
                }
            }
        }

        /// <summary>
        /// Entities with the same StatusId are treated as the same entity, since this boxed key is
        /// their identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._statusId;
        }
    }
}

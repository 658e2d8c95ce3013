/*
 * Represents one Sequence record as a client-side RIA Services entity, identified by the pair
 * CompId and SeqId. Each setter returns early when the value is unchanged. Otherwise it runs
 * ValidateProperty against the property's attributes, then stores the field and raises
 * notifications, so a validation failure leaves the old value in place. The two key properties
 * only raise PropertyChanged, while the other members go through RaiseDataMemberChanging and
 * RaiseDataMemberChanged, which feed the base Entity's change tracking. GetIdentity builds its key
 * from the same two fields the Key attributes mark.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The contract namespace has to match the one the service side serializes with, or
    /// DataContractSerializer will not map the members back onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class Sequence : Entity
    {
        private int _compId;
        private Nullable<int> _lastUsed;
        private int _recId;
        private Nullable<int> _seqEnd;
        private int _seqId;
        private Nullable<int> _seqStart;
        public Sequence()
        {
        }
        /// <summary>
        /// Part one of the composite key; Editable(false, AllowInitialValue=true) lets it be given
        /// a first value, and ValidateProperty checks that attribute before each assignment.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and raise only PropertyChanged, so a
                // key change is announced to bindings rather than through the data-member path the
                // other properties use.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> LastUsed
        {
            get
            {
                return this._lastUsed;
            }
            set
            {
                // Nullable comparison treats null and null as equal and null and 0 as different,
                // so setting null twice raises nothing but going from null to 0 does.
                if ((this._lastUsed != value))
                {
                    // The changing notice comes before validation and assignment; if
                    // ValidateProperty throws, the field keeps its old value and no changed notice
                    // follows.
                    this.RaiseDataMemberChanging("LastUsed");
                    this.ValidateProperty("LastUsed", value);
                    this._lastUsed = value;
                    this.RaiseDataMemberChanged("LastUsed");
                }
            }
        }
        /// <summary>
        /// Marked as computed by the database, so its value is expected to come back from the store
        /// rather than be chosen on the client, yet it still takes part in the concurrency check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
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
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        /// <summary>
        /// Nothing in this class relates SeqStart, SeqEnd and LastUsed to one another; each is
        /// validated only against its own attributes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SeqEnd
        {
            get
            {
                return this._seqEnd;
            }
            set
            {
                if ((this._seqEnd != value))
                {
                    this.RaiseDataMemberChanging("SeqEnd");
                    this.ValidateProperty("SeqEnd", value);
                    this._seqEnd = value;
                    this.RaiseDataMemberChanged("SeqEnd");
                }
            }
        }
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int SeqId
        {
            get
            {
                return this._seqId;
            }
            set
            {
                if ((this._seqId != value))
                {
                    this.ValidateProperty("SeqId", value);
                    this._seqId = value;
                    this.RaisePropertyChanged("SeqId");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SeqStart
        {
            get
            {
                return this._seqStart;
            }
            set
            {
                if ((this._seqStart != value))
                {
                    this.RaiseDataMemberChanging("SeqStart");
                    this.ValidateProperty("SeqStart", value);
                    this._seqStart = value;
                    this.RaiseDataMemberChanged("SeqStart");
                }
            }
        }
        /// <summary>
        /// Returns a composite EntityKey of company and sequence id, so two Sequence instances with
        /// CompId 1 and SeqId 5 share one identity even if RecId differs.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(_compId, _seqId);
        }
    }
}

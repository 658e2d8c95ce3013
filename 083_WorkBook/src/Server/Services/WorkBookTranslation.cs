/*
 * Client entity for one translated text, identified by the pair of Key and Lcid, with Value and
 * LastUpdated as its data. Each setter does nothing when the new value equals the current one. The
 * key setters validate and then raise a plain property change. The data setters also raise
 * data-member changing and changed notifications around the assignment, so the entity can track
 * edits to them. GetIdentity combines both key fields to tell entities apart within an entity set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class WorkBookTranslation : Entity
    {
        
        private string _key;
        
        private DateTime _lastUpdated;
        
        private int _lcid;
        
        private string _value;
        
        public WorkBookTranslation()
        {
        }
        
        /// <summary>
        /// Part of the composite key: it can be given an initial value but is not editable
        /// afterwards, and RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                if ((this._key != value))
                {
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        [DataMember()]
        public DateTime LastUpdated
        {
            get
            {
                return this._lastUpdated;
            }
            set
            {
                if ((this._lastUpdated != value))
                {
                    // Raised before validation and assignment, so the entity can note its state
                    // before the change takes effect.
                    this.RaiseDataMemberChanging("LastUpdated");
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, with the same edit rules as Key.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Lcid
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.ValidateProperty("Lcid", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("Lcid");
                }
            }
        }
        
        [DataMember()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        /// <summary>
        /// Without a Key there is no identity, even if Lcid is set. Key "greeting" with Lcid 1033
        /// and Key "greeting" with Lcid 1031 give different keys, so they are separate entities. An
        /// Lcid of 0 still yields an identity as long as Key is not null.
        /// </summary>
        public override object GetIdentity()
        {
            if ((this._key == null))
            {
                return null;
            }
return EntityKey.Create(this._key, this._lcid);
        }
    }
}

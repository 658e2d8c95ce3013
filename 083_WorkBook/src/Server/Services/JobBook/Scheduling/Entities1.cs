/*
 * Client entity types for the scheduling service. EnumTableResult has the same single int key and
 * setter pattern as its namesake in the price namespace. EnumTableResult1 keys on both properties
 * together, with a nullable number, and builds a composite identity only when both parts are
 * present. Setters validate before assigning, and both properties of EnumTableResult1 are key
 * members, so it raises only plain property notifications.
 */
using System;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.Scheduling {
    /// <summary>
    /// This class represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling" +
        "")]
    public sealed partial class EnumTableResult : Entity
    {
        /// <summary>
        /// Non-key description.
        /// </summary>
        private string _enumDescr;

        private int _enumVal;

        partial void OnCreated();

        public EnumTableResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Original value is round-tripped and concurrency-checked; length is limited to 1000
        /// characters by validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // An equal value exits early, so the entity records no edit.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Validation comes before the write, so a rejected value never reaches the
                    // field.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Single key member: it can be given an initial value but not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Identity is the int key alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }
    
    /// <summary>
    /// This class represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling" +
        "")]
    public sealed partial class EnumTableResult1 : Entity
    {
        /// <summary>
        /// Part of the composite key together with _enumVal.
        /// </summary>
        private string _enumDescr;

        /// <summary>
        /// Nullable second key part; while it has no value the entity has no identity.
        /// </summary>
        private Nullable<int> _enumVal;

        partial void OnCreated();

        public EnumTableResult1()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Unlike EnumTableResult, EnumDescr here is both a key member and required.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, with no DataMemberChanging/Changed
                // pair.
                if ((this._enumDescr != value))
                {
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaisePropertyChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Second key member; Nullable&lt;int&gt; lets the key be incomplete before both values are
        /// set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Composite identity over both key parts; for example ("A", 3) gives a two-value key,
        /// while ("A", null) returns null.
        /// </summary>
        public override object GetIdentity()
        {
            // Either part missing means no identity, so nothing is built from a partial key.
            if (((this._enumDescr == null) 
                        || (this._enumVal.HasValue == false)))
            {
                return null;
            }
            return EntityKey.Create(this._enumDescr, this._enumVal);
        }
    }
}

/*
 * Two client entity types with change tracking. Each setter ignores a value equal to the current
 * one, validates before it assigns, then raises notifications. Key properties raise only
 * RaisePropertyChanged, while the others wrap the assignment in RaiseDataMemberChanging/Changed so
 * the entity records the edit. GetIdentity returns the key value that the entity set uses to match
 * instances.
 */
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPrice {
    /// <summary>
    /// This class represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class EnumTableResult : Entity
    {
        /// <summary>
        /// Backing field for EnumDescr; non-key data.
        /// </summary>
        private string _enumDescr;

        private int _enumVal;

        partial void OnCreated();

        /// <summary>
        /// Runs the optional OnCreated hook; without an implementation the call does nothing.
        /// </summary>
        public EnumTableResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck keep the original value to send back with
        /// changes; the 1000-character limit is checked by ValidateProperty in the setter.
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
                // Unchanged values return early, so no change is recorded and no notification is
                // raised.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Validation runs before the field is written, so a value that fails leaves
                    // the old one in place.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Key property: Editable(false, AllowInitialValue=true) allows the value to be set
        /// initially but not edited later.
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
                    // Key setter: no DataMemberChanging/Changed pair, only a plain property
                    // notification after assignment.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// The int key is the identity, so two instances with the same EnumVal count as the same
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }

    /// <summary>
    /// This class represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class SysVariabler : Entity
    {
        private string _vaerdi;

        private string _variableNavn;

        partial void OnCreated();

        public SysVariabler()
        {
            this.OnCreated();
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Vaerdi
        {
            get
            {
                return this._vaerdi;
            }
            set
            {
                if ((this._vaerdi != value))
                {
                    this.RaiseDataMemberChanging("Vaerdi");
                    this.ValidateProperty("Vaerdi", value);
                    this._vaerdi = value;
                    this.RaiseDataMemberChanged("Vaerdi");
                }
            }
        }

        /// <summary>
        /// The string key is required and limited to 100 characters, both checked in the setter by
        /// ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.StringLength(100)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public string VariableNavn
        {
            get
            {
                return this._variableNavn;
            }
            set
            {
                if ((this._variableNavn != value))
                {
                    this.ValidateProperty("VariableNavn", value);
                    this._variableNavn = value;
                    this.RaisePropertyChanged("VariableNavn");
                }
            }
        }

        /// <summary>
        /// Identity is the key string; it stays null until VariableNavn is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._variableNavn;
        }
    }
}

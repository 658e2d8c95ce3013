/*
 * DocumentCreationSetup is a client-side entity that DocumentCreationDomainContext loads through
 * its setup queries and tracks in its DocumentCreationSetups set. Each field sits behind a
 * property, and each setter follows the same path: compare with the current value, raise the
 * changing notice, validate, store, then raise the changed notice. That order lets the base Entity
 * record the prior value before the field moves and reject bad input before it is stored. The
 * primary key skips the changing notice and only raises a plain property change. GetIdentity
 * exposes that key so the context can match loaded rows to tracked instances.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// The contract namespace is part of the serialized names, so it must match what the service
    /// writes or deserialization will not map the members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Documents")]
    public sealed class DocumentCreationSetup : Entity
    {
        private bool _allowOnJob;
        private bool _allowOnPipeline;
        private bool _allowOnResource;
        /// <summary>
        /// Nullable, unlike the other numeric field, so a setup can carry no company at all.
        /// </summary>
        private int? _companyId;
        private string _group;
        private int _id;
        private string _name;
        private int _type;

        /// <summary>
        /// An empty body leaves every field at its default (false, null or 0) until the serializer
        /// or caller fills it.
        /// </summary>
        public DocumentCreationSetup()
        {
        }

        #region AllowOnJob

        /// <summary>
        /// Gets or sets the AllowOnJob value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool AllowOnJob
        {
            get
            {
                return this._allowOnJob;
            }
            set
            {
                // Setting the same value returns early, so no change events fire and the entity is
                // not marked modified.
                if (this._allowOnJob != value)
                {
                    // Changing is raised before validation and assignment so the base class can
                    // capture the original value while the field still holds it.
                    this.RaiseDataMemberChanging("AllowOnJob");
                    // Validation runs before the store; if it throws, the field keeps its old
                    // value and no changed notice is raised.
                    this.ValidateProperty("AllowOnJob", value);
                    this._allowOnJob = value;
                    this.RaiseDataMemberChanged("AllowOnJob");
                }
            }
        }

        #endregion

        #region AllowOnPipeline

        /// <summary>
        /// Gets or sets the AllowOnPipeline value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool AllowOnPipeline
        {
            get
            {
                return this._allowOnPipeline;
            }
            set
            {
                if (this._allowOnPipeline != value)
                {
                    this.RaiseDataMemberChanging("AllowOnPipeline");
                    this.ValidateProperty("AllowOnPipeline", value);
                    this._allowOnPipeline = value;
                    this.RaiseDataMemberChanged("AllowOnPipeline");
                }
            }
        }

        #endregion

        #region AllowOnResource

        /// <summary>
        /// Gets or sets the AllowOnResource value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool AllowOnResource
        {
            get
            {
                return this._allowOnResource;
            }
            set
            {
                if (this._allowOnResource != value)
                {
                    this.RaiseDataMemberChanging("AllowOnResource");
                    this.ValidateProperty("AllowOnResource", value);
                    this._allowOnResource = value;
                    this.RaiseDataMemberChanged("AllowOnResource");
                }
            }
        }

        #endregion

        #region CompanyId

        /// <summary>
        /// Gets or sets the CompanyId value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal, while null against
                // 0 counts as different and goes through the full change path.
                if (this._companyId != value)
                {
                    this.RaiseDataMemberChanging("CompanyId");
                    this.ValidateProperty("CompanyId", value);
                    this._companyId = value;
                    this.RaiseDataMemberChanged("CompanyId");
                }
            }
        }

        #endregion

        #region Group

        /// <summary>
        /// Gets or sets the Group value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string Group
        {
            get
            {
                return this._group;
            }
            set
            {
                // String != compares contents ordinally, so "A" to "a" counts as a change but an
                // equal copy does not.
                if (this._group != value)
                {
                    this.RaiseDataMemberChanging("Group");
                    // The StringLength(255) attribute is checked here, so a 256-character group
                    // throws before storage.
                    this.ValidateProperty("Group", value);
                    this._group = value;
                    this.RaiseDataMemberChanged("Group");
                }
            }
        }

        #endregion

        #region Id

        /// <summary>
        /// Gets or sets the Id value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    // Validation applies the Editable(false, AllowInitialValue = true) rule, which
                    // allows an initial key value but not later edits.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Only a plain property change is raised here, with no changing notice, unlike
                    // the data members above.
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        #endregion

        #region Name

        /// <summary>
        /// Gets or sets the Name value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Required()]
        [RoundtripOriginal]
        [StringLength(255)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this.RaiseDataMemberChanging("Name");
                    // Required and StringLength are both enforced here, so null or an empty name
                    // is refused as well as one over 255 characters.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        #endregion

        #region Type

        /// <summary>
        /// Gets or sets the Type value
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if (this._type != value)
                {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the identity of this instance, which is its primary key.
        /// </summary>
        /// <returns>The primary key value of this instance.</returns>
        public override object GetIdentity()
        {
            // The boxed key is the identity, so two loads that both return Id 7 resolve to the
            // same tracked entity in the context.
            return this._id;
        }
    }
}

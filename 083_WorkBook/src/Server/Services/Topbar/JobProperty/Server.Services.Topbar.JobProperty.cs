/*
 * Two client-side entity types for job-property lookups: regions and resources not in a job team.
 * Each derives from the domain-services Entity base, so a domain context tracks them and sends
 * them to the server. Every property setter follows the same order: skip if the value is
 * unchanged, validate, store, then raise notification. Key properties raise only a
 * property-changed event, while the other data members raise changing and changed events that feed
 * the base entity's change tracking.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server;

    /// <summary>
    /// Region entity whose identity is the integer RegionId; every member carries ConcurrencyCheck
    /// and RoundtripOriginal, so original values travel back with updates and can be compared for
    /// concurrency.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Region : Entity
    {
        
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private int _regionId;
        
        private string _regionName;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;

        public Region()
        {
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be set once for a new entity,
        /// for example when it is materialized from a query, but rejects edits to it afterwards.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                // Assigning the current value, such as 5 over 5, returns early, so no validation
                // runs and no event fires.
                if ((this._regionId != value))
                {
                    // The key setter raises only RaisePropertyChanged, not RaiseDataMemberChanging
                    // or RaiseDataMemberChanged, so changing it does not go through the member
                    // change tracking that the other setters use.
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaisePropertyChanged("RegionId");
                }
            }
        }

        /// <summary>
        /// A value longer than 200 characters fails the StringLength check that ValidateProperty
        /// runs in the setter.
        /// </summary>
        [DataAnnotations.StringLength(200)]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    // The changing event is raised before validation and assignment so the base
                    // entity can capture the state before the edit; the changed event follows only
                    // after the field holds the new value.
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so setting null over null is
                // a no-op, while null and 0 count as different values.
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// RegionName is both Required and limited to 200 characters, so null, an empty string or a
        /// 201-character name all fail validation when the property is set.
        /// </summary>
        [DataAnnotations.StringLength(200)]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [Required]
        [DataMember()]
        public string RegionName
        {
            get
            {
                return this._regionName;
            }
            set
            {
                if ((this._regionName != value))
                {
                    this.RaiseDataMemberChanging("RegionName");
                    this.ValidateProperty("RegionName", value);
                    this._regionName = value;
                    this.RaiseDataMemberChanged("RegionName");
                }
            }
        }

        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key, for example 7 for RegionId 7, which the base entity uses to
            // tell instances apart; two regions with the same RegionId share one identity.
            return this._regionId;
        }

        /// <summary>
        /// Returns a string representation for this entity instance.
        /// </summary>
        /// <returns>A string representation for this entity instance.</returns>
        public override string ToString()
        {
            // A region named "North" displays as "North", while a null or empty name yields an
            // empty string instead of the type name.
            if (!string.IsNullOrEmpty(this.RegionName))
            {
                return this.RegionName.ToString();
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Lookup entity pairing a resource id with display text; it has no validation limits beyond
    /// the concurrency and round-trip markers on both members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class ResourceListNotInJobTeam : Entity
    {
        
        private int _resourceId;
        
        private string _resourceText;

        public ResourceListNotInJobTeam()
        {
        }

        /// <summary>
        /// As with RegionId, the key can only take an initial value and its setter skips the data
        /// member change events.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.RoundtripOriginal()]
        [DataMember()]
        public string ResourceText
        {
            get
            {
                return this._resourceText;
            }
            set
            {
                // An unchanged text value skips the whole sequence, including the changing event,
                // so repeated identical assignments do not register as edits.
                if ((this._resourceText != value))
                {
                    this.RaiseDataMemberChanging("ResourceText");
                    this.ValidateProperty("ResourceText", value);
                    this._resourceText = value;
                    this.RaiseDataMemberChanged("ResourceText");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the ResourceId alone, so two instances with the same id but different
            // text are treated as the same entity.
            return this._resourceId;
        }

        /// <summary>
        /// Returns a string representation for this entity instance.
        /// </summary>
        /// <returns>A string representation for this entity instance.</returns>
        public override string ToString()
        {
            // Null or empty text returns an empty string; otherwise the text itself is returned,
            // so a resource with text "Smith" displays as "Smith".
            if (string.IsNullOrEmpty(this.ResourceText))
            {
                return "";
            }
            return this.ResourceText.ToString();
        }
    }
}

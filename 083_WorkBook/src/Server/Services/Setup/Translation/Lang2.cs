/*
 * Client-side RIA Services entity for one language row, identified by LCID, with a name, a
 * translated flag and an optional fallback LCID. Each data member setter returns early on an
 * unchanged value. Otherwise it raises the changing notice, validates the value against the
 * property's annotations, stores it and raises the changed notice. LCID is the exception: it takes
 * only an initial value and raises a plain property-changed notice.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Translation
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Translation")]
    public sealed class Lang2 : Entity
    {
        #region Members
        
        private int? _fallbackLCID;
        private bool _isTranslated;
        private string _langName;
        private int _lcid;
        #endregion Members
        
        /// <summary>
        /// Null means no fallback LCID is set. The lifted != in the setter treats null and 0 as
        /// different, so moving between them raises notifications.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? FallbackLCID
        {
            get
            {
                return this._fallbackLCID;
            }
            set
            {
                if ((this._fallbackLCID != value))
                {
                    // The changing notice is raised before validation and assignment so the base
                    // Entity can set up its change tracking before the field moves.
                    this.RaiseDataMemberChanging("FallbackLCID");
                    this.ValidateProperty("FallbackLCID", value);
                    this._fallbackLCID = value;
                    this.RaiseDataMemberChanged("FallbackLCID");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                if ((this._isTranslated != value))
                {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                }
            }
        }
        
        [DataMember]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        [StringLength(255)]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        /// <summary>
        /// The key. It may be set while the entity is new, but it is marked non-editable after
        /// that.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue=true)]
        [Key]
        [RoundtripOriginal]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    // No RaiseDataMemberChanging/RaiseDataMemberChanged pair here, unlike the
                    // other setters; only a property-changed notice follows validation.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity()
        {
            return this._lcid;
        }

        public override string ToString()
        {
            // Returns null until LangName is assigned, because the field starts out null.
            return this.LangName;
        }
    }
}

/*
 * Client-side entity for a language, keyed by its integer LCID and carrying a required display
 * name. Each instance pairs one-to-one with a LanguageActivated entity that has the same LCID.
 * That association is loaded lazily through an EntityRef filtered on LCID. The setters on both
 * classes keep the two references pointing at each other.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Translation
{
    /// <summary>
    /// Represents the Lang domain model entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Translation")]
    public sealed class Lang : Entity
    {
        private string _langName;
        /// <summary>
        /// Left null by the constructor and created on the first read of LanguageActivated.
        /// </summary>
        private EntityRef<LanguageActivated> _languageActivated;
        private int _lcid;

        public Lang()
        {}

        /// <summary>
        /// Tracked as a data member, with changing and changed events around the write, and used
        /// for concurrency checks. Assigning an equal value does nothing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string LangName
        {
            get
            {
                return _langName;
            }
            set
            {
                if ((_langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    // The new value is checked against the Required and 255-character limits
                    // before the field is written.
                    this.ValidateProperty("LangName", value);
                    _langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        [Association("Lang_LanguageActivated", "LCID", "LCID")]
        public LanguageActivated LanguageActivated
        {
            get
            {
                if ((_languageActivated == null))
                {
                    // The filter makes the reference resolve to whichever LanguageActivated has
                    // the same LCID as this Lang.
                    _languageActivated = new EntityRef<LanguageActivated>(this, "LanguageActivated", this.FilterLanguageActivated);
                }
                return _languageActivated.Entity;
            }
            set
            {
                // Reading through the getter makes sure the EntityRef exists before the writes
                // below use it.
                LanguageActivated previous = this.LanguageActivated;
                if ((previous != value))
                {
                    this.ValidateProperty("LanguageActivated", value);
                    if ((previous != null))
                    {
                        // Both sides of the old pair are cleared so the previous LanguageActivated
                        // no longer points at this Lang.
                        _languageActivated.Entity = null;
                        previous.Lang = null;
                    }
                    // This is set before the back-link. When value.Lang's setter calls back into
                    // this property, it sees the previous value already equal to value and stops,
                    // which ends the mutual calls.
                    _languageActivated.Entity = value;
                    if ((value != null))
                    {
                        value.Lang = this;
                    }
                    this.RaisePropertyChanged("LanguageActivated");
                }
            }
        }

        /// <summary>
        /// Primary key, editable only as an initial value. Unlike LangName, a change raises only a
        /// plain property-changed event.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int LCID
        {
            get
            {
                return _lcid;
            }
            set
            {
                if ((_lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    _lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        private bool FilterLanguageActivated(LanguageActivated entity)
        {
            return (entity.LCID == this.LCID);
        }

        /// <summary>
        /// Computes the value that should be returned by <see cref="GetIdentity"/>
        /// </summary>
        /// <returns>The values of the entity's key fields.</returns>
        public override object GetIdentity()
        {
            // Identity is the LCID alone, boxed, so two instances with equal LCIDs are the same
            // entity.
            return _lcid;
        }

        public override string ToString()
        {
            // Returns null while LangName is unset.
            return this.LangName;
        }
    }
}

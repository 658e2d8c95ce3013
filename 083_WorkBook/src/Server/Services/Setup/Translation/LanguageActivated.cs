/*
 * Client-side entity marking a language as activated, keyed by an LCID that also serves as its
 * foreign key to the Lang with the same LCID. Setting Lang copies that language's LCID here and
 * links the Lang back. The lazily created EntityRef finds the Lang by matching LCID.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Translation
{
    /// <summary>
    /// Represents the LanguageActivated domain model entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Translation")]
    public sealed class LanguageActivated : Entity
    {
        private EntityRef<Lang> _lang;
        private int _lcid;

        public LanguageActivated()
        {}

        [Association("Lang_LanguageActivated", "LCID", "LCID", IsForeignKey=true)]
        public Lang Lang
        {
            get
            {
                if ((_lang == null))
                {
                    // Created on first read. The filter picks the Lang whose LCID equals this
                    // entity's LCID.
                    _lang = new EntityRef<Lang>(this, "Lang", this.FilterLang);
                }
                return _lang.Entity;
            }
            set
            {
                Lang previous = this.Lang;
                if ((previous != value))
                {
                    this.ValidateProperty("Lang", value);
                    if ((previous != null))
                    {
                        _lang.Entity = null;
                        // Clearing the old Lang's side makes it drop its link to this entity.
                        previous.LanguageActivated = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the chosen Lang; for example, assigning a Lang
                        // with LCID 1033 sets LCID to 1033.
                        this.LCID = value.LCID;
                    }
                    else
                    {
                        // Removing the Lang resets the key to 0.
                        this.LCID = default(int);
                    }
                    // This is set before the back-link, so Lang's setter sees this entity as
                    // already current and does not call back again.
                    _lang.Entity = value;
                    if ((value != null))
                    {
                        value.LanguageActivated = this;
                    }
                    this.RaisePropertyChanged("Lang");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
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
                    // LCID is tracked as a data member because the Lang setter rewrites it as a
                    // foreign key.
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    _lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        private bool FilterLang(Lang entity)
        {
            return (entity.LCID == this.LCID);
        }

        /// <summary>
        /// Computes the value that should be returned by <see cref="GetIdentity"/>
        /// </summary>
        /// <returns>The values of the entity's key fields.</returns>
        public override object GetIdentity()
        {
            // Identity is the LCID, the same value Lang uses, which keeps each pair one-to-one.
            return _lcid;
        }
    }
}

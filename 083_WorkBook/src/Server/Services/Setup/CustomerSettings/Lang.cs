/*
 * Holds one language record, keyed by its LCID, with a display name and a translated flag; each
 * setter checks and announces any change to its value. GetIdentity returns the LCID, so two
 * instances with the same LCID share an identity, and ToString supplies the name for display.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings")]
    public sealed partial class Lang : Entity
    {
        private bool _isTranslated;
        private string _langName;
        private int _lcid;
        public Lang()
        {
        }
        /// <summary>
        /// The LCID is the key and can be set only as an initial value. Its setter raises only a
        /// plain property-change notification, not the data-member changing and changed pair that
        /// LangName and IsTranslated use.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public int LCID
        {
            get { return this._lcid; }
            set
            {
                // When the same value is assigned again, the equality check skips validation and
                // notification, so rebinding an unchanged value raises no events.
                if ((this._lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string LangName
        {
            get { return this._langName; }
            set
            {
                // ValidateProperty runs before the field is written, so Required and
                // StringLength(255) are checked against the incoming value.
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated
        {
            get { return this._isTranslated; }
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
        public override object GetIdentity()
        {
            return _lcid;
        }
        public override string ToString()
        {
            // Returns an empty string when LangName is null, which [Required] does not prevent on a new or
            // unvalidated instance.
            return LangName ?? string.Empty;
        }
    }
}

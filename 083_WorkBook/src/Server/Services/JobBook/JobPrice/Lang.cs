/*
 * Describes one language entry as a client-side RIA Services entity keyed by LCID, with a required
 * name and an IsTranslated flag. Setters follow the guarded order of hook, notify, validate,
 * store, notify and hook. ToString returns the name for display and never returns null.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using WorkBook;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class Lang : Entity {
        
        private bool _isTranslated;
        
        private string _langName;
        
        private int _lcid;
        
        /// <summary>
        /// Leaves LCID at 0 and LangName null, which would fail the Required check until a name is
        /// assigned.
        /// </summary>
        public Lang() {
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsTranslated {
            get {
                return _isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty names, and StringLength rejects names longer than 255
        /// characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string LangName {
            get {
                return _langName;
            }
            set {
                if ((this._langName != value)) {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        
        /// <summary>
        /// LCID is the key. It carries no DatabaseGenerated attribute and is editable only as an
        /// initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int LCID {
            get {
                return _lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.OnLCIDChanging(value);
                    // The key setter reports the change through RaisePropertyChanged only, without
                    // DataMember notices.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed LCID, so two entries with the same LCID count as the same entity
        /// within a set.
        /// </summary>
        public override object GetIdentity() {
            return _lcid;
        }
        
        /// <summary>
        /// Falls back to an empty string when LangName is null, so callers that display the entry
        /// never receive null.
        /// </summary>
        public override string ToString() {
            return LangName ?? string.Empty;
        }
        
        /// <summary>
        /// Partial hooks called by the setters, which do nothing unless another part of the class
        /// implements them.
        /// </summary>
        partial void OnIsTranslatedChanged();
        
        partial void OnIsTranslatedChanging(bool value);
        
        partial void OnLangNameChanged();
        
        partial void OnLangNameChanging(string value);
        
        partial void OnLCIDChanged();
        
        partial void OnLCIDChanging(int value);
    }
}

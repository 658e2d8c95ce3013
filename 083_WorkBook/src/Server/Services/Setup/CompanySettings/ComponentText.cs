/*
 * Holds one localized text entry on the client: a heading and a value, tagged with a language name
 * and an LCID, plus a description, an optional group and an optional sort position. RecId alone
 * identifies the entry. Only RecId carries RoundtripOriginal, and none of the members carry
 * ConcurrencyCheck, Required or length rules. The ValidateProperty calls in the setters therefore
 * have no validation attributes of their own to check. Each setter ignores an unchanged value and
 * otherwise notifies, validates, stores and notifies again.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed class ComponentText : Entity {

        private string _descr;
        private System.Nullable<int> _grpId;
        private string _langName;
        private int _lcid;
        private int _recId;
        private System.Nullable<int> _sortIndex;
        private string _textHeading;
        private string _textValue;

        [DataMember()]
        public string Descr {
            get {
                return _descr;
            }
            set {
                // String != compares by value, so reassigning the same description does nothing.
                if ((_descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    _descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        /// <summary>
        /// Nullable, so an entry may belong to no group. Null against null counts as unchanged.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> GrpId {
            get {
                return _grpId;
            }
            set {
                if ((_grpId != value)) {
                    this.RaiseDataMemberChanging("GrpId");
                    this.ValidateProperty("GrpId", value);
                    _grpId = value;
                    this.RaiseDataMemberChanged("GrpId");
                }
            }
        }

        [DataMember()]
        public string LangName {
            get {
                return _langName;
            }
            set {
                if ((_langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    _langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        /// <summary>
        /// Plain int, so a new entity reads 0 here until an LCID is assigned.
        /// </summary>
        [DataMember()]
        public int LCID {
            get {
                return _lcid;
            }
            set {
                if ((_lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    _lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// The sole key. It can only be given an initial value, and its setter raises a plain
        /// property change rather than the data-member notifications.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return _recId;
            }
            set {
                if ((_recId != value)) {
                    this.ValidateProperty("RecId", value);
                    _recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Nullable, so an entry with no sort position holds null rather than 0. The two are
        /// treated as different values by the change check.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> SortIndex {
            get {
                return _sortIndex;
            }
            set {
                if ((_sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    _sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        [DataMember()]
        public string TextHeading {
            get {
                return _textHeading;
            }
            set {
                if ((_textHeading != value)) {
                    this.RaiseDataMemberChanging("TextHeading");
                    this.ValidateProperty("TextHeading", value);
                    _textHeading = value;
                    this.RaiseDataMemberChanged("TextHeading");
                }
            }
        }

        [DataMember()]
        public string TextValue {
            get {
                return _textValue;
            }
            set {
                if ((_textValue != value)) {
                    this.RaiseDataMemberChanging("TextValue");
                    this.ValidateProperty("TextValue", value);
                    _textValue = value;
                    this.RaiseDataMemberChanged("TextValue");
                }
            }
        }

        /// <summary>
        /// Returns the boxed RecId, so two entries with the same RecId resolve to the same
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}

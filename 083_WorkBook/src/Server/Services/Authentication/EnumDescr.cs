/*
 * Represents one value of a lookup list on the client. It is identified by a header id plus a
 * value and carries a description, code, optional number, sort index and last update time. The two
 * key members raise plain property notifications, while the rest go through the Entity base's
 * changing, validate, changed sequence. The identity combines both key parts. ToString picks the
 * display text by header: some headers show a blank, some show the value alongside the
 * description.
 */
namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace = @"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed partial class EnumDescr : Entity {

        /// <summary>
        /// Only the two key members carry RoundtripOriginal, and none carry ConcurrencyCheck, so
        /// these non-key fields are not concurrency members.
        /// </summary>
        private string _enumDescr1;

        private int _enumHdrId;

        private int _enumVal;

        private System.DateTime _lastUpdated;

        private Nullable<int> _sortIndex;

        private string _valCd;

        private Nullable<int> _valNum;

        #region Extensibility Method Definitions

        partial void OnCreated();

        partial void OnLoaded(bool isInitialLoad);

        #endregion

        public EnumDescr() {
            this.OnCreated();
        }

        [DataMember()]
        public string EnumDescr1 {
            get {
                return this._enumDescr1;
            }
            set {
                if ((this._enumDescr1 != value)) {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }

        /// <summary>
        /// First part of the composite key; like EnumVal, it is fixed once the entity exists.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int EnumHdrId {
            get {
                return this._enumHdrId;
            }
            set {
                if ((this._enumHdrId != value)) {
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                }
            }
        }

        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // Value-type comparison, so reassigning the same number raises nothing.
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        [DataMember()]
        public System.DateTime LastUpdated {
            get {
                return this._lastUpdated;
            }
            set {
                if ((this._lastUpdated != value)) {
                    this.RaiseDataMemberChanging("LastUpdated");
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }

        [DataMember()]
        public Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        [DataMember()]
        public string ValCd {
            get {
                return this._valCd;
            }
            set {
                if ((this._valCd != value)) {
                    this.RaiseDataMemberChanging("ValCd");
                    this.ValidateProperty("ValCd", value);
                    this._valCd = value;
                    this.RaiseDataMemberChanged("ValCd");
                }
            }
        }

        [DataMember()]
        public Nullable<int> ValNum {
            get {
                return this._valNum;
            }
            set {
                if ((this._valNum != value)) {
                    this.RaiseDataMemberChanging("ValNum");
                    this.ValidateProperty("ValNum", value);
                    this._valNum = value;
                    this.RaiseDataMemberChanged("ValNum");
                }
            }
        }

        /// <summary>
        /// EntityKey.Create pairs both key parts. Instances with the same header but a different
        /// value, or the reverse, therefore stay distinct in the entity set.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(_enumHdrId, _enumVal);
        }

        /// <summary>
        /// The checks run in order. Header 103 with a negative value gives a single space. Headers
        /// 517, 518 and 525 give the value and the description: value 7 with description "Cash"
        /// gives "7 - Cash". Anything else, including header 103 with a value of zero or more,
        /// returns the description, which may be null.
        /// </summary>
        public override string ToString()
        {
            if (EnumHdrId == 103 && EnumVal < 0)
                return " ";
            if (EnumHdrId == 517 || EnumHdrId == 518 || EnumHdrId == 525)
                return string.Format("{0} - {1}", EnumVal, EnumDescr1);
            return EnumDescr1;
        }
    }
}

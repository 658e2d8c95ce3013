/*
 * Client-side RIA Services entity holding one dimension row of a subscription, with six nullable
 * fields exposed as serializable data members. Every setter checks whether the value changed, then
 * notifies, validates, assigns and notifies again. ID is the key, and GetIdentity reads it for the
 * entity's identity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    /// <summary>
    /// The subscription's dimension rows (query 'GetSubsDimension'), in no file of the client: written in the generated
    /// form of its sibling GetSubsCustDimensionsResult, with the columns of the server's GetSubsDimensionsResult
    /// (095, ID as the key).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministr" +
        "ator.Subscription.Setup")]
    public sealed class GetSubsDimensionsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// All six backing fields are nullable, so a row may arrive with any column empty. Callers
        /// must handle null rather than assume zero or empty text.
        /// </summary>
        private string _dimDtlName;
        private int? _dimId;
        private string _dimName;
        private int? _dimValue;
        private int? _id;
        private int? _subsid;

        public GetSubsDimensionsResult() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlName {
            get {
                return this._dimDtlName;
            }
            set {
                // The string != operator compares contents ordinally, so assigning equal text
                // raises no notifications and skips validation. Null and an empty string count as
                // different values.
                if ((this._dimDtlName != value)) {
                    this.RaiseDataMemberChanging("DimDtlName");
                    // Validation runs before the assignment, so if ValidateProperty throws, the
                    // field keeps its old value even though the changing notification has already
                    // been raised.
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimId {
            get {
                return this._dimId;
            }
            set {
                // Lifted int? comparison treats null and null as equal but null and 0 as
                // different, so setting DimId from null to 0 runs the full sequence.
                if ((this._dimId != value)) {
                    this.RaiseDataMemberChanging("DimId");
                    this.ValidateProperty("DimId", value);
                    this._dimId = value;
                    this.RaiseDataMemberChanged("DimId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName {
            get {
                return this._dimName;
            }
            set {
                if ((this._dimName != value)) {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimValue {
            get {
                return this._dimValue;
            }
            set {
                if ((this._dimValue != value)) {
                    this.RaiseDataMemberChanging("DimValue");
                    this.ValidateProperty("DimValue", value);
                    this._dimValue = value;
                    this.RaiseDataMemberChanged("DimValue");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int? ID {
            get {
                return this._id;
            }
            set {
                // Unlike the other setters, the key's setter calls no RaiseDataMemberChanging and
                // reports the change only through RaisePropertyChanged.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Subsid {
            get {
                return this._subsid;
            }
            set {
                if ((this._subsid != value)) {
                    this.RaiseDataMemberChanging("Subsid");
                    this.ValidateProperty("Subsid", value);
                    this._subsid = value;
                    this.RaiseDataMemberChanged("Subsid");
                }
            }
        }

        /// <summary>
        /// The boxed int? becomes null when ID has no value, so entities with no ID share a null
        /// identity. Entities with the same ID value, such as 7, resolve to the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}

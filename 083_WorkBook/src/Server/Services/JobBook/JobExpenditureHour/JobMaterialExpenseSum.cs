/*
 * Holds one material expense row of a job as a client-side entity, with seventeen serialized
 * properties. Alongside the row's own Qty, Cost and Sale it carries CostSum and SaleSum. All
 * values are stored as delivered; none is derived from another. ID is the Key-marked property: its
 * setter validates and raises only a plain property-changed notification. Each other setter
 * brackets validation and assignment with data-member changing and changed events. GetIdentity
 * returns ID.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    /// <summary>
    /// A job's material expense rows with their sums (query 'GetAllMaterialRecords' and the groupings of JobExpenditureMaterialDomainContext),
    /// in no file of the client: written in the generated entity form with the columns of the server's JobMaterialExpenseSum of the
    /// same namespace (095 JobBook/JobExpenditureHour/JobMaterialExpenseSum.cs; ID is the key).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class JobMaterialExpenseSum : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Fields start at their type defaults: ID, MatID and JournNo at 0, MatDate, RegDate and
        /// PostDate at DateTime.MinValue, and every nullable and string field at null.
        /// </summary>
        private int _iD;
        private int _matID;
        private string _matDescription;
        /// <summary>
        /// MatDate, RegDate and PostDate are non-nullable and cannot express "no date". UpdateDate
        /// is the only nullable date in the class.
        /// </summary>
        private global::System.DateTime _matDate;
        /// <summary>
        /// Qty, Cost and Sale are nullable, so a row can carry no quantity or price. Nothing here
        /// multiplies Qty by Cost or Sale.
        /// </summary>
        private global::System.Nullable<decimal> _qty;
        private global::System.Nullable<decimal> _cost;
        private global::System.Nullable<decimal> _sale;
        private global::System.DateTime _regDate;
        /// <summary>
        /// JournNo is a plain int with no range check in this class. A row that never sets it reads
        /// 0.
        /// </summary>
        private int _journNo;
        private global::System.DateTime _postDate;
        private global::System.Nullable<global::System.DateTime> _updateDate;
        /// <summary>
        /// UpdateType is a nullable int with no range check here, so any int or null passes the
        /// setter.
        /// </summary>
        private global::System.Nullable<int> _updateType;
        private string _actTxt;
        /// <summary>
        /// CostSum and SaleSum are stored independently of Cost and Sale. Changing Cost does not
        /// touch CostSum, and the reverse holds too.
        /// </summary>
        private global::System.Nullable<decimal> _costSum;
        private global::System.Nullable<decimal> _saleSum;
        private string _empName;
        private string _matSuppText;

        public JobMaterialExpenseSum() {
        }

        /// <summary>
        /// Key and Editable(false, AllowInitialValue=true) make ID the entity key, read-only apart
        /// from its initial value. The data contract serializer maps each property by name within
        /// the namespace declared on the class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ID {
            get {
                return this._iD;
            }
            set {
                // An unchanged ID returns before validation. A new ID is validated, stored, then
                // announced only through RaisePropertyChanged, not the data-member pair used by
                // the other properties.
                if ((this._iD != value)) {
                    this.ValidateProperty("ID", value);
                    this._iD = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            set {
                // MatID is a separate int column without the Key attribute. GetIdentity never
                // reads it.
                if ((this._matID != value)) {
                    // Changing fires while the old MatID is still stored, and ValidateProperty
                    // checks the incoming value before assignment. Changed follows the write, so
                    // listeners see the new value.
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // String != compares contents, case-sensitively. Replacing "Pipe" with "Pipe" is a
                // no-op, "pipe" raises both events, and an empty string over null also counts as a
                // change.
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MatDate {
            get {
                return this._matDate;
            }
            set {
                if ((this._matDate != value)) {
                    this.RaiseDataMemberChanging("MatDate");
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaiseDataMemberChanged("MatDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Qty {
            get {
                return this._qty;
            }
            set {
                // Lifted decimal comparison. Null to 0 is a change, null to null is not, and 3.0m
                // to 3.00m is not either because decimal equality ignores scale, so the old scale
                // is kept.
                if ((this._qty != value)) {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                if ((this._cost != value)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                // DateTime != looks only at ticks. A value with the same ticks but a different
                // Kind is treated as equal and is not stored.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // For the nullable date, null over a date and a date over null both count as
                // changes. Equal ticks with a different Kind do not.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CostSum {
            get {
                return this._costSum;
            }
            set {
                // Setting CostSum to the value it already holds raises no events. A differing
                // value, including null over 0, goes through the full changing/validate/changed
                // sequence.
                if ((this._costSum != value)) {
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SaleSum {
            get {
                return this._saleSum;
            }
            set {
                if ((this._saleSum != value)) {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatSuppText {
            get {
                return this._matSuppText;
            }
            set {
                if ((this._matSuppText != value)) {
                    this.RaiseDataMemberChanging("MatSuppText");
                    this.ValidateProperty("MatSuppText", value);
                    this._matSuppText = value;
                    this.RaiseDataMemberChanged("MatSuppText");
                }
            }
        }

        /// <summary>
        /// Returns ID boxed as an object, the Key-marked property. A freshly constructed row
        /// reports 0 until ID is set.
        /// </summary>
        public override object GetIdentity() {
            return this._iD;
        }
    }
}
#pragma warning restore 1591

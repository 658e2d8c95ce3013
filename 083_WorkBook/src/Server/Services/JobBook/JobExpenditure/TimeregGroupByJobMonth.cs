/*
 * Holds one row of per-job monthly totals: registered hours, sale and cost sums, and the month
 * they belong to. JobId is the Key-marked property and sets with a plain property-changed
 * notification. The other four properties raise data-member changing before validation and
 * data-member changed after the write. Every setter returns early when the new value equals the
 * current one. GetIdentity returns JobId.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    /// <summary>
    /// The 'TimeregGroupByJobMonth' rows of JobExpenditureHourDomainContext (this namespace's service), in no file of the client: written
    /// in the generated entity form with the columns of the server's TimeregGroupByJobMonth of the same namespace (095 JobBook/JobExpenditure/WorkBookJobExpenditureService.generated.cs;
    /// the key is the server's primary key column).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class TimeregGroupByJobMonth : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Before any setter runs, JobId is 0 and the four nullable fields are null.
        /// </summary>
        private int _jobId;
        private global::System.Nullable<global::System.DateTime> _regMonth;
        private global::System.Nullable<decimal> _regHrsSum;
        private global::System.Nullable<decimal> _saleSum;
        private global::System.Nullable<decimal> _costSum;

        public TimeregGroupByJobMonth() {
        }

        /// <summary>
        /// The serialized name of each member comes from its property name, so renaming a property
        /// changes what the serializer reads and writes for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // An equal value short-circuits before ValidateProperty, so setting the same key
                // twice neither validates nor notifies.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RegMonth {
            get {
                return this._regMonth;
            }
            set {
                // A nullable date comparison. Null to a date is a change, while a value differing
                // only in DateTime.Kind at the same ticks is treated as equal and not stored.
                if ((this._regMonth != value)) {
                    this.RaiseDataMemberChanging("RegMonth");
                    this.ValidateProperty("RegMonth", value);
                    this._regMonth = value;
                    this.RaiseDataMemberChanged("RegMonth");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RegHrsSum {
            get {
                return this._regHrsSum;
            }
            set {
                // With lifted decimal comparison, null to 0 raises both events, but 2.5m to 2.50m
                // raises none because decimal equality ignores scale.
                if ((this._regHrsSum != value)) {
                    this.RaiseDataMemberChanging("RegHrsSum");
                    this.ValidateProperty("RegHrsSum", value);
                    this._regHrsSum = value;
                    this.RaiseDataMemberChanged("RegHrsSum");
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
        public global::System.Nullable<decimal> CostSum {
            get {
                return this._costSum;
            }
            set {
                if ((this._costSum != value)) {
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobId, the same field the Key attribute marks. A new instance reports
        /// 0 until it is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
#pragma warning restore 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// Represents the TimeregApprovedUnbookedMonthListResult entity.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintenance")]
    public sealed partial class TimeregApprovedUnbookedMonthListResult : Entity {
        
        private DateTime? _fromDate;
        
        private int? _id;
        
        private string _monthTxt;
        
        private DateTime? _toDate;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnFromDateChanging(DateTime? value);
        partial void OnFromDateChanged();
        partial void OnIDChanging(int? value);
        partial void OnIDChanged();
        partial void OnMonthTxtChanging(string value);
        partial void OnMonthTxtChanged();
        partial void OnToDateChanging(DateTime? value);
        partial void OnToDateChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see
        /// cref="TimeregApprovedUnbookedMonthListResult"/> class.
        /// </summary>
        public TimeregApprovedUnbookedMonthListResult() {
            this.OnCreated();
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public DateTime? FromDate {
            get {
                return this._fromDate;
            }
            set {
                if ((this._fromDate != value)) {
                    this.OnFromDateChanging(value);
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int? ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public string MonthTxt {
            get {
                return this._monthTxt;
            }
            set {
                if ((this._monthTxt != value)) {
                    this.OnMonthTxtChanging(value);
                    this.RaiseDataMemberChanging("MonthTxt");
                    this.ValidateProperty("MonthTxt", value);
                    this._monthTxt = value;
                    this.RaiseDataMemberChanged("MonthTxt");
                    this.OnMonthTxtChanged();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="Generated code.")]
        [DataMember()]
        public DateTime? ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.OnToDateChanging(value);
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                    this.OnToDateChanged();
                }
            }
        }

        /// <summary>
        /// Returns the primary key value for this TimeregApprovedUnbookedMonthListResult.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Returns a string representation for this TimeregApprovedUnbookedMonthListResult.
        /// </summary>
        public override string ToString() {
            return this.MonthTxt;
        }
    }
}

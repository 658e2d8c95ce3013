namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'TimeregStatisticsEmpShare' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour" +
        "")]
    public sealed partial class TimeregStatisticsEmpShare : Entity {
        
        private int _empId;
        
        private string _empName;
        
        private int _jobId;
        
        private Nullable<decimal> _regHrsEmp;
        
        private Nullable<decimal> _regHrsShare;

        private Nullable<decimal> _regHrsTotal;
        
        private Nullable<decimal> _saleSumEmp;
        
        private Nullable<decimal> _saleSumShare;
        
        private Nullable<decimal> _saleSumTotal;
        
        public TimeregStatisticsEmpShare() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrsEmp' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrsEmp {
            get {
                return this._regHrsEmp;
            }
            set {
                Nullable<decimal> p1 = this._regHrsEmp;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("RegHrsEmp");
                    this.ValidateProperty("RegHrsEmp", value);
                    this._regHrsEmp = value;
                    this.RaiseDataMemberChanged("RegHrsEmp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrsShare' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrsShare {
            get {
                return this._regHrsShare;
            }
            set {
                Nullable<decimal> p1 = this._regHrsShare;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("RegHrsShare");
                    this.ValidateProperty("RegHrsShare", value);
                    this._regHrsShare = value;
                    this.RaiseDataMemberChanged("RegHrsShare");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrsTotal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrsTotal {
            get {
                return this._regHrsTotal;
            }
            set {
                Nullable<decimal> p1 = this._regHrsTotal;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("RegHrsTotal");
                    this.ValidateProperty("RegHrsTotal", value);
                    this._regHrsTotal = value;
                    this.RaiseDataMemberChanged("RegHrsTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleSumEmp' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> SaleSumEmp {
            get {
                return this._saleSumEmp;
            }
            set {
                Nullable<decimal> p1 = this._saleSumEmp;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("SaleSumEmp");
                    this.ValidateProperty("SaleSumEmp", value);
                    this._saleSumEmp = value;
                    this.RaiseDataMemberChanged("SaleSumEmp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleSumShare' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> SaleSumShare {
            get {
                return this._saleSumShare;
            }
            set {
                Nullable<decimal> p1 = this._saleSumShare;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("SaleSumShare");
                    this.ValidateProperty("SaleSumShare", value);
                    this._saleSumShare = value;
                    this.RaiseDataMemberChanged("SaleSumShare");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleSumTotal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> SaleSumTotal {
            get {
                return this._saleSumTotal;
            }
            set {
                Nullable<decimal> p1 = this._saleSumTotal;
                Nullable<decimal> p2 = value;
                if (((p1.GetValueOrDefault() != p2.GetValueOrDefault()) 
                            || (p1.HasValue != p2.HasValue))) {
                    this.RaiseDataMemberChanging("SaleSumTotal");
                    this.ValidateProperty("SaleSumTotal", value);
                    this._saleSumTotal = value;
                    this.RaiseDataMemberChanged("SaleSumTotal");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'TimeregStatisticsEmpShare' object.
        /// </summary>
        /// <returns>An object instance that represents the key of the current <see cref="WorkBook.Server.Services.JobBook.JobExpenditureHour.TimeregStatisticsEmpShare"/>.</returns>
        public override object GetIdentity() {
            return this._jobId;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnRegHrsEmpChanging(Nullable<decimal> value);
        partial void OnRegHrsEmpChanged();
        partial void OnRegHrsShareChanging(Nullable<decimal> value);
        partial void OnRegHrsShareChanged();
        partial void OnRegHrsTotalChanging(Nullable<decimal> value);
        partial void OnRegHrsTotalChanged();
        partial void OnSaleSumEmpChanging(Nullable<decimal> value);
        partial void OnSaleSumEmpChanged();
        partial void OnSaleSumShareChanging(Nullable<decimal> value);
        partial void OnSaleSumShareChanged();
        partial void OnSaleSumTotalChanging(Nullable<decimal> value);
        partial void OnSaleSumTotalChanged();
        #endregion
    }
}

/*
 * Holds one absence request that an administrator can approve, as a WCF RIA Services entity: the
 * absence type, the employee, the period, the hours, a comment and two approval text fields. Each
 * non-key setter skips unchanged values and otherwise raises the changing notice, validates,
 * stores, and raises the changed notice, so the base Entity tracks the edit. AbsenceRequestId is
 * the key and is returned by GetIdentity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    using global::System;
    using global::System.Runtime.Serialization;

    /// <summary>
    /// The namespace must match the server's data contract, because DataContractSerializer binds
    /// members by name and namespace.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Followup")]
    public sealed class GetAdminAbsenceRequestForApprovalResult : Entity
    {
        
        private Nullable<int> _absenceId;
        
        private string _absenceName;
        
        /// <summary>
        /// Backing store for the key; it is 0 until assigned, and GetIdentity returns it as is.
        /// </summary>
        private int _absenceRequestId;
        
        private string _comment;
        
        private Nullable<int> _empId;
        
        private string _empName;
        
        private Nullable<System.DateTime> _endDate;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private Nullable<decimal> _hrs;
        
        private Nullable<System.DateTime> _startDate;

        /// <summary>
        /// Unlike the key, the members of this class carry no StringLength, Required,
        /// ConcurrencyCheck or RoundtripOriginal attributes, so no length or required rule from
        /// this class applies when ValidateProperty runs.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> AbsenceId
        {
            get
            {
                return this._absenceId;
            }
            set
            {
                if ((this._absenceId != value))
                {
                    this.RaiseDataMemberChanging("AbsenceId");
                    this.ValidateProperty("AbsenceId", value);
                    this._absenceId = value;
                    this.RaiseDataMemberChanged("AbsenceId");
                }
            }
        }

        [DataMemberAttribute()]
        public string AbsenceName
        {
            get
            {
                return this._absenceName;
            }
            set
            {
                if ((this._absenceName != value))
                {
                    this.RaiseDataMemberChanging("AbsenceName");
                    this.ValidateProperty("AbsenceName", value);
                    this._absenceName = value;
                    this.RaiseDataMemberChanged("AbsenceName");
                }
            }
        }

        /// <summary>
        /// Key and Editable(false, AllowInitialValue=true) let the id be given once and then keep
        /// it read-only. RoundtripOriginal sends its loaded value back with updates.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AbsenceRequestId
        {
            get
            {
                return this._absenceRequestId;
            }
            set
            {
                if ((this._absenceRequestId != value))
                {
                    // Only RaisePropertyChanged follows the assignment. The key bypasses the
                    // data-member changing and changed pair that every other setter here raises.
                    this.ValidateProperty("AbsenceRequestId", value);
                    this._absenceRequestId = value;
                    this.RaisePropertyChanged("AbsenceRequestId");
                }
            }
        }

        [DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        [DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime comparison ignores Kind, so the same instant given with another Kind is
                // treated as unchanged.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        [DataMemberAttribute()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }

        [DataMemberAttribute()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality is numeric, so 8.0 and 8.00 are equal. Writing 8.00 over 8.0
                // raises nothing, and the field keeps the old scale.
                if ((this._hrs != value))
                {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key. Unsaved instances still at 0 share that identity.
        /// </summary>
        public override object GetIdentity() {
            return _absenceRequestId;
        }
    }
}

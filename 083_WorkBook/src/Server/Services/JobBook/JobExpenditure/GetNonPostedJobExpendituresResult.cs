/*
 * Holds one row of the non-posted job expenditures result on the client side of a WCF RIA Services
 * DomainContext, as an Entity the context can track. Besides the job members, the row carries
 * seven pairs of an int colour and a nullable date, one pair each for Expense, Mat, Mileage, Resv,
 * Subsistance, Time and Vend. Every non-key setter runs the same sequence: skip if the value is
 * unchanged, raise the changing notification, validate, store, then raise the changed
 * notification. ID is the key, and GetIdentity returns that same field, so identity lookups
 * compare rows by ID.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    ///This class represents an entity, and is used by the DomainContext.
    ///</summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class GetNonPostedJobExpendituresResult : Entity
    {
        
        /// <summary>
        /// _afslutningsDato is the only non-nullable DateTime here, so a new instance holds
        /// DateTime.MinValue until a value is assigned, while each of the *MinDate fields starts as
        /// null.
        /// </summary>
        private System.DateTime _afslutningsDato;
        
        /// <summary>
        /// Colour fields are plain ints that start at 0; nothing in this class limits their range.
        /// </summary>
        private int _expenseColor;
        
        /// <summary>
        /// Nullable date fields keep "no date" (null) apart from any real date, including
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _expenseMinDate;
        
        /// <summary>
        /// _id is nullable, so a row can exist without a key; in that case GetIdentity returns a
        /// null reference, because boxing an empty Nullable&lt;long&gt; gives null.
        /// </summary>
        private System.Nullable<long> _id;
        
        private int _jobAnsvarID;
        
        private int _jobID;
        
        private string _jobNavn;
        
        private string _jobResponsible;
        
        private int _jobStatusID;
        
        private int _matColor;
        
        private System.Nullable<System.DateTime> _matMinDate;
        
        private int _mileageColor;
        
        private System.Nullable<System.DateTime> _mileageMinDate;
        
        private int _resvColor;

        private System.Nullable<System.DateTime> _resvMinDate;
        
        private int _subsistanceColor;
        
        private System.Nullable<System.DateTime> _subsistanceMinDate;
        
        private int _timeColor;
        
        private System.Nullable<System.DateTime> _timeMinDate;
        
        private int _vendColor;
        
        private System.Nullable<System.DateTime> _vendInvMinDate;
        
        #region Extensibility Method Definitions
        
        #endregion
        
        
        /// <summary>
        /// Leaves every field at its language default: 0 for ints, null for strings and nullables,
        /// DateTime.MinValue for the one plain date.
        /// </summary>
        public GetNonPostedJobExpendituresResult()
        {
        }
        
        [DataMember()]
        public System.DateTime AfslutningsDato
        {
            get
            {
                return this._afslutningsDato;
            }
            set
            {
                // The equality guard turns a repeat assignment of the current value into a no-op:
                // no notifications, no validation and no change tracking run.
                if ((this._afslutningsDato != value))
                {
                    // Changing is raised before the field is written, so the entity can record the
                    // member's state while the old value is still in place.
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    // Validation sees the incoming value while the old value is still stored in
                    // the field.
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    // Changed is raised only after the field holds the new value, so handlers that
                    // read the property get the new value.
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        [DataMember()]
        public int ExpenseColor
        {
            get
            {
                return this._expenseColor;
            }
            set
            {
                if ((this._expenseColor != value))
                {
                    this.RaiseDataMemberChanging("ExpenseColor");
                    this.ValidateProperty("ExpenseColor", value);
                    this._expenseColor = value;
                    this.RaiseDataMemberChanged("ExpenseColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> ExpenseMinDate
        {
            get
            {
                return this._expenseMinDate;
            }
            set
            {
                // The != on Nullable<DateTime> is lifted: null against a date counts as a change,
                // two nulls count as equal, and two dates compare by value, so assigning null over
                // null raises nothing.
                if ((this._expenseMinDate != value))
                {
                    this.RaiseDataMemberChanging("ExpenseMinDate");
                    this.ValidateProperty("ExpenseMinDate", value);
                    this._expenseMinDate = value;
                    this.RaiseDataMemberChanged("ExpenseMinDate");
                }
            }
        }
        
        /// <summary>
        /// ID is the entity key. Editable(false, AllowInitialValue=true) allows a value to be given
        /// while the entity is first set up but not edited afterwards, and RoundtripOriginal sends
        /// the original value back along with changes.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public System.Nullable<long> ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, the key setter raises no data-member changing or
                // changed notification; it validates, stores and then raises only a plain
                // property-changed notification.
                if ((this._id != value))
                {
                    // This is where the attributes on ID, including Editable, are applied to the
                    // incoming value.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        public int JobAnsvarID
        {
            get
            {
                return this._jobAnsvarID;
            }
            set
            {
                // Same guard, changing, validate, store, changed order as AfslutningsDato; new
                // members should keep it, since the notifications assume the field changes between
                // them.
                if ((this._jobAnsvarID != value))
                {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        [DataMember()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMember()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // still counts as unchanged, while null and an empty string count as different.
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        public string JobResponsible
        {
            get
            {
                return this._jobResponsible;
            }
            set
            {
                if ((this._jobResponsible != value))
                {
                    this.RaiseDataMemberChanging("JobResponsible");
                    this.ValidateProperty("JobResponsible", value);
                    this._jobResponsible = value;
                    this.RaiseDataMemberChanged("JobResponsible");
                }
            }
        }
        
        [DataMember()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        public int MatColor
        {
            get
            {
                return this._matColor;
            }
            set
            {
                if ((this._matColor != value))
                {
                    this.RaiseDataMemberChanging("MatColor");
                    this.ValidateProperty("MatColor", value);
                    this._matColor = value;
                    this.RaiseDataMemberChanged("MatColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> MatMinDate
        {
            get
            {
                return this._matMinDate;
            }
            set
            {
                // With two dates, the guard compares the full DateTime value, so a value that
                // differs only in its time of day still counts as a change.
                if ((this._matMinDate != value))
                {
                    this.RaiseDataMemberChanging("MatMinDate");
                    this.ValidateProperty("MatMinDate", value);
                    this._matMinDate = value;
                    this.RaiseDataMemberChanged("MatMinDate");
                }
            }
        }
        
        [DataMember()]
        public int MileageColor
        {
            get
            {
                return this._mileageColor;
            }
            set
            {
                if ((this._mileageColor != value))
                {
                    this.RaiseDataMemberChanging("MileageColor");
                    this.ValidateProperty("MileageColor", value);
                    this._mileageColor = value;
                    this.RaiseDataMemberChanged("MileageColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> MileageMinDate
        {
            get
            {
                return this._mileageMinDate;
            }
            set
            {
                // Each MinDate setter is independent of its colour setter: assigning one member of
                // a pair raises notifications only for that member.
                if ((this._mileageMinDate != value))
                {
                    this.RaiseDataMemberChanging("MileageMinDate");
                    this.ValidateProperty("MileageMinDate", value);
                    this._mileageMinDate = value;
                    this.RaiseDataMemberChanged("MileageMinDate");
                }
            }
        }
        
        [DataMember()]
        public int ResvColor
        {
            get
            {
                return this._resvColor;
            }
            set
            {
                if ((this._resvColor != value))
                {
                    this.RaiseDataMemberChanging("ResvColor");
                    this.ValidateProperty("ResvColor", value);
                    this._resvColor = value;
                    this.RaiseDataMemberChanged("ResvColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> ResvMinDate
        {
            get
            {
                return this._resvMinDate;
            }
            set
            {
                if ((this._resvMinDate != value))
                {
                    this.RaiseDataMemberChanging("ResvMinDate");
                    this.ValidateProperty("ResvMinDate", value);
                    this._resvMinDate = value;
                    this.RaiseDataMemberChanged("ResvMinDate");
                }
            }
        }
        
        [DataMember()]
        public int SubsistanceColor
        {
            get
            {
                return this._subsistanceColor;
            }
            set
            {
                if ((this._subsistanceColor != value))
                {
                    this.RaiseDataMemberChanging("SubsistanceColor");
                    this.ValidateProperty("SubsistanceColor", value);
                    this._subsistanceColor = value;
                    this.RaiseDataMemberChanged("SubsistanceColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> SubsistanceMinDate
        {
            get
            {
                return this._subsistanceMinDate;
            }
            set
            {
                if ((this._subsistanceMinDate != value))
                {
                    this.RaiseDataMemberChanging("SubsistanceMinDate");
                    this.ValidateProperty("SubsistanceMinDate", value);
                    this._subsistanceMinDate = value;
                    this.RaiseDataMemberChanged("SubsistanceMinDate");
                }
            }
        }
        
        [DataMember()]
        public int TimeColor
        {
            get
            {
                return this._timeColor;
            }
            set
            {
                // Assigning 0 over a default instance's 0 is skipped by the guard, so no
                // notification is raised for it.
                if ((this._timeColor != value))
                {
                    this.RaiseDataMemberChanging("TimeColor");
                    this.ValidateProperty("TimeColor", value);
                    this._timeColor = value;
                    this.RaiseDataMemberChanged("TimeColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> TimeMinDate
        {
            get
            {
                return this._timeMinDate;
            }
            set
            {
                if ((this._timeMinDate != value))
                {
                    this.RaiseDataMemberChanging("TimeMinDate");
                    this.ValidateProperty("TimeMinDate", value);
                    this._timeMinDate = value;
                    this.RaiseDataMemberChanged("TimeMinDate");
                }
            }
        }
        
        [DataMember()]
        public int VendColor
        {
            get
            {
                return this._vendColor;
            }
            set
            {
                if ((this._vendColor != value))
                {
                    this.RaiseDataMemberChanging("VendColor");
                    this.ValidateProperty("VendColor", value);
                    this._vendColor = value;
                    this.RaiseDataMemberChanged("VendColor");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> VendInvMinDate
        {
            get
            {
                return this._vendInvMinDate;
            }
            set
            {
                // Unlike the other date members, this one has Inv in its name; since DataMember
                // sets no Name, the serialized member name is the property name, so renaming it
                // changes the contract.
                if ((this._vendInvMinDate != value))
                {
                    this.RaiseDataMemberChanging("VendInvMinDate");
                    this.ValidateProperty("VendInvMinDate", value);
                    this._vendInvMinDate = value;
                    this.RaiseDataMemberChanged("VendInvMinDate");
                }
            }
        }
               
        /// <summary>
        /// Returns the key as a boxed object for identity lookups, for example a boxed long 42 when
        /// ID is 42, or null when ID is unset. It reads the field directly, so nothing is raised.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}

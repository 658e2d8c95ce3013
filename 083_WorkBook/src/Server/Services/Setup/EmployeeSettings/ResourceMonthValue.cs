/*
 * Defines a client-side RIA Services entity with int fields ResourceId, YearNo, ValueType and
 * CurrencyId, an approval date and status, twelve nullable decimals M1 to M12, a non-nullable
 * decimal Total and the generated key RecordId. Every setter except the key's skips an unchanged
 * value. Otherwise it raises the changing notice, validates, stores the field and raises the
 * changed notice, so the base Entity's tracking and validation see each edit in that order. Every
 * data member is roundtripped with its original value, and all but Total are also marked for
 * concurrency checks on update.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ResourceMonthValue' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class ResourceMonthValue : Entity
    {

        /// <summary>
        /// Sets nothing, so a new instance starts at field defaults: RecordId and the int fields
        /// are 0, ApprovalDate and M1 to M12 are null, and Total is 0 until assigned.
        /// </summary>
        public ResourceMonthValue()
        {
        }

        /// <summary>
        /// ApprovalDate is a nullable DateTime. Like the other nullable members, its setter
        /// compares through object.Equals on boxed values, where null against null counts as equal
        /// and raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ApprovalDate
        {
            get
            {
                return this._approvalDate;
            }
            set
            {
                System.Nullable<System.DateTime> oldValue = this._approvalDate;
                System.Nullable<System.DateTime> newValue = value;
                // Traced cases: null to null returns true and skips everything, while null to a
                // date or a date to null returns false and runs the full change sequence below.
                if ((object.Equals(oldValue, newValue) != true))
                {
                    // Raised before the field changes so the base Entity can do its pre-change
                    // tracking, such as keeping the original value that RoundtripOriginal sends
                    // back, while the old value is still in place.
                    this.RaiseDataMemberChanging("ApprovalDate");
                    // Validation checks the incoming value before the store, so the field is
                    // written only after ValidateProperty returns.
                    this.ValidateProperty("ApprovalDate", value);
                    this._approvalDate = value;
                    // Raised last so that change tracking and listeners see the value already
                    // stored in the field.
                    this.RaiseDataMemberChanged("ApprovalDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _approvalDate;

        /// <summary>
        /// Plain int compared with !=, so assigning the value it already holds, for example 2 over
        /// 2, raises no notices and leaves the entity untouched.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        private int _approvalStatus;

        /// <summary>
        /// CurrencyId has no validation attribute declared here, so 0, its default, is accepted
        /// like any other int.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        private int _currencyId;

        /// <summary>
        /// M1 to M12 are twelve independent nullable decimals with the same setter. None of them is
        /// summed into Total in this class, so Total changes only when it is assigned directly.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M1
        {
            get
            {
                return this._m1;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m1;
                System.Nullable<decimal> newValue = value;
                // Decimal equality ignores trailing zeros: with 5.0 stored, assigning 5.00 makes
                // Equals return true, so nothing is raised and the field keeps 5.0.
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M1");
                    this.ValidateProperty("M1", value);
                    this._m1 = value;
                    this.RaiseDataMemberChanged("M1");
                }
            }
        }
        private System.Nullable<decimal> _m1;

        /// <summary>
        /// Members appear in name order, so M10 to M12 sit between M1 and M2 rather than after M9.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M10
        {
            get
            {
                return this._m10;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m10;
                System.Nullable<decimal> newValue = value;
                // Clearing a value: with 3.5 stored, assigning null makes Equals return false, so
                // the notices fire and the field becomes null.
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M10");
                    this.ValidateProperty("M10", value);
                    this._m10 = value;
                    this.RaiseDataMemberChanged("M10");
                }
            }
        }
        private System.Nullable<decimal> _m10;

        /// <summary>
        /// As a ConcurrencyCheck member, its roundtripped original is among the values used to
        /// detect a conflicting update.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M11
        {
            get
            {
                return this._m11;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m11;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M11");
                    this.ValidateProperty("M11", value);
                    this._m11 = value;
                    this.RaiseDataMemberChanged("M11");
                }
            }
        }
        private System.Nullable<decimal> _m11;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M12
        {
            get
            {
                return this._m12;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m12;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M12");
                    this.ValidateProperty("M12", value);
                    this._m12 = value;
                    this.RaiseDataMemberChanged("M12");
                }
            }
        }
        private System.Nullable<decimal> _m12;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M2
        {
            get
            {
                return this._m2;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m2;
                System.Nullable<decimal> newValue = value;
                // A change from 1.25 to 2 makes Equals return false and runs the sequence once.
                // Assigning 2 again afterwards raises nothing.
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M2");
                    this.ValidateProperty("M2", value);
                    this._m2 = value;
                    this.RaiseDataMemberChanged("M2");
                }
            }
        }
        private System.Nullable<decimal> _m2;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M3
        {
            get
            {
                return this._m3;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m3;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M3");
                    this.ValidateProperty("M3", value);
                    this._m3 = value;
                    this.RaiseDataMemberChanged("M3");
                }
            }
        }
        private System.Nullable<decimal> _m3;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M4
        {
            get
            {
                return this._m4;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m4;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M4");
                    this.ValidateProperty("M4", value);
                    this._m4 = value;
                    this.RaiseDataMemberChanged("M4");
                }
            }
        }
        private System.Nullable<decimal> _m4;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M5
        {
            get
            {
                return this._m5;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m5;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M5");
                    this.ValidateProperty("M5", value);
                    this._m5 = value;
                    this.RaiseDataMemberChanged("M5");
                }
            }
        }
        private System.Nullable<decimal> _m5;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M6
        {
            get
            {
                return this._m6;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m6;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M6");
                    this.ValidateProperty("M6", value);
                    this._m6 = value;
                    this.RaiseDataMemberChanged("M6");
                }
            }
        }
        private System.Nullable<decimal> _m6;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M7
        {
            get
            {
                return this._m7;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m7;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M7");
                    this.ValidateProperty("M7", value);
                    this._m7 = value;
                    this.RaiseDataMemberChanged("M7");
                }
            }
        }
        private System.Nullable<decimal> _m7;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M8
        {
            get
            {
                return this._m8;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m8;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M8");
                    this.ValidateProperty("M8", value);
                    this._m8 = value;
                    this.RaiseDataMemberChanged("M8");
                }
            }
        }
        private System.Nullable<decimal> _m8;

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> M9
        {
            get
            {
                return this._m9;
            }
            set
            {
                System.Nullable<decimal> oldValue = this._m9;
                System.Nullable<decimal> newValue = value;
                if ((object.Equals(oldValue, newValue) != true))
                {
                    this.RaiseDataMemberChanging("M9");
                    this.ValidateProperty("M9", value);
                    this._m9 = value;
                    this.RaiseDataMemberChanged("M9");
                }
            }
        }
        private System.Nullable<decimal> _m9;

        /// <summary>
        /// Database-generated identity key. Editable(false, AllowInitialValue=true) permits an
        /// initial value but otherwise marks the member non-editable, and GetIdentity returns this
        /// value.
        /// </summary>
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Unlike the other setters, it skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged. It validates, stores and raises only PropertyChanged, so
                // writing the key, for example from 0 to a generated identity, does not go through
                // the data-member change notices.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        private int _recordId;

        /// <summary>
        /// Plain int marked ConcurrencyCheck. No association is declared for it in this class, so
        /// it is stored as a value and not linked to another entity here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        private int _resourceId;

        /// <summary>
        /// The only data member without ConcurrencyCheck, so it is roundtripped with its original
        /// value but is not among the values checked for conflicts. As a non-nullable decimal, it
        /// reads 0, never null, when unset.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal Total
        {
            get
            {
                return this._total;
            }
            set
            {
                // On a new instance, assigning 0 raises nothing, because the field already
                // defaults to 0.
                if ((this._total != value))
                {
                    this.RaiseDataMemberChanging("Total");
                    this.ValidateProperty("Total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("Total");
                }
            }
        }
        private decimal _total;

        /// <summary>
        /// Plain int with no attribute limiting its range here, so any int reaches the field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ValueType
        {
            get
            {
                return this._valueType;
            }
            set
            {
                if ((this._valueType != value))
                {
                    this.RaiseDataMemberChanging("ValueType");
                    this.ValidateProperty("ValueType", value);
                    this._valueType = value;
                    this.RaiseDataMemberChanged("ValueType");
                }
            }
        }
        private int _valueType;

        /// <summary>
        /// Plain int without a range attribute, so 0 (the default) or a negative number passes the
        /// setter the same as any other int.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int YearNo
        {
            get
            {
                return this._yearNo;
            }
            set
            {
                if ((this._yearNo != value))
                {
                    this.RaiseDataMemberChanging("YearNo");
                    this.ValidateProperty("YearNo", value);
                    this._yearNo = value;
                    this.RaiseDataMemberChanged("YearNo");
                }
            }
        }
        private int _yearNo;

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns RecordId boxed as object, so two unsaved instances that both still hold 0
            // report the same identity until their keys are assigned.
            return this._recordId;
        }
    }
}

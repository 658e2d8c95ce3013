namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Windows;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'ArpAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup")]
    public sealed partial class ArpAccount : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();


        #endregion

        /// <summary>
        /// Runs OnCreated last, so any partial setup sees the entity with every field at its type
        /// default: strings null, numbers 0, bools false and nullables empty.
        /// </summary>
        public ArpAccount()
        {
            // Code placed in OnCreated that assigns properties goes through the full setters
            // below, so it raises change events and runs validation like any later edit.
            this.OnCreated();
        }

        #region AccContact

        /// <summary>
        /// This property's value is obtained from the 'AccContact' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.StringLength(255)]
        public string AccContact
        {
            get
            {
                return this._accContact;
            }
            set
            {
                // The guard skips the whole sequence when the value is unchanged, so setting the
                // same contact again raises no events and does not mark the entity modified.
                // String comparison here is by value, so an equal but separate string instance is
                // also skipped.
                if ((this._accContact != value))
                {
                    // The partial hook runs first, before tracking or validation. An exception
                    // thrown here stops the assignment with the old value and tracking state left
                    // as they were.
                    this.OnAccContactChanging(value);
                    // Must come before the field is written: the entity records the current value
                    // as the original here, and that original is what RoundtripOriginal and
                    // ConcurrencyCheck send back to the server on update.
                    this.RaiseDataMemberChanging("AccContact");
                    // Validation runs against the incoming value before it is stored. The
                    // StringLength(255) limit is checked here, so a longer value is rejected
                    // before it reaches the field.
                    this.ValidateProperty("AccContact", value);
                    // Assigned only after the changing notification and validation, so listeners
                    // and validators see the old value still in place.
                    this._accContact = value;
                    // Raised after the write so bindings and change tracking read the new value;
                    // swapping this with the assignment would publish the stale value.
                    this.RaiseDataMemberChanged("AccContact");
                    // The after-change hook runs last, once the value is stored and announced.
                    this.OnAccContactChanged();
                }
            }
        }
        private string _accContact;

        /// <summary>
        /// Called during an assignment to the <see cref="AccContact"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="AccContact"/>.
        /// </param>
        partial void OnAccContactChanging(string value);

        /// <summary>
        /// Called after the <see cref="AccContact"/> property has been changed.
        /// </summary>
        partial void OnAccContactChanged();

        #endregion


        #region AccContactTel

        /// <summary>
        /// This property's value is obtained from the 'AccContactTel' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.StringLength(255)]
        public string AccContactTel
        {
            get
            {
                return this._accContactTel;
            }
            set
            {
                if ((this._accContactTel != value))
                {
                    this.OnAccContactTelChanging(value);
                    this.RaiseDataMemberChanging("AccContactTel");
                    this.ValidateProperty("AccContactTel", value);
                    this._accContactTel = value;
                    this.RaiseDataMemberChanged("AccContactTel");
                    this.OnAccContactTelChanged();
                }
            }
        }
        private string _accContactTel;

        /// <summary>
        /// Called during an assignment to the <see cref="AccContactTel"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="AccContactTel"/>.
        /// </param>
        partial void OnAccContactTelChanging(string value);

        /// <summary>
        /// Called after the <see cref="AccContactTel"/> property has been changed.
        /// </summary>
        partial void OnAccContactTelChanged();

        #endregion


        #region AccrualOfInterestYearPercent

        /// <summary>
        /// This property's value is obtained from the 'AccrualOfInterestYearPercent' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<decimal> AccrualOfInterestYearPercent
        {
            get
            {
                return this._accrualOfInterestYearPercent;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and skips the
                // update, while null against any number, including 0, counts as a change.
                if ((this._accrualOfInterestYearPercent != value))
                {
                    this.OnAccrualOfInterestYearPercentChanging(value);
                    this.RaiseDataMemberChanging("AccrualOfInterestYearPercent");
                    this.ValidateProperty("AccrualOfInterestYearPercent", value);
                    // No range is enforced on this percentage. Any decimal, including negative
                    // ones, passes validation because the property carries no range attribute.
                    this._accrualOfInterestYearPercent = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestYearPercent");
                    this.OnAccrualOfInterestYearPercentChanged();
                }
            }
        }
        private Nullable<decimal> _accrualOfInterestYearPercent;

        /// <summary>
        /// Called during an assignment to the <see cref="AccrualOfInterestYearPercent"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="AccrualOfInterestYearPercent"/>.
        /// </param>
        partial void OnAccrualOfInterestYearPercentChanging(Nullable<decimal> value);

        /// <summary>
        /// Called after the <see cref="AccrualOfInterestYearPercent"/> property has been changed.
        /// </summary>
        partial void OnAccrualOfInterestYearPercentChanged();

        #endregion


        #region Address1

        /// <summary>
        /// This property's value is obtained from the 'Address1' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.StringLength(255)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                if ((this._address1 != value))
                {
                    this.OnAddress1Changing(value);
                    this.RaiseDataMemberChanging("Address1");
                    this.ValidateProperty("Address1", value);
                    this._address1 = value;
                    this.RaiseDataMemberChanged("Address1");
                    this.OnAddress1Changed();
                }
            }
        }
        private string _address1;

        /// <summary>
        /// Called during an assignment to the <see cref="Address1"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="Address1"/>.
        /// </param>
        partial void OnAddress1Changing(string value);

        /// <summary>
        /// Called after the <see cref="Address1"/> property has been changed.
        /// </summary>
        partial void OnAddress1Changed();

        #endregion


        #region Address2

        /// <summary>
        /// This property's value is obtained from the 'Address2' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.StringLength(255)]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                if ((this._address2 != value))
                {
                    this.OnAddress2Changing(value);
                    this.RaiseDataMemberChanging("Address2");
                    this.ValidateProperty("Address2", value);
                    this._address2 = value;
                    this.RaiseDataMemberChanged("Address2");
                    this.OnAddress2Changed();
                }
            }
        }
        private string _address2;

        /// <summary>
        /// Called during an assignment to the <see cref="Address2"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="Address2"/>.
        /// </param>
        partial void OnAddress2Changing(string value);

        /// <summary>
        /// Called after the <see cref="Address2"/> property has been changed.
        /// </summary>
        partial void OnAddress2Changed();

        #endregion


        #region Address3

        /// <summary>
        /// This property's value is obtained from the 'Address3' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DataAnnotations.StringLength(255)]
        public string Address3
        {
            get
            {
                return this._address3;
            }
            set
            {
                if ((this._address3 != value))
                {
                    this.OnAddress3Changing(value);
                    this.RaiseDataMemberChanging("Address3");
                    this.ValidateProperty("Address3", value);
                    this._address3 = value;
                    this.RaiseDataMemberChanged("Address3");
                    this.OnAddress3Changed();
                }
            }
        }
        private string _address3;

        /// <summary>
        /// Called during an assignment to the <see cref="Address3"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="Address3"/>.
        /// </param>
        partial void OnAddress3Changing(string value);

        /// <summary>
        /// Called after the <see cref="Address3"/> property has been changed.
        /// </summary>
        partial void OnAddress3Changed();

        #endregion


        #region AllowCombinedPayment

        /// <summary>
        /// This property's value is obtained from the 'AllowCombinedPayment' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // For bool fields only a real flip between true and false passes this guard.
                if ((this._allowCombinedPayment != value))
                {
                    this.OnAllowCombinedPaymentChanging(value);
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                    this.OnAllowCombinedPaymentChanged();
                }
            }
        }
        private bool _allowCombinedPayment;

        /// <summary>
        /// Called during an assignment to the <see cref="AllowCombinedPayment"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="AllowCombinedPayment"/>.
        /// </param>
        partial void OnAllowCombinedPaymentChanging(bool value);

        /// <summary>
        /// Called after the <see cref="AllowCombinedPayment"/> property has been changed.
        /// </summary>
        partial void OnAllowCombinedPaymentChanged();

        #endregion


        #region ArpAccGrpId

        /// <summary>
        /// This property's value is obtained from the 'ArpAccGrpId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                // A group id of null and a group id of 0 are different values here; clearing the
                // field to null from 0 is tracked as a change.
                if ((this._arpAccGrpId != value))
                {
                    this.OnArpAccGrpIdChanging(value);
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                    this.OnArpAccGrpIdChanged();
                }
            }
        }
        private Nullable<int> _arpAccGrpId;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpAccGrpId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpAccGrpId"/>.
        /// </param>
        partial void OnArpAccGrpIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="ArpAccGrpId"/> property has been changed.
        /// </summary>
        partial void OnArpAccGrpIdChanged();

        #endregion


        #region ArpAccId

        /// <summary>
        /// This property's value is obtained from the 'ArpAccId' data field.
        /// </summary>
        [DataMember()]
        [Key()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // The key setter follows a shorter sequence than the others: there is no
                // RaiseDataMemberChanging, so the previous key is not recorded as an original
                // value the way the other fields are.
                if ((this._arpAccId != value))
                {
                    // Editable(false, AllowInitialValue=true) lets the key be set on a new entity,
                    // while later edits are rejected by the validation step below.
                    this.OnArpAccIdChanging(value);
                    // Validation runs the Editable rule, so once the entity holds an identity a
                    // new key value fails here and the field keeps its old value.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Plain RaisePropertyChanged only notifies bindings. The identity value is
                    // filled in by the server, DatabaseGenerated(Identity), and is not treated as
                    // a user edit.
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        private int _arpAccId;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpAccId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpAccId"/>.
        /// </param>
        partial void OnArpAccIdChanging(int value);

        /// <summary>
        /// Called after the <see cref="ArpAccId"/> property has been changed.
        /// </summary>
        partial void OnArpAccIdChanged();

        #endregion


        #region ArpAccName

        /// <summary>
        /// This property's value is obtained from the 'ArpAccName' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // ArpAccName is Required, so null, empty or whitespace-only names fail the
                // validation step and are not stored.
                if ((this._arpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Required and the 255-character limit are both checked here. A rejected name
                    // leaves the previous name in place and raises no changed event.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        private string _arpAccName;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpAccName"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpAccName"/>.
        /// </param>
        partial void OnArpAccNameChanging(string value);

        /// <summary>
        /// Called after the <see cref="ArpAccName"/> property has been changed.
        /// </summary>
        partial void OnArpAccNameChanged();

        #endregion


        #region ArpAccNo

        /// <summary>
        /// This property's value is obtained from the 'ArpAccNo' data field.
        /// It is a required field, meaning that it cannot be set to null or contain only whitespace.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [Required()]
        [StringLength(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                // ArpAccNo is Required with a 50-character limit. A 51-character number is
                // rejected at validation, and so is a null or blank one.
                if ((this._arpAccNo != value))
                {
                    this.OnArpAccNoChanging(value);
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        private string _arpAccNo;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpAccNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpAccNo"/>.
        /// </param>
        partial void OnArpAccNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="ArpAccNo"/> property has been changed.
        /// </summary>
        partial void OnArpAccNoChanged();

        #endregion


        #region ArpAccType

        /// <summary>
        /// This property's value is obtained from the 'ArpAccType' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public int ArpAccType
        {
            get
            {
                return this._arpAccType;
            }
            set
            {
                // ArpAccType is a plain int, so it can never be null; a new entity starts at 0
                // until it is set.
                if ((this._arpAccType != value))
                {
                    this.OnArpAccTypeChanging(value);
                    this.RaiseDataMemberChanging("ArpAccType");
                    this.ValidateProperty("ArpAccType", value);
                    this._arpAccType = value;
                    this.RaiseDataMemberChanged("ArpAccType");
                    this.OnArpAccTypeChanged();
                }
            }
        }
        private int _arpAccType;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpAccType"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpAccType"/>.
        /// </param>
        partial void OnArpAccTypeChanging(int value);

        /// <summary>
        /// Called after the <see cref="ArpAccType"/> property has been changed.
        /// </summary>
        partial void OnArpAccTypeChanged();

        #endregion


        #region ArpGrpId

        /// <summary>
        /// This property's value is obtained from the 'ArpGrpId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                if ((this._arpGrpId != value))
                {
                    this.OnArpGrpIdChanging(value);
                    this.RaiseDataMemberChanging("ArpGrpId");
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaiseDataMemberChanged("ArpGrpId");
                    this.OnArpGrpIdChanged();
                }
            }
        }
        private Nullable<int> _arpGrpId;

        /// <summary>
        /// Called during an assignment to the <see cref="ArpGrpId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ArpGrpId"/>.
        /// </param>
        partial void OnArpGrpIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="ArpGrpId"/> property has been changed.
        /// </summary>
        partial void OnArpGrpIdChanged();

        #endregion


        #region BankAccNo

        /// <summary>
        /// This property's value is obtained from the 'BankAccNo' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                if ((this._bankAccNo != value))
                {
                    this.OnBankAccNoChanging(value);
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                    this.OnBankAccNoChanged();
                }
            }
        }
        private string _bankAccNo;

        /// <summary>
        /// Called during an assignment to the <see cref="BankAccNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="BankAccNo"/>.
        /// </param>
        partial void OnBankAccNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="BankAccNo"/> property has been changed.
        /// </summary>
        partial void OnBankAccNoChanged();

        #endregion


        #region BankId

        /// <summary>
        /// This property's value is obtained from the 'BankId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                if ((this._bankId != value))
                {
                    this.OnBankIdChanging(value);
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                    this.OnBankIdChanged();
                }
            }
        }
        private Nullable<int> _bankId;

        /// <summary>
        /// Called during an assignment to the <see cref="BankId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="BankId"/>.
        /// </param>
        partial void OnBankIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="BankId"/> property has been changed.
        /// </summary>
        partial void OnBankIdChanged();

        #endregion


        #region BankRegNo

        /// <summary>
        /// This property's value is obtained from the 'BankRegNo' data field.
        /// It has a mapped maximum length of '20' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // The bank registration number has a tighter limit than the other bank fields: 20
                // characters.
                if ((this._bankRegNo != value))
                {
                    this.OnBankRegNoChanging(value);
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                    this.OnBankRegNoChanged();
                }
            }
        }
        private string _bankRegNo;

        /// <summary>
        /// Called during an assignment to the <see cref="BankRegNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="BankRegNo"/>.
        /// </param>
        partial void OnBankRegNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="BankRegNo"/> property has been changed.
        /// </summary>
        partial void OnBankRegNoChanged();

        #endregion


        #region City

        /// <summary>
        /// This property's value is obtained from the 'City' data field.
        /// It has a mapped maximum length of '200' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(200)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                    this.OnCityChanged();
                }
            }
        }
        private string _city;

        /// <summary>
        /// Called during an assignment to the <see cref="City"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="City"/>.
        /// </param>
        partial void OnCityChanging(string value);

        /// <summary>
        /// Called after the <see cref="City"/> property has been changed.
        /// </summary>
        partial void OnCityChanged();

        #endregion


        #region CompId

        /// <summary>
        /// This property's value is obtained from the 'CompId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId is a non-nullable int and starts at 0 on a new entity; nothing here
                // enforces a non-zero company.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private int _compId;

        /// <summary>
        /// Called during an assignment to the <see cref="CompId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CompId"/>.
        /// </param>
        partial void OnCompIdChanging(int value);

        /// <summary>
        /// Called after the <see cref="CompId"/> property has been changed.
        /// </summary>
        partial void OnCompIdChanged();

        #endregion


        #region ConvCode

        /// <summary>
        /// This property's value is obtained from the 'ConvCode' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> ConvCode
        {
            get
            {
                return this._convCode;
            }
            set
            {
                if ((this._convCode != value))
                {
                    this.OnConvCodeChanging(value);
                    this.RaiseDataMemberChanging("ConvCode");
                    this.ValidateProperty("ConvCode", value);
                    this._convCode = value;
                    this.RaiseDataMemberChanged("ConvCode");
                    this.OnConvCodeChanged();
                }
            }
        }
        private Nullable<int> _convCode;

        /// <summary>
        /// Called during an assignment to the <see cref="ConvCode"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ConvCode"/>.
        /// </param>
        partial void OnConvCodeChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="ConvCode"/> property has been changed.
        /// </summary>
        partial void OnConvCodeChanged();

        #endregion


        #region CountryCountyId

        /// <summary>
        /// This property's value is obtained from the 'CountryCountyId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.OnCountryCountyIdChanging(value);
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                    this.OnCountryCountyIdChanged();
                }
            }
        }
        private Nullable<int> _countryCountyId;

        /// <summary>
        /// Called during an assignment to the <see cref="CountryCountyId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CountryCountyId"/>.
        /// </param>
        partial void OnCountryCountyIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CountryCountyId"/> property has been changed.
        /// </summary>
        partial void OnCountryCountyIdChanged();

        #endregion


        #region CountryId

        /// <summary>
        /// This property's value is obtained from the 'CountryId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        private Nullable<int> _countryId;

        /// <summary>
        /// Called during an assignment to the <see cref="CountryId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CountryId"/>.
        /// </param>
        partial void OnCountryIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CountryId"/> property has been changed.
        /// </summary>
        partial void OnCountryIdChanged();

        #endregion


        #region CountryStateId

        /// <summary>
        /// This property's value is obtained from the 'CountryStateId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.OnCountryStateIdChanging(value);
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                    this.OnCountryStateIdChanged();
                }
            }
        }
        private Nullable<int> _countryStateId;

        /// <summary>
        /// Called during an assignment to the <see cref="CountryStateId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CountryStateId"/>.
        /// </param>
        partial void OnCountryStateIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CountryStateId"/> property has been changed.
        /// </summary>
        partial void OnCountryStateIdChanged();

        #endregion


        #region CrAId

        /// <summary>
        /// This property's value is obtained from the 'CrAId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrAId
        {
            get
            {
                return this._crAId;
            }
            set
            {
                if ((this._crAId != value))
                {
                    this.OnCrAIdChanging(value);
                    this.RaiseDataMemberChanging("CrAId");
                    this.ValidateProperty("CrAId", value);
                    this._crAId = value;
                    this.RaiseDataMemberChanged("CrAId");
                    this.OnCrAIdChanged();
                }
            }
        }
        private Nullable<int> _crAId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrAId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrAId"/>.
        /// </param>
        partial void OnCrAIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrAId"/> property has been changed.
        /// </summary>
        partial void OnCrAIdChanged();

        #endregion


        #region CrIsEmployee

        /// <summary>
        /// This property's value is obtained from the 'CrIsEmployee' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool CrIsEmployee
        {
            get
            {
                return this._crIsEmployee;
            }
            set
            {
                if ((this._crIsEmployee != value))
                {
                    this.OnCrIsEmployeeChanging(value);
                    this.RaiseDataMemberChanging("CrIsEmployee");
                    this.ValidateProperty("CrIsEmployee", value);
                    this._crIsEmployee = value;
                    this.RaiseDataMemberChanged("CrIsEmployee");
                    this.OnCrIsEmployeeChanged();
                }
            }
        }
        private bool _crIsEmployee;

        /// <summary>
        /// Called during an assignment to the <see cref="CrIsEmployee"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrIsEmployee"/>.
        /// </param>
        partial void OnCrIsEmployeeChanging(bool value);

        /// <summary>
        /// Called after the <see cref="CrIsEmployee"/> property has been changed.
        /// </summary>
        partial void OnCrIsEmployeeChanged();

        #endregion


        #region CrOffAccAuto

        /// <summary>
        /// This property's value is obtained from the 'CrOffAccAuto' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool CrOffAccAuto
        {
            get
            {
                return this._crOffAccAuto;
            }
            set
            {
                if ((this._crOffAccAuto != value))
                {
                    this.OnCrOffAccAutoChanging(value);
                    this.RaiseDataMemberChanging("CrOffAccAuto");
                    this.ValidateProperty("CrOffAccAuto", value);
                    this._crOffAccAuto = value;
                    this.RaiseDataMemberChanged("CrOffAccAuto");
                    this.OnCrOffAccAutoChanged();
                }
            }
        }
        private bool _crOffAccAuto;

        /// <summary>
        /// Called during an assignment to the <see cref="CrOffAccAuto"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrOffAccAuto"/>.
        /// </param>
        partial void OnCrOffAccAutoChanging(bool value);

        /// <summary>
        /// Called after the <see cref="CrOffAccAuto"/> property has been changed.
        /// </summary>
        partial void OnCrOffAccAutoChanged();

        #endregion


        #region CrOffAccId

        /// <summary>
        /// This property's value is obtained from the 'CrOffAccId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrOffAccId
        {
            get
            {
                return this._crOffAccId;
            }
            set
            {
                if ((this._crOffAccId != value))
                {
                    this.OnCrOffAccIdChanging(value);
                    this.RaiseDataMemberChanging("CrOffAccId");
                    this.ValidateProperty("CrOffAccId", value);
                    this._crOffAccId = value;
                    this.RaiseDataMemberChanged("CrOffAccId");
                    this.OnCrOffAccIdChanged();
                }
            }
        }
        private Nullable<int> _crOffAccId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrOffAccId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrOffAccId"/>.
        /// </param>
        partial void OnCrOffAccIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrOffAccId"/> property has been changed.
        /// </summary>
        partial void OnCrOffAccIdChanged();

        #endregion


        #region CrPayCodeDefinition

        /// <summary>
        /// This property's value is obtained from the 'CrPayCodeDefinition' data field.
        /// It has a mapped maximum length of '30' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(30)]
        public string CrPayCodeDefinition
        {
            get
            {
                return this._crPayCodeDefinition;
            }
            set
            {
                // The pay code definition is capped at 30 characters, tighter than the other code
                // fields.
                if ((this._crPayCodeDefinition != value))
                {
                    this.OnCrPayCodeDefinitionChanging(value);
                    this.RaiseDataMemberChanging("CrPayCodeDefinition");
                    this.ValidateProperty("CrPayCodeDefinition", value);
                    this._crPayCodeDefinition = value;
                    this.RaiseDataMemberChanged("CrPayCodeDefinition");
                    this.OnCrPayCodeDefinitionChanged();
                }
            }
        }
        private string _crPayCodeDefinition;

        /// <summary>
        /// Called during an assignment to the <see cref="CrPayCodeDefinition"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrPayCodeDefinition"/>.
        /// </param>
        partial void OnCrPayCodeDefinitionChanging(string value);

        /// <summary>
        /// Called after the <see cref="CrPayCodeDefinition"/> property has been changed.
        /// </summary>
        partial void OnCrPayCodeDefinitionChanged();

        #endregion


        #region CrPayCreditorNum

        /// <summary>
        /// This property's value is obtained from the 'CrPayCreditorNum' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string CrPayCreditorNum
        {
            get
            {
                return this._crPayCreditorNum;
            }
            set
            {
                if ((this._crPayCreditorNum != value))
                {
                    this.OnCrPayCreditorNumChanging(value);
                    this.RaiseDataMemberChanging("CrPayCreditorNum");
                    this.ValidateProperty("CrPayCreditorNum", value);
                    this._crPayCreditorNum = value;
                    this.RaiseDataMemberChanged("CrPayCreditorNum");
                    this.OnCrPayCreditorNumChanged();
                }
            }
        }
        private string _crPayCreditorNum;

        /// <summary>
        /// Called during an assignment to the <see cref="CrPayCreditorNum"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrPayCreditorNum"/>.
        /// </param>
        partial void OnCrPayCreditorNumChanging(string value);

        /// <summary>
        /// Called after the <see cref="CrPayCreditorNum"/> property has been changed.
        /// </summary>
        partial void OnCrPayCreditorNumChanged();

        #endregion


        #region CrPayMethodId

        /// <summary>
        /// This property's value is obtained from the 'CrPayMethodId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrPayMethodId
        {
            get
            {
                return this._crPayMethodId;
            }
            set
            {
                if ((this._crPayMethodId != value))
                {
                    this.OnCrPayMethodIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayMethodId");
                    this.ValidateProperty("CrPayMethodId", value);
                    this._crPayMethodId = value;
                    this.RaiseDataMemberChanged("CrPayMethodId");
                    this.OnCrPayMethodIdChanged();
                }
            }
        }
        private Nullable<int> _crPayMethodId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrPayMethodId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrPayMethodId"/>.
        /// </param>
        partial void OnCrPayMethodIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrPayMethodId"/> property has been changed.
        /// </summary>
        partial void OnCrPayMethodIdChanged();

        #endregion


        #region CrPayModeId

        /// <summary>
        /// This property's value is obtained from the 'CrPayModeId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrPayModeId
        {
            get
            {
                return this._crPayModeId;
            }
            set
            {
                if ((this._crPayModeId != value))
                {
                    this.OnCrPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayModeId");
                    this.ValidateProperty("CrPayModeId", value);
                    this._crPayModeId = value;
                    this.RaiseDataMemberChanged("CrPayModeId");
                    this.OnCrPayModeIdChanged();
                }
            }
        }
        private Nullable<int> _crPayModeId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrPayModeId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrPayModeId"/>.
        /// </param>
        partial void OnCrPayModeIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrPayModeId"/> property has been changed.
        /// </summary>
        partial void OnCrPayModeIdChanged();

        #endregion


        #region CrPayTermId

        /// <summary>
        /// This property's value is obtained from the 'CrPayTermId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrPayTermId
        {
            get
            {
                return this._crPayTermId;
            }
            set
            {
                if ((this._crPayTermId != value))
                {
                    this.OnCrPayTermIdChanging(value);
                    this.RaiseDataMemberChanging("CrPayTermId");
                    this.ValidateProperty("CrPayTermId", value);
                    this._crPayTermId = value;
                    this.RaiseDataMemberChanged("CrPayTermId");
                    this.OnCrPayTermIdChanged();
                }
            }
        }
        private Nullable<int> _crPayTermId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrPayTermId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrPayTermId"/>.
        /// </param>
        partial void OnCrPayTermIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrPayTermId"/> property has been changed.
        /// </summary>
        partial void OnCrPayTermIdChanged();

        #endregion


        #region CrVatId

        /// <summary>
        /// This property's value is obtained from the 'CrVatId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CrVatId
        {
            get
            {
                return this._crVatId;
            }
            set
            {
                if ((this._crVatId != value))
                {
                    this.OnCrVatIdChanging(value);
                    this.RaiseDataMemberChanging("CrVatId");
                    this.ValidateProperty("CrVatId", value);
                    this._crVatId = value;
                    this.RaiseDataMemberChanged("CrVatId");
                    this.OnCrVatIdChanged();
                }
            }
        }
        private Nullable<int> _crVatId;

        /// <summary>
        /// Called during an assignment to the <see cref="CrVatId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CrVatId"/>.
        /// </param>
        partial void OnCrVatIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CrVatId"/> property has been changed.
        /// </summary>
        partial void OnCrVatIdChanged();

        #endregion


        #region CurrencyID

        /// <summary>
        /// This property's value is obtained from the 'CurrencyID' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        private Nullable<int> _currencyID;

        /// <summary>
        /// Called during an assignment to the <see cref="CurrencyID"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="CurrencyID"/>.
        /// </param>
        partial void OnCurrencyIDChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="CurrencyID"/> property has been changed.
        /// </summary>
        partial void OnCurrencyIDChanged();

        #endregion


        #region DbPayModeId

        /// <summary>
        /// This property's value is obtained from the 'DbPayModeId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> DbPayModeId
        {
            get
            {
                return this._dbPayModeId;
            }
            set
            {
                if ((this._dbPayModeId != value))
                {
                    this.OnDbPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                    this.OnDbPayModeIdChanged();
                }
            }
        }
        private Nullable<int> _dbPayModeId;

        /// <summary>
        /// Called during an assignment to the <see cref="DbPayModeId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="DbPayModeId"/>.
        /// </param>
        partial void OnDbPayModeIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="DbPayModeId"/> property has been changed.
        /// </summary>
        partial void OnDbPayModeIdChanged();

        #endregion


        #region DbPayTermId

        /// <summary>
        /// This property's value is obtained from the 'DbPayTermId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> DbPayTermId
        {
            get
            {
                return this._dbPayTermId;
            }
            set
            {
                if ((this._dbPayTermId != value))
                {
                    this.OnDbPayTermIdChanging(value);
                    this.RaiseDataMemberChanging("DbPayTermId");
                    this.ValidateProperty("DbPayTermId", value);
                    this._dbPayTermId = value;
                    this.RaiseDataMemberChanged("DbPayTermId");
                    this.OnDbPayTermIdChanged();
                }
            }
        }
        private Nullable<int> _dbPayTermId;

        /// <summary>
        /// Called during an assignment to the <see cref="DbPayTermId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="DbPayTermId"/>.
        /// </param>
        partial void OnDbPayTermIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="DbPayTermId"/> property has been changed.
        /// </summary>
        partial void OnDbPayTermIdChanged();

        #endregion


        #region DbVatId

        /// <summary>
        /// This property's value is obtained from the 'DbVatId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> DbVatId
        {
            get
            {
                return this._dbVatId;
            }
            set
            {
                if ((this._dbVatId != value))
                {
                    this.OnDbVatIdChanging(value);
                    this.RaiseDataMemberChanging("DbVatId");
                    this.ValidateProperty("DbVatId", value);
                    this._dbVatId = value;
                    this.RaiseDataMemberChanged("DbVatId");
                    this.OnDbVatIdChanged();
                }
            }
        }
        private Nullable<int> _dbVatId;

        /// <summary>
        /// Called during an assignment to the <see cref="DbVatId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="DbVatId"/>.
        /// </param>
        partial void OnDbVatIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="DbVatId"/> property has been changed.
        /// </summary>
        partial void OnDbVatIdChanged();

        #endregion


        #region EAN

        /// <summary>
        /// This property's value is obtained from the 'EAN' data field.
        /// It has a mapped maximum length of '13' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(13)]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                // EAN is limited to 13 characters by length only. Content and check digits are not
                // validated here, so any 13-character string is accepted.
                if ((this._ean != value))
                {
                    this.OnEANChanging(value);
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                    this.OnEANChanged();
                }
            }
        }
        private string _ean;

        /// <summary>
        /// Called during an assignment to the <see cref="EAN"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="EAN"/>.
        /// </param>
        partial void OnEANChanging(string value);

        /// <summary>
        /// Called after the <see cref="EAN"/> property has been changed.
        /// </summary>
        partial void OnEANChanged();

        #endregion


        #region Email

        /// <summary>
        /// This property's value is obtained from the 'Email' data field.
        /// It has a mapped maximum length of '250' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(250)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        private string _email;

        /// <summary>
        /// Called during an assignment to the <see cref="Email"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="Email"/>.
        /// </param>
        partial void OnEmailChanging(string value);

        /// <summary>
        /// Called after the <see cref="Email"/> property has been changed.
        /// </summary>
        partial void OnEmailChanged();

        #endregion


        #region HrsCostPrice

        /// <summary>
        /// This property's value is obtained from the 'HrsCostPrice' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<decimal> HrsCostPrice
        {
            get
            {
                return this._hrsCostPrice;
            }
            set
            {
                if ((this._hrsCostPrice != value))
                {
                    this.OnHrsCostPriceChanging(value);
                    this.RaiseDataMemberChanging("HrsCostPrice");
                    this.ValidateProperty("HrsCostPrice", value);
                    this._hrsCostPrice = value;
                    this.RaiseDataMemberChanged("HrsCostPrice");
                    this.OnHrsCostPriceChanged();
                }
            }
        }
        private Nullable<decimal> _hrsCostPrice;

        /// <summary>
        /// Called during an assignment to the <see cref="HrsCostPrice"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="HrsCostPrice"/>.
        /// </param>
        partial void OnHrsCostPriceChanging(Nullable<decimal> value);

        /// <summary>
        /// Called after the <see cref="HrsCostPrice"/> property has been changed.
        /// </summary>
        partial void OnHrsCostPriceChanged();

        #endregion


        #region IbanNo

        /// <summary>
        /// This property's value is obtained from the 'IbanNo' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                // Only length is checked for the IBAN: up to 50 characters, with no format rule,
                // so any string within the limit passes.
                if ((this._ibanNo != value))
                {
                    this.OnIbanNoChanging(value);
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                    this.OnIbanNoChanged();
                }
            }
        }
        private string _ibanNo;

        /// <summary>
        /// Called during an assignment to the <see cref="IbanNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="IbanNo"/>.
        /// </param>
        partial void OnIbanNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="IbanNo"/> property has been changed.
        /// </summary>
        partial void OnIbanNoChanged();

        #endregion


        #region InvoiceDeliveryType

        /// <summary>
        /// This property's value is obtained from the 'InvoiceDeliveryType' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> InvoiceDeliveryType
        {
            get
            {
                return this._invoiceDeliveryType;
            }
            set
            {
                if ((this._invoiceDeliveryType != value))
                {
                    this.OnInvoiceDeliveryTypeChanging(value);
                    this.RaiseDataMemberChanging("InvoiceDeliveryType");
                    this.ValidateProperty("InvoiceDeliveryType", value);
                    this._invoiceDeliveryType = value;
                    this.RaiseDataMemberChanged("InvoiceDeliveryType");
                    this.OnInvoiceDeliveryTypeChanged();
                }
            }
        }
        private Nullable<int> _invoiceDeliveryType;

        /// <summary>
        /// Called during an assignment to the <see cref="InvoiceDeliveryType"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="InvoiceDeliveryType"/>.
        /// </param>
        partial void OnInvoiceDeliveryTypeChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="InvoiceDeliveryType"/> property has been changed.
        /// </summary>
        partial void OnInvoiceDeliveryTypeChanged();

        #endregion


        #region IsBlocked

        /// <summary>
        /// This property's value is obtained from the 'IsBlocked' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        private bool _isBlocked;

        /// <summary>
        /// Called during an assignment to the <see cref="IsBlocked"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="IsBlocked"/>.
        /// </param>
        partial void OnIsBlockedChanging(bool value);

        /// <summary>
        /// Called after the <see cref="IsBlocked"/> property has been changed.
        /// </summary>
        partial void OnIsBlockedChanged();

        #endregion


        #region IsInternal

        /// <summary>
        /// This property's value is obtained from the 'IsInternal' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool IsInternal
        {
            get
            {
                return this._isInternal;
            }
            set
            {
                if ((this._isInternal != value))
                {
                    this.OnIsInternalChanging(value);
                    this.RaiseDataMemberChanging("IsInternal");
                    this.ValidateProperty("IsInternal", value);
                    this._isInternal = value;
                    this.RaiseDataMemberChanged("IsInternal");
                    this.OnIsInternalChanged();
                }
            }
        }
        private bool _isInternal;

        /// <summary>
        /// Called during an assignment to the <see cref="IsInternal"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="IsInternal"/>.
        /// </param>
        partial void OnIsInternalChanging(bool value);

        /// <summary>
        /// Called after the <see cref="IsInternal"/> property has been changed.
        /// </summary>
        partial void OnIsInternalChanged();

        #endregion


        #region IsMiscAcc

        /// <summary>
        /// This property's value is obtained from the 'IsMiscAcc' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool IsMiscAcc
        {
            get
            {
                return this._isMiscAcc;
            }
            set
            {
                if ((this._isMiscAcc != value))
                {
                    this.OnIsMiscAccChanging(value);
                    this.RaiseDataMemberChanging("IsMiscAcc");
                    this.ValidateProperty("IsMiscAcc", value);
                    this._isMiscAcc = value;
                    this.RaiseDataMemberChanged("IsMiscAcc");
                    this.OnIsMiscAccChanged();
                }
            }
        }
        private bool _isMiscAcc;

        /// <summary>
        /// Called during an assignment to the <see cref="IsMiscAcc"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="IsMiscAcc"/>.
        /// </param>
        partial void OnIsMiscAccChanging(bool value);

        /// <summary>
        /// Called after the <see cref="IsMiscAcc"/> property has been changed.
        /// </summary>
        partial void OnIsMiscAccChanged();

        #endregion


        #region LastExportDate

        /// <summary>
        /// This property's value is obtained from the 'LastExportDate' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<System.DateTime> LastExportDate
        {
            get
            {
                return this._lastExportDate;
            }
            set
            {
                // Nullable DateTime comparison treats two equal dates as unchanged and null
                // against any date as a change.
                if ((this._lastExportDate != value))
                {
                    this.OnLastExportDateChanging(value);
                    this.RaiseDataMemberChanging("LastExportDate");
                    this.ValidateProperty("LastExportDate", value);
                    this._lastExportDate = value;
                    this.RaiseDataMemberChanged("LastExportDate");
                    this.OnLastExportDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _lastExportDate;

        /// <summary>
        /// Called during an assignment to the <see cref="LastExportDate"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="LastExportDate"/>.
        /// </param>
        partial void OnLastExportDateChanging(Nullable<System.DateTime> value);

        /// <summary>
        /// Called after the <see cref="LastExportDate"/> property has been changed.
        /// </summary>
        partial void OnLastExportDateChanged();

        #endregion


        #region LCID

        /// <summary>
        /// This property's value is obtained from the 'LCID' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        private Nullable<int> _lcid;

        /// <summary>
        /// Called during an assignment to the <see cref="LCID"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="LCID"/>.
        /// </param>
        partial void OnLCIDChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="LCID"/> property has been changed.
        /// </summary>
        partial void OnLCIDChanged();

        #endregion


        #region MainTel

        /// <summary>
        /// This property's value is obtained from the 'MainTel' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(255)]
        public string MainTel
        {
            get
            {
                return this._mainTel;
            }
            set
            {
                if ((this._mainTel != value))
                {
                    this.OnMainTelChanging(value);
                    this.RaiseDataMemberChanging("MainTel");
                    this.ValidateProperty("MainTel", value);
                    this._mainTel = value;
                    this.RaiseDataMemberChanged("MainTel");
                    this.OnMainTelChanged();
                }
            }
        }
        private string _mainTel;

        /// <summary>
        /// Called during an assignment to the <see cref="MainTel"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="MainTel"/>.
        /// </param>
        partial void OnMainTelChanging(string value);

        /// <summary>
        /// Called after the <see cref="MainTel"/> property has been changed.
        /// </summary>
        partial void OnMainTelChanged();

        #endregion


        #region OurAccountNo

        /// <summary>
        /// This property's value is obtained from the 'OurAccountNo' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string OurAccountNo
        {
            get
            {
                return this._ourAccountNo;
            }
            set
            {
                if ((this._ourAccountNo != value))
                {
                    this.OnOurAccountNoChanging(value);
                    this.RaiseDataMemberChanging("OurAccountNo");
                    this.ValidateProperty("OurAccountNo", value);
                    this._ourAccountNo = value;
                    this.RaiseDataMemberChanged("OurAccountNo");
                    this.OnOurAccountNoChanged();
                }
            }
        }
        private string _ourAccountNo;

        /// <summary>
        /// Called during an assignment to the <see cref="OurAccountNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="OurAccountNo"/>.
        /// </param>
        partial void OnOurAccountNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="OurAccountNo"/> property has been changed.
        /// </summary>
        partial void OnOurAccountNoChanged();

        #endregion


        #region OurNumAtAcc

        /// <summary>
        /// This property's value is obtained from the 'OurNumAtAcc' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string OurNumAtAcc
        {
            get
            {
                return this._ourNumAtAcc;
            }
            set
            {
                if ((this._ourNumAtAcc != value))
                {
                    this.OnOurNumAtAccChanging(value);
                    this.RaiseDataMemberChanging("OurNumAtAcc");
                    this.ValidateProperty("OurNumAtAcc", value);
                    this._ourNumAtAcc = value;
                    this.RaiseDataMemberChanged("OurNumAtAcc");
                    this.OnOurNumAtAccChanged();
                }
            }
        }
        private string _ourNumAtAcc;

        /// <summary>
        /// Called during an assignment to the <see cref="OurNumAtAcc"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="OurNumAtAcc"/>.
        /// </param>
        partial void OnOurNumAtAccChanging(string value);

        /// <summary>
        /// Called after the <see cref="OurNumAtAcc"/> property has been changed.
        /// </summary>
        partial void OnOurNumAtAccChanged();

        #endregion


        #region PayCrNoteMethodId

        /// <summary>
        /// This property's value is obtained from the 'PayCrNoteMethodId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> PayCrNoteMethodId
        {
            get
            {
                return this._payCrNoteMethodId;
            }
            set
            {
                if ((this._payCrNoteMethodId != value))
                {
                    this.OnPayCrNoteMethodIdChanging(value);
                    this.RaiseDataMemberChanging("PayCrNoteMethodId");
                    this.ValidateProperty("PayCrNoteMethodId", value);
                    this._payCrNoteMethodId = value;
                    this.RaiseDataMemberChanged("PayCrNoteMethodId");
                    this.OnPayCrNoteMethodIdChanged();
                }
            }
        }
        private Nullable<int> _payCrNoteMethodId;

        /// <summary>
        /// Called during an assignment to the <see cref="PayCrNoteMethodId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayCrNoteMethodId"/>.
        /// </param>
        partial void OnPayCrNoteMethodIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="PayCrNoteMethodId"/> property has been changed.
        /// </summary>
        partial void OnPayCrNoteMethodIdChanged();

        #endregion


        #region PayGroupId

        /// <summary>
        /// This property's value is obtained from the 'PayGroupId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> PayGroupId
        {
            get
            {
                return this._payGroupId;
            }
            set
            {
                if ((this._payGroupId != value))
                {
                    this.OnPayGroupIdChanging(value);
                    this.RaiseDataMemberChanging("PayGroupId");
                    this.ValidateProperty("PayGroupId", value);
                    this._payGroupId = value;
                    this.RaiseDataMemberChanged("PayGroupId");
                    this.OnPayGroupIdChanged();
                }
            }
        }
        private Nullable<int> _payGroupId;

        /// <summary>
        /// Called during an assignment to the <see cref="PayGroupId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayGroupId"/>.
        /// </param>
        partial void OnPayGroupIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="PayGroupId"/> property has been changed.
        /// </summary>
        partial void OnPayGroupIdChanged();

        #endregion


        #region PaymentCardIdentificationNumberSetup

        /// <summary>
        /// This property's value is obtained from the 'PaymentCardIdentificationNumberSetup' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> PaymentCardIdentificationNumberSetup
        {
            get
            {
                return this._paymentCardIdentificationNumberSetup;
            }
            set
            {
                if ((this._paymentCardIdentificationNumberSetup != value))
                {
                    this.OnPaymentCardIdentificationNumberSetupChanging(value);
                    this.RaiseDataMemberChanging("PaymentCardIdentificationNumberSetup");
                    this.ValidateProperty("PaymentCardIdentificationNumberSetup", value);
                    this._paymentCardIdentificationNumberSetup = value;
                    this.RaiseDataMemberChanged("PaymentCardIdentificationNumberSetup");
                    this.OnPaymentCardIdentificationNumberSetupChanged();
                }
            }
        }
        private Nullable<int> _paymentCardIdentificationNumberSetup;

        /// <summary>
        /// Called during an assignment to the <see cref="PaymentCardIdentificationNumberSetup"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PaymentCardIdentificationNumberSetup"/>.
        /// </param>
        partial void OnPaymentCardIdentificationNumberSetupChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="PaymentCardIdentificationNumberSetup"/> property has been changed.
        /// </summary>
        partial void OnPaymentCardIdentificationNumberSetupChanged();

        #endregion


        #region PayPropDisabled

        /// <summary>
        /// This property's value is obtained from the 'PayPropDisabled' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool PayPropDisabled
        {
            get
            {
                return this._payPropDisabled;
            }
            set
            {
                if ((this._payPropDisabled != value))
                {
                    this.OnPayPropDisabledChanging(value);
                    this.RaiseDataMemberChanging("PayPropDisabled");
                    this.ValidateProperty("PayPropDisabled", value);
                    this._payPropDisabled = value;
                    this.RaiseDataMemberChanged("PayPropDisabled");
                    this.OnPayPropDisabledChanged();
                }
            }
        }
        private bool _payPropDisabled;

        /// <summary>
        /// Called during an assignment to the <see cref="PayPropDisabled"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayPropDisabled"/>.
        /// </param>
        partial void OnPayPropDisabledChanging(bool value);

        /// <summary>
        /// Called after the <see cref="PayPropDisabled"/> property has been changed.
        /// </summary>
        partial void OnPayPropDisabledChanged();

        #endregion


        #region PayPropOmitCreditNote

        /// <summary>
        /// This property's value is obtained from the 'PayPropOmitCreditNote' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool PayPropOmitCreditNote
        {
            get
            {
                return this._payPropOmitCreditNote;
            }
            set
            {
                if ((this._payPropOmitCreditNote != value))
                {
                    this.OnPayPropOmitCreditNoteChanging(value);
                    this.RaiseDataMemberChanging("PayPropOmitCreditNote");
                    this.ValidateProperty("PayPropOmitCreditNote", value);
                    this._payPropOmitCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropOmitCreditNote");
                    this.OnPayPropOmitCreditNoteChanged();
                }
            }
        }
        private bool _payPropOmitCreditNote;

        /// <summary>
        /// Called during an assignment to the <see cref="PayPropOmitCreditNote"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayPropOmitCreditNote"/>.
        /// </param>
        partial void OnPayPropOmitCreditNoteChanging(bool value);

        /// <summary>
        /// Called after the <see cref="PayPropOmitCreditNote"/> property has been changed.
        /// </summary>
        partial void OnPayPropOmitCreditNoteChanged();

        #endregion


        #region PayPropSkipAllIfCreditNote

        /// <summary>
        /// This property's value is obtained from the 'PayPropSkipAllIfCreditNote' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool PayPropSkipAllIfCreditNote
        {
            get
            {
                return this._payPropSkipAllIfCreditNote;
            }
            set
            {
                if ((this._payPropSkipAllIfCreditNote != value))
                {
                    this.OnPayPropSkipAllIfCreditNoteChanging(value);
                    this.RaiseDataMemberChanging("PayPropSkipAllIfCreditNote");
                    this.ValidateProperty("PayPropSkipAllIfCreditNote", value);
                    this._payPropSkipAllIfCreditNote = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfCreditNote");
                    this.OnPayPropSkipAllIfCreditNoteChanged();
                }
            }
        }
        private bool _payPropSkipAllIfCreditNote;

        /// <summary>
        /// Called during an assignment to the <see cref="PayPropSkipAllIfCreditNote"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayPropSkipAllIfCreditNote"/>.
        /// </param>
        partial void OnPayPropSkipAllIfCreditNoteChanging(bool value);

        /// <summary>
        /// Called after the <see cref="PayPropSkipAllIfCreditNote"/> property has been changed.
        /// </summary>
        partial void OnPayPropSkipAllIfCreditNoteChanged();

        #endregion


        #region PayPropSkipAllIfDebitAmount

        /// <summary>
        /// This property's value is obtained from the 'PayPropSkipAllIfDebitAmount' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool PayPropSkipAllIfDebitAmount
        {
            get
            {
                return this._payPropSkipAllIfDebitAmount;
            }
            set
            {
                if ((this._payPropSkipAllIfDebitAmount != value))
                {
                    this.OnPayPropSkipAllIfDebitAmountChanging(value);
                    this.RaiseDataMemberChanging("PayPropSkipAllIfDebitAmount");
                    this.ValidateProperty("PayPropSkipAllIfDebitAmount", value);
                    this._payPropSkipAllIfDebitAmount = value;
                    this.RaiseDataMemberChanged("PayPropSkipAllIfDebitAmount");
                    this.OnPayPropSkipAllIfDebitAmountChanged();
                }
            }
        }
        private bool _payPropSkipAllIfDebitAmount;

        /// <summary>
        /// Called during an assignment to the <see cref="PayPropSkipAllIfDebitAmount"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PayPropSkipAllIfDebitAmount"/>.
        /// </param>
        partial void OnPayPropSkipAllIfDebitAmountChanging(bool value);

        /// <summary>
        /// Called after the <see cref="PayPropSkipAllIfDebitAmount"/> property has been changed.
        /// </summary>
        partial void OnPayPropSkipAllIfDebitAmountChanged();

        #endregion


        #region PrimerySupplyType

        /// <summary>
        /// This property's value is obtained from the 'PrimerySupplyType' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> PrimerySupplyType
        {
            get
            {
                return this._primerySupplyType;
            }
            set
            {
                if ((this._primerySupplyType != value))
                {
                    this.OnPrimerySupplyTypeChanging(value);
                    this.RaiseDataMemberChanging("PrimerySupplyType");
                    this.ValidateProperty("PrimerySupplyType", value);
                    this._primerySupplyType = value;
                    this.RaiseDataMemberChanged("PrimerySupplyType");
                    this.OnPrimerySupplyTypeChanged();
                }
            }
        }
        private Nullable<int> _primerySupplyType;

        /// <summary>
        /// Called during an assignment to the <see cref="PrimerySupplyType"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PrimerySupplyType"/>.
        /// </param>
        partial void OnPrimerySupplyTypeChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="PrimerySupplyType"/> property has been changed.
        /// </summary>
        partial void OnPrimerySupplyTypeChanged();

        #endregion


        #region PrintStatement

        /// <summary>
        /// This property's value is obtained from the 'PrintStatement' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool PrintStatement
        {
            get
            {
                return this._printStatement;
            }
            set
            {
                if ((this._printStatement != value))
                {
                    this.OnPrintStatementChanging(value);
                    this.RaiseDataMemberChanging("PrintStatement");
                    this.ValidateProperty("PrintStatement", value);
                    this._printStatement = value;
                    this.RaiseDataMemberChanged("PrintStatement");
                    this.OnPrintStatementChanged();
                }
            }
        }
        private bool _printStatement;

        /// <summary>
        /// Called during an assignment to the <see cref="PrintStatement"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PrintStatement"/>.
        /// </param>
        partial void OnPrintStatementChanging(bool value);

        /// <summary>
        /// Called after the <see cref="PrintStatement"/> property has been changed.
        /// </summary>
        partial void OnPrintStatementChanged();

        #endregion


        #region PublicRegNo

        /// <summary>
        /// This property's value is obtained from the 'PublicRegNo' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string PublicRegNo
        {
            get
            {
                return this._publicRegNo;
            }
            set
            {
                if ((this._publicRegNo != value))
                {
                    this.OnPublicRegNoChanging(value);
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                    this.OnPublicRegNoChanged();
                }
            }
        }
        private string _publicRegNo;

        /// <summary>
        /// Called during an assignment to the <see cref="PublicRegNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="PublicRegNo"/>.
        /// </param>
        partial void OnPublicRegNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="PublicRegNo"/> property has been changed.
        /// </summary>
        partial void OnPublicRegNoChanged();

        #endregion


        #region RemId

        /// <summary>
        /// This property's value is obtained from the 'RemId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> RemId
        {
            get
            {
                return this._remId;
            }
            set
            {
                if ((this._remId != value))
                {
                    this.OnRemIdChanging(value);
                    this.RaiseDataMemberChanging("RemId");
                    this.ValidateProperty("RemId", value);
                    this._remId = value;
                    this.RaiseDataMemberChanged("RemId");
                    this.OnRemIdChanged();
                }
            }
        }
        private Nullable<int> _remId;

        /// <summary>
        /// Called during an assignment to the <see cref="RemId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="RemId"/>.
        /// </param>
        partial void OnRemIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="RemId"/> property has been changed.
        /// </summary>
        partial void OnRemIdChanged();

        #endregion


        #region ReminderChargeAmount

        /// <summary>
        /// This property's value is obtained from the 'ReminderChargeAmount' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<decimal> ReminderChargeAmount
        {
            get
            {
                return this._reminderChargeAmount;
            }
            set
            {
                if ((this._reminderChargeAmount != value))
                {
                    this.OnReminderChargeAmountChanging(value);
                    this.RaiseDataMemberChanging("ReminderChargeAmount");
                    this.ValidateProperty("ReminderChargeAmount", value);
                    this._reminderChargeAmount = value;
                    this.RaiseDataMemberChanged("ReminderChargeAmount");
                    this.OnReminderChargeAmountChanged();
                }
            }
        }
        private Nullable<decimal> _reminderChargeAmount;

        /// <summary>
        /// Called during an assignment to the <see cref="ReminderChargeAmount"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ReminderChargeAmount"/>.
        /// </param>
        partial void OnReminderChargeAmountChanging(Nullable<decimal> value);

        /// <summary>
        /// Called after the <see cref="ReminderChargeAmount"/> property has been changed.
        /// </summary>
        partial void OnReminderChargeAmountChanged();

        #endregion


        #region RespEmpId

        /// <summary>
        /// This property's value is obtained from the 'RespEmpId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId != value))
                {
                    this.OnRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                    this.OnRespEmpIdChanged();
                }
            }
        }
        private Nullable<int> _respEmpId;

        /// <summary>
        /// Called during an assignment to the <see cref="RespEmpId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="RespEmpId"/>.
        /// </param>
        partial void OnRespEmpIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="RespEmpId"/> property has been changed.
        /// </summary>
        partial void OnRespEmpIdChanged();

        #endregion


        #region SalesTaxCodeId

        /// <summary>
        /// This property's value is obtained from the 'SalesTaxCodeId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> SalesTaxCodeId
        {
            get
            {
                return this._salesTaxCodeId;
            }
            set
            {
                if ((this._salesTaxCodeId != value))
                {
                    this.OnSalesTaxCodeIdChanging(value);
                    this.RaiseDataMemberChanging("SalesTaxCodeId");
                    this.ValidateProperty("SalesTaxCodeId", value);
                    this._salesTaxCodeId = value;
                    this.RaiseDataMemberChanged("SalesTaxCodeId");
                    this.OnSalesTaxCodeIdChanged();
                }
            }
        }
        private Nullable<int> _salesTaxCodeId;

        /// <summary>
        /// Called during an assignment to the <see cref="SalesTaxCodeId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="SalesTaxCodeId"/>.
        /// </param>
        partial void OnSalesTaxCodeIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="SalesTaxCodeId"/> property has been changed.
        /// </summary>
        partial void OnSalesTaxCodeIdChanged();

        #endregion


        #region SupplierResourceID

        /// <summary>
        /// This property's value is obtained from the 'SupplierResourceID' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> SupplierResourceID
        {
            get
            {
                return this._supplierResourceID;
            }
            set
            {
                if ((this._supplierResourceID != value))
                {
                    this.OnSupplierResourceIDChanging(value);
                    this.RaiseDataMemberChanging("SupplierResourceID");
                    this.ValidateProperty("SupplierResourceID", value);
                    this._supplierResourceID = value;
                    this.RaiseDataMemberChanged("SupplierResourceID");
                    this.OnSupplierResourceIDChanged();
                }
            }
        }
        private Nullable<int> _supplierResourceID;

        /// <summary>
        /// Called during an assignment to the <see cref="SupplierResourceID"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="SupplierResourceID"/>.
        /// </param>
        partial void OnSupplierResourceIDChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="SupplierResourceID"/> property has been changed.
        /// </summary>
        partial void OnSupplierResourceIDChanged();

        #endregion


        #region SwiftNo

        /// <summary>
        /// This property's value is obtained from the 'SwiftNo' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                // SWIFT numbers are limited only by length: up to 50 characters.
                if ((this._swiftNo != value))
                {
                    this.OnSwiftNoChanging(value);
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                    this.OnSwiftNoChanged();
                }
            }
        }
        private string _swiftNo;

        /// <summary>
        /// Called during an assignment to the <see cref="SwiftNo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="SwiftNo"/>.
        /// </param>
        partial void OnSwiftNoChanging(string value);

        /// <summary>
        /// Called after the <see cref="SwiftNo"/> property has been changed.
        /// </summary>
        partial void OnSwiftNoChanged();

        #endregion


        #region Telefax

        /// <summary>
        /// This property's value is obtained from the 'Telefax' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(255)]
        public string Telefax
        {
            get
            {
                return this._telefax;
            }
            set
            {
                if ((this._telefax != value))
                {
                    this.OnTelefaxChanging(value);
                    this.RaiseDataMemberChanging("Telefax");
                    this.ValidateProperty("Telefax", value);
                    this._telefax = value;
                    this.RaiseDataMemberChanged("Telefax");
                    this.OnTelefaxChanged();
                }
            }
        }
        private string _telefax;

        /// <summary>
        /// Called during an assignment to the <see cref="Telefax"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="Telefax"/>.
        /// </param>
        partial void OnTelefaxChanging(string value);

        /// <summary>
        /// Called after the <see cref="Telefax"/> property has been changed.
        /// </summary>
        partial void OnTelefaxChanged();

        #endregion


        #region TmpArpPayId

        /// <summary>
        /// This property's value is obtained from the 'TmpArpPayId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> TmpArpPayId
        {
            get
            {
                return this._tmpArpPayId;
            }
            set
            {
                if ((this._tmpArpPayId != value))
                {
                    this.OnTmpArpPayIdChanging(value);
                    this.RaiseDataMemberChanging("TmpArpPayId");
                    this.ValidateProperty("TmpArpPayId", value);
                    this._tmpArpPayId = value;
                    this.RaiseDataMemberChanged("TmpArpPayId");
                    this.OnTmpArpPayIdChanged();
                }
            }
        }
        private Nullable<int> _tmpArpPayId;

        /// <summary>
        /// Called during an assignment to the <see cref="TmpArpPayId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="TmpArpPayId"/>.
        /// </param>
        partial void OnTmpArpPayIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="TmpArpPayId"/> property has been changed.
        /// </summary>
        partial void OnTmpArpPayIdChanged();

        #endregion


        #region UpdateDate

        /// <summary>
        /// This property's value is obtained from the 'UpdateDate' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is an ordinary tracked field with a concurrency check. Setting it
                // from the client marks the entity modified like any other edit.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _updateDate;

        /// <summary>
        /// Called during an assignment to the <see cref="UpdateDate"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="UpdateDate"/>.
        /// </param>
        partial void OnUpdateDateChanging(Nullable<System.DateTime> value);

        /// <summary>
        /// Called after the <see cref="UpdateDate"/> property has been changed.
        /// </summary>
        partial void OnUpdateDateChanged();

        #endregion


        #region UpdateResId

        /// <summary>
        /// This property's value is obtained from the 'UpdateResId' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        private Nullable<int> _updateResId;

        /// <summary>
        /// Called during an assignment to the <see cref="UpdateResId"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="UpdateResId"/>.
        /// </param>
        partial void OnUpdateResIdChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="UpdateResId"/> property has been changed.
        /// </summary>
        partial void OnUpdateResIdChanged();

        #endregion


        #region UpdateType

        /// <summary>
        /// This property's value is obtained from the 'UpdateType' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        private Nullable<int> _updateType;

        /// <summary>
        /// Called during an assignment to the <see cref="UpdateType"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="UpdateType"/>.
        /// </param>
        partial void OnUpdateTypeChanging(Nullable<int> value);

        /// <summary>
        /// Called after the <see cref="UpdateType"/> property has been changed.
        /// </summary>
        partial void OnUpdateTypeChanged();

        #endregion


        #region UseReminderHandling

        /// <summary>
        /// This property's value is obtained from the 'UseReminderHandling' data field.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        public bool UseReminderHandling
        {
            get
            {
                return this._useReminderHandling;
            }
            set
            {
                if ((this._useReminderHandling != value))
                {
                    this.OnUseReminderHandlingChanging(value);
                    this.RaiseDataMemberChanging("UseReminderHandling");
                    this.ValidateProperty("UseReminderHandling", value);
                    this._useReminderHandling = value;
                    this.RaiseDataMemberChanged("UseReminderHandling");
                    this.OnUseReminderHandlingChanged();
                }
            }
        }
        private bool _useReminderHandling;

        /// <summary>
        /// Called during an assignment to the <see cref="UseReminderHandling"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="UseReminderHandling"/>.
        /// </param>
        partial void OnUseReminderHandlingChanging(bool value);

        /// <summary>
        /// Called after the <see cref="UseReminderHandling"/> property has been changed.
        /// </summary>
        partial void OnUseReminderHandlingChanged();

        #endregion


        #region wbeInfo

        /// <summary>
        /// This property's value is obtained from the 'wbeInfo' data field.
        /// It has a mapped maximum length of '255' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(255)]
        public string wbeInfo
        {
            get
            {
                return this._wbeInfo;
            }
            set
            {
                if ((this._wbeInfo != value))
                {
                    this.OnwbeInfoChanging(value);
                    this.RaiseDataMemberChanging("wbeInfo");
                    this.ValidateProperty("wbeInfo", value);
                    this._wbeInfo = value;
                    this.RaiseDataMemberChanged("wbeInfo");
                    this.OnwbeInfoChanged();
                }
            }
        }
        private string _wbeInfo;

        /// <summary>
        /// Called during an assignment to the <see cref="wbeInfo"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="wbeInfo"/>.
        /// </param>
        partial void OnwbeInfoChanging(string value);

        /// <summary>
        /// Called after the <see cref="wbeInfo"/> property has been changed.
        /// </summary>
        partial void OnwbeInfoChanged();

        #endregion


        #region ZipCode

        /// <summary>
        /// This property's value is obtained from the 'ZipCode' data field.
        /// It has a mapped maximum length of '50' characters.
        /// </summary>
        [DataMember()]
        [DataAnnotations.RoundtripOriginal()]
        [DataAnnotations.ConcurrencyCheck()]
        [StringLength(50)]
        public string ZipCode
        {
            get
            {
                return this._zipCode;
            }
            set
            {
                if ((this._zipCode != value))
                {
                    this.OnZipCodeChanging(value);
                    this.RaiseDataMemberChanging("ZipCode");
                    this.ValidateProperty("ZipCode", value);
                    this._zipCode = value;
                    this.RaiseDataMemberChanged("ZipCode");
                    this.OnZipCodeChanged();
                }
            }
        }
        private string _zipCode;

        /// <summary>
        /// Called during an assignment to the <see cref="ZipCode"/> property,
        /// providing the opportunity to determine custom validation for the new value.
        /// </summary>
        /// <param name="value">
        /// The new value being assigned to <see cref="ZipCode"/>.
        /// </param>
        partial void OnZipCodeChanging(string value);

        /// <summary>
        /// Called after the <see cref="ZipCode"/> property has been changed.
        /// </summary>
        partial void OnZipCodeChanged();

        #endregion


        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object instance that uniquely identifies this ArpAccount instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the raw key field. New entities that have not been saved all report 0
            // until the server-generated key is stored, so two unsaved accounts share the same
            // identity value.
            return _arpAccId;
        }

        /// <summary>
        /// Display text is the account name.
        /// </summary>
        public override System.String ToString() {
            // Returns null when ArpAccName has not been set, for example on a freshly created
            // entity. Callers that format this result must handle null.
            return this.ArpAccName;
        }
    }
}

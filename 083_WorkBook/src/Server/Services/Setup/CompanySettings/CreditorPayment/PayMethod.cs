namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'PayMethod' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'PayMethod' entity type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.CreditorPayment")]
    public sealed partial class PayMethod : Entity
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PayMethod class.
        /// </summary>
        public PayMethod()
        {
            // Runs any partial OnCreated body. With no body supplied the call is compiled away.
            this.OnCreated();
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'AllowCombinedPayment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowCombinedPayment
        {
            get
            {
                return this._allowCombinedPayment;
            }
            set
            {
                // Only a real change to the flag goes on to notify, validate and mark the entity
                // modified.
                if ((this._allowCombinedPayment != value))
                {
                    this.OnAllowCombinedPaymentChanging(value);
                    // Raised before the write so change tracking keeps the original value for the
                    // round trip.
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
        /// Gets or sets the 'AllowedChars' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string AllowedChars
        {
            get
            {
                return this._allowedChars;
            }
            set
            {
                // A string comparison by value. Null and empty count as different values.
                if ((this._allowedChars != value))
                {
                    this.OnAllowedCharsChanging(value);
                    this.RaiseDataMemberChanging("AllowedChars");
                    // Enforces only the 50-character limit. Null is allowed because the property
                    // has no Required rule.
                    this.ValidateProperty("AllowedChars", value);
                    this._allowedChars = value;
                    this.RaiseDataMemberChanged("AllowedChars");
                    this.OnAllowedCharsChanged();
                }
            }
        }
        private string _allowedChars;
        
        /// <summary>
        /// Gets or sets the 'BankAccNoRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool BankAccNoRequired
        {
            get
            {
                return this._bankAccNoRequired;
            }
            set
            {
                if ((this._bankAccNoRequired != value))
                {
                    this.OnBankAccNoRequiredChanging(value);
                    this.RaiseDataMemberChanging("BankAccNoRequired");
                    this.ValidateProperty("BankAccNoRequired", value);
                    this._bankAccNoRequired = value;
                    this.RaiseDataMemberChanged("BankAccNoRequired");
                    this.OnBankAccNoRequiredChanged();
                }
            }
        }
        private bool _bankAccNoRequired;
        
        /// <summary>
        /// Gets or sets the 'BankRegNoRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool BankRegNoRequired
        {
            get
            {
                return this._bankRegNoRequired;
            }
            set
            {
                if ((this._bankRegNoRequired != value))
                {
                    this.OnBankRegNoRequiredChanging(value);
                    this.RaiseDataMemberChanging("BankRegNoRequired");
                    this.ValidateProperty("BankRegNoRequired", value);
                    this._bankRegNoRequired = value;
                    this.RaiseDataMemberChanged("BankRegNoRequired");
                    this.OnBankRegNoRequiredChanged();
                }
            }
        }
        private bool _bankRegNoRequired;
        
        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Nullable comparison: null and 0 are different, so switching between them counts
                // as a change.
                if ((this._buildNo != value))
                {
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        private Nullable<int> _buildNo;
        
        /// <summary>
        /// Gets or sets the 'CheckNoRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> CheckNoRequired
        {
            get
            {
                return this._checkNoRequired;
            }
            set
            {
                // Nullable comparison: null, false and true are three distinct values here.
                if ((this._checkNoRequired != value))
                {
                    this.OnCheckNoRequiredChanging(value);
                    this.RaiseDataMemberChanging("CheckNoRequired");
                    this.ValidateProperty("CheckNoRequired", value);
                    this._checkNoRequired = value;
                    this.RaiseDataMemberChanged("CheckNoRequired");
                    this.OnCheckNoRequiredChanged();
                }
            }
        }
        private Nullable<bool> _checkNoRequired;
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    // Enforces the 255-character limit. Null is accepted.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        private string _comment;
        
        /// <summary>
        /// Gets or sets the 'DebitHandleType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DebitHandleType
        {
            get
            {
                return this._debitHandleType;
            }
            set
            {
                // Null and 0 count as different values, so switching between them raises the
                // change events.
                if ((this._debitHandleType != value))
                {
                    this.OnDebitHandleTypeChanging(value);
                    this.RaiseDataMemberChanging("DebitHandleType");
                    this.ValidateProperty("DebitHandleType", value);
                    this._debitHandleType = value;
                    this.RaiseDataMemberChanged("DebitHandleType");
                    this.OnDebitHandleTypeChanged();
                }
            }
        }
        private Nullable<int> _debitHandleType;
        
        /// <summary>
        /// Gets or sets the 'IbanNoRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IbanNoRequired
        {
            get
            {
                return this._ibanNoRequired;
            }
            set
            {
                if ((this._ibanNoRequired != value))
                {
                    this.OnIbanNoRequiredChanging(value);
                    this.RaiseDataMemberChanging("IbanNoRequired");
                    this.ValidateProperty("IbanNoRequired", value);
                    this._ibanNoRequired = value;
                    this.RaiseDataMemberChanged("IbanNoRequired");
                    this.OnIbanNoRequiredChanged();
                }
            }
        }
        private bool _ibanNoRequired;
        
        /// <summary>
        /// Gets or sets the 'MethodCode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string MethodCode
        {
            get
            {
                return this._methodCode;
            }
            set
            {
                if ((this._methodCode != value))
                {
                    this.OnMethodCodeChanging(value);
                    this.RaiseDataMemberChanging("MethodCode");
                    // Enforces the 50-character limit only. The code may be null or empty.
                    this.ValidateProperty("MethodCode", value);
                    this._methodCode = value;
                    this.RaiseDataMemberChanged("MethodCode");
                    this.OnMethodCodeChanged();
                }
            }
        }
        private string _methodCode;
        
        /// <summary>
        /// Gets or sets the 'MethodDescr' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    this.OnMethodDescrChanging(value);
                    this.RaiseDataMemberChanging("MethodDescr");
                    // Enforces Required and the 100-character limit before the description is
                    // stored.
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                    this.OnMethodDescrChanged();
                }
            }
        }
        private string _methodDescr;
        
        /// <summary>
        /// Gets or sets the 'ModulusCheck' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ModulusCheck
        {
            get
            {
                return this._modulusCheck;
            }
            set
            {
                if ((this._modulusCheck != value))
                {
                    this.OnModulusCheckChanging(value);
                    this.RaiseDataMemberChanging("ModulusCheck");
                    this.ValidateProperty("ModulusCheck", value);
                    this._modulusCheck = value;
                    this.RaiseDataMemberChanged("ModulusCheck");
                    this.OnModulusCheckChanged();
                }
            }
        }
        private bool _modulusCheck;
        
        /// <summary>
        /// Gets or sets the 'PayCreditorNumRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PayCreditorNumRequired
        {
            get
            {
                return this._payCreditorNumRequired;
            }
            set
            {
                if ((this._payCreditorNumRequired != value))
                {
                    this.OnPayCreditorNumRequiredChanging(value);
                    this.RaiseDataMemberChanging("PayCreditorNumRequired");
                    this.ValidateProperty("PayCreditorNumRequired", value);
                    this._payCreditorNumRequired = value;
                    this.RaiseDataMemberChanged("PayCreditorNumRequired");
                    this.OnPayCreditorNumRequiredChanged();
                }
            }
        }
        private bool _payCreditorNumRequired;
        
        /// <summary>
        /// Gets or sets the 'PayIdentifyingNumLen' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PayIdentifyingNumLen
        {
            get
            {
                return this._payIdentifyingNumLen;
            }
            set
            {
                // Null and 0 count as different values, so switching between them raises the
                // change events.
                if ((this._payIdentifyingNumLen != value))
                {
                    this.OnPayIdentifyingNumLenChanging(value);
                    this.RaiseDataMemberChanging("PayIdentifyingNumLen");
                    this.ValidateProperty("PayIdentifyingNumLen", value);
                    this._payIdentifyingNumLen = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNumLen");
                    this.OnPayIdentifyingNumLenChanged();
                }
            }
        }
        private Nullable<int> _payIdentifyingNumLen;
        
        /// <summary>
        /// Gets or sets the 'PayMethodId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                // Unlike the identity keys in the other entities, this key carries no
                // Editable(false) rule. Its changes are raised as data-member changes and are
                // tracked as edits.
                if ((this._payMethodId != value))
                {
                    this.OnPayMethodIdChanging(value);
                    this.RaiseDataMemberChanging("PayMethodId");
                    // Also runs when the association setter below copies the key from the related
                    // PayModeCrMethod or resets it to 0.
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                    this.OnPayMethodIdChanged();
                }
            }
        }
        /// <summary>
        /// Also the foreign key matched against PayModeCrMethod.PayMethodId by
        /// FilterPayModeCrMethod.
        /// </summary>
        private int _payMethodId;
        
        /// <summary>
        /// Gets or sets the 'PayModeCrMethod' value.
        /// </summary>
        [Association("PayModeCrMethod_PayMethod", "PayMethodId", "PayMethodId", IsForeignKey=true)]
        public PayModeCrMethod PayModeCrMethod
        {
            get
            {
                // The reference is created lazily on first read. The setter reads this property
                // first, so the field is never null further down.
                if ((this._payModeCrMethod == null))
                {
                    this._payModeCrMethod = new EntityRef<PayModeCrMethod>(this, "PayModeCrMethod", this.FilterPayModeCrMethod);
                }
                // Returns null when no loaded PayModeCrMethod has a PayMethodId equal to this one.
                return this._payModeCrMethod.Entity;
            }
            set
            {
                PayModeCrMethod previous = this.PayModeCrMethod;
                // Reference comparison. Assigning the instance already linked does nothing.
                if ((previous != value))
                {
                    // Validated before anything is unlinked, so a failure leaves both sides of the
                    // link as they were.
                    this.ValidateProperty("PayModeCrMethod", value);
                    if ((previous != null))
                    {
                        // Both sides are cleared so the old PayModeCrMethod no longer points back
                        // at this instance.
                        this._payModeCrMethod.Entity = null;
                        previous.PayMethods = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored so that
                        // FilterPayModeCrMethod matches the new entity. Example: a value whose
                        // PayMethodId is 7 sets PayMethodId to 7 first.
                        this.PayMethodId = value.PayMethodId;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0, which is also the value new
                        // instances start with.
                        this.PayMethodId = default(int);
                    }
                    this._payModeCrMethod.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse side so that each PayModeCrMethod points at a single
                        // PayMethod.
                        value.PayMethods = this;
                    }
                    // Only a plain property change. The key change above is what gets tracked as
                    // an edit.
                    this.RaisePropertyChanged("PayModeCrMethod");
                }
            }
        }
        /// <summary>
        /// Null until PayModeCrMethod is first read or assigned.
        /// </summary>
        private EntityRef<PayModeCrMethod> _payModeCrMethod;
        
        /// <summary>
        /// Gets or sets the 'PreFillZero' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PreFillZero
        {
            get
            {
                return this._preFillZero;
            }
            set
            {
                if ((this._preFillZero != value))
                {
                    this.OnPreFillZeroChanging(value);
                    this.RaiseDataMemberChanging("PreFillZero");
                    this.ValidateProperty("PreFillZero", value);
                    this._preFillZero = value;
                    this.RaiseDataMemberChanged("PreFillZero");
                    this.OnPreFillZeroChanged();
                }
            }
        }
        private bool _preFillZero;
        
        /// <summary>
        /// Gets or sets the 'SwiftNoRequired' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SwiftNoRequired
        {
            get
            {
                return this._swiftNoRequired;
            }
            set
            {
                if ((this._swiftNoRequired != value))
                {
                    this.OnSwiftNoRequiredChanging(value);
                    this.RaiseDataMemberChanging("SwiftNoRequired");
                    this.ValidateProperty("SwiftNoRequired", value);
                    this._swiftNoRequired = value;
                    this.RaiseDataMemberChanged("SwiftNoRequired");
                    this.OnSwiftNoRequiredChanged();
                }
            }
        }
        private bool _swiftNoRequired;
        #endregion
        #region Association Methods

        /// <summary>
        /// Invoked while filtering the <see cref="PayModeCrMethod"/> related by a foreign key.
        /// </summary>
        /// <param name="entity">The PayModeCrMethod instance to determine whether it should pass the filter.</param>
        /// <returns><c>true</c> if the <paramref name="entity"/> parameter passes the filter; otherwise, <c>false</c>.</returns>
        private bool FilterPayModeCrMethod(PayModeCrMethod entity)
        {
            // Matches on key value only, so any loaded PayModeCrMethod with the same PayMethodId
            // passes, including when both are 0.
            return (entity.PayMethodId == this.PayMethodId);
        }

        #endregion
        #region IIdentifiable Members

        /// <summary>
        /// Returns the value of the identity of this <see cref="PayMethod"/> instance.
        /// </summary>
        /// <returns>The value of the identity of this <see cref="PayMethod"/> instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key. Because the key can be edited, the identity changes whenever
            // PayMethodId changes.
            return this._payMethodId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AllowCombinedPayment"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAllowCombinedPaymentChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AllowCombinedPayment"/> property has changed.
        /// </summary>
        partial void OnAllowCombinedPaymentChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="AllowedChars"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAllowedCharsChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="AllowedChars"/> property has changed.
        /// </summary>
        partial void OnAllowedCharsChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="BankAccNoRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBankAccNoRequiredChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="BankAccNoRequired"/> property has changed.
        /// </summary>
        partial void OnBankAccNoRequiredChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="BankRegNoRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBankRegNoRequiredChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="BankRegNoRequired"/> property has changed.
        /// </summary>
        partial void OnBankRegNoRequiredChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="BuildNo"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBuildNoChanging(Nullable<int> value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="BuildNo"/> property has changed.
        /// </summary>
        partial void OnBuildNoChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="CheckNoRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCheckNoRequiredChanging(Nullable<bool> value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="CheckNoRequired"/> property has changed.
        /// </summary>
        partial void OnCheckNoRequiredChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="Comment"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCommentChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="Comment"/> property has changed.
        /// </summary>
        partial void OnCommentChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="DebitHandleType"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDebitHandleTypeChanging(Nullable<int> value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="DebitHandleType"/> property has changed.
        /// </summary>
        partial void OnDebitHandleTypeChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="IbanNoRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIbanNoRequiredChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="IbanNoRequired"/> property has changed.
        /// </summary>
        partial void OnIbanNoRequiredChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="MethodCode"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMethodCodeChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="MethodCode"/> property has changed.
        /// </summary>
        partial void OnMethodCodeChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="MethodDescr"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMethodDescrChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="MethodDescr"/> property has changed.
        /// </summary>
        partial void OnMethodDescrChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="ModulusCheck"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnModulusCheckChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="ModulusCheck"/> property has changed.
        /// </summary>
        partial void OnModulusCheckChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="PayCreditorNumRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPayCreditorNumRequiredChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="PayCreditorNumRequired"/> property has changed.
        /// </summary>
        partial void OnPayCreditorNumRequiredChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="PayIdentifyingNumLen"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPayIdentifyingNumLenChanging(Nullable<int> value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="PayIdentifyingNumLen"/> property has changed.
        /// </summary>
        partial void OnPayIdentifyingNumLenChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="PayMethodId"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPayMethodIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="PayMethodId"/> property has changed.
        /// </summary>
        partial void OnPayMethodIdChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="PreFillZero"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPreFillZeroChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="PreFillZero"/> property has changed.
        /// </summary>
        partial void OnPreFillZeroChanged();

        /// <summary>
        /// This method is invoked before the value of the <see cref="SwiftNoRequired"/> property changes.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSwiftNoRequiredChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the <see cref="SwiftNoRequired"/> property has changed.
        /// </summary>
        partial void OnSwiftNoRequiredChanged();
        #endregion
    }
}

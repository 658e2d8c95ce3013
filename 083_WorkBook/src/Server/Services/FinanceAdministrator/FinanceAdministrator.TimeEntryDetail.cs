/*
 * Defines three client-side entity types for a finance-administration domain service: a time-entry
 * detail row, a translation row keyed by record id, and a vendor invoice header. Each one derives
 * from the RIA Services client Entity, so an entity set can track, validate and submit it. Every
 * property setter follows one fixed sequence. It returns early when the value is unchanged, calls
 * a partial Changing hook, notifies the base entity, validates, stores the value, notifies again
 * and then calls a partial Changed hook. Key properties skip the data-member notifications and
 * raise only a plain property change. GetIdentity on each type returns its key field, which the
 * base uses to tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Value transfer object: TimeEntyDetail
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.DomainServices.CSharpGenerator", "1.0.202.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator", Name="TimeEntyDetail")]
    public sealed partial class TimeEntyDetail : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// TimeEntyDetail's backing fields hold their type defaults after the empty constructor
        /// runs. The ints are 0, the strings and nullable values are null, and both DateTime fields
        /// are DateTime.MinValue. A fresh instance therefore reports Id 0 and an identity of 0
        /// until a key is assigned or loaded.
        /// </summary>
        private int _compId;

        private int _empId;

        /// <summary>
        /// Holds EmpName. Its property is Required and capped at 255 characters, but that rule is
        /// checked only when the setter runs, so this field starts null without being flagged.
        /// </summary>
        private string _empName;

        private int _id;

        /// <summary>
        /// A three-state value. Null is distinct from both true and false, and the setter's lifted
        /// comparison treats a move between null and either bool as a real change.
        /// </summary>
        private bool? _isAppr;

        private int _jobId;

        private string _jobNavn;

        private int _journNo;

        /// <summary>
        /// This field and _regDate are non-nullable DateTime, so an unset instance holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _postDate;

        private System.DateTime _regDate;

        private string _regDescr;

        /// <summary>
        /// Nullable decimal. The setter compares it with lifted decimal equality, which ignores
        /// trailing zeros, so the stored scale can survive assignments of the same number.
        /// </summary>
        private decimal? _regHrs;

        /// <summary>
        /// SelID is the only TimeEntyDetail member besides JobNavn whose property lacks
        /// ConcurrencyCheck.
        /// </summary>
        private int _selID;

        /// <summary>
        /// Nullable int with no range attribute on its property. Any int or null passes validation.
        /// </summary>
        private int? _updateType;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntyDetail"/> class.
        /// </summary>
        public TimeEntyDetail()
        {
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// Each Changing/Changed pair is a partial method with no body here. Unless another part of
        /// this partial class implements it, the language removes the declaration and every call to
        /// it, including evaluation of the argument. The setters then pay nothing for these hooks.
        /// </summary>
        partial void OnCompIdChanging(int value);
        /// <summary>
        /// Changed hooks take no argument. By the time they run the field already holds the new
        /// value, so an implementation reads the property to see it.
        /// </summary>
        partial void OnCompIdChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        /// <summary>
        /// The key's hooks still run even though its setter skips the data-member notifications
        /// that other properties raise.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        /// <summary>
        /// The Changing hook receives the proposed bool? before validation and before the store, so
        /// inside it the property still returns the old value.
        /// </summary>
        partial void OnIsApprChanging(bool? value);
        partial void OnIsApprChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnPostDateChanging(System.DateTime value);
        partial void OnPostDateChanged();
        partial void OnRegDateChanging(System.DateTime value);
        partial void OnRegDateChanged();
        partial void OnRegDescrChanging(string value);
        partial void OnRegDescrChanged();
        partial void OnRegHrsChanging(decimal? value);
        partial void OnRegHrsChanged();
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();
        partial void OnUpdateTypeChanging(int? value);
        partial void OnUpdateTypeChanged();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            // Getters return the backing field directly, with no validation or tracking. A read
            // before any assignment yields the type default.
            get
            {
                return this._compId;
            }
            // CompId carries ConcurrencyCheck and RoundtripOriginal, so its original value goes
            // back to the server with an update and takes part in the concurrency comparison. The
            // setter's order keeps that original readable until the field is overwritten.
            set
            {
                // Assigning the current value is a no-op: no hook, notification or validation runs
                // and the entity is not marked changed. For example, 5 over 5 stops here, while 5
                // over 6 continues.
                if ((this._compId != value))
                {
                    // Runs first, while the field still holds the old value and before validation
                    // has seen the new one.
                    this.OnCompIdChanging(value);
                    // Tells the base entity a tracked data member is about to change. It must come
                    // before the field write so the base can still observe the unmodified state.
                    this.RaiseDataMemberChanging("CompId");
                    // Checks the new value against CompId's validation attributes. None of them
                    // restrict an int, so every int is accepted here.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Fires only after the write, so listeners that read CompId see the new value.
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            // Returns the stored employee id field as is. 0 means it was never set or was loaded
            // as 0.
            get
            {
                return this._empId;
            }
            set
            {
                // Plain int comparison, so only a different number gets past this point.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    // EmpId has no range attribute, so negative numbers and 0 pass validation like
                    // any other int.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // String != compares content, not references, so an equal string held in another
                // instance stops here. Null and an empty string count as different and pass the
                // guard.
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName is Required with a maximum length of 255. Null, empty or
                    // whitespace-only text fails, and so does text of 256 characters or more. A
                    // value of exactly 255 characters passes.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            // Id is the key. Editable(false, AllowInitialValue=true) allows an initial value but
            // declares the member read-only afterwards, and Key makes it the value GetIdentity
            // returns.
            set
            {
                // The same value guard as other setters: reassigning the current Id triggers
                // nothing.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    // Unlike the data-member setters, the key path calls neither
                    // RaiseDataMemberChanging nor RaiseDataMemberChanged, so a key change is not
                    // reported to the base as an edit of a data member.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // RaisePropertyChanged still lets bindings and other listeners see the new Id.
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsAppr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsAppr
        {
            get
            {
                return this._isAppr;
            }
            set
            {
                // Lifted bool? comparison. Null over null stops here, while null over false, or
                // false over null, continues and raises the change notifications.
                if ((this._isAppr != value))
                {
                    this.OnIsApprChanging(value);
                    this.RaiseDataMemberChanging("IsAppr");
                    // IsAppr has no Required attribute, so null passes validation.
                    this.ValidateProperty("IsAppr", value);
                    this._isAppr = value;
                    this.RaiseDataMemberChanged("IsAppr");
                    this.OnIsApprChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Only a different job id gets past this point. The code does not check that the
                // id matches JobNavn.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    // No range attribute applies, so any int passes.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            // JobNavn is Required with a 255-character cap and keeps RoundtripOriginal. Unlike
            // EmpName, it has no ConcurrencyCheck, so it is not declared for the concurrency
            // comparison.
            set
            {
                if ((this._jobNavn != value))
                {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    // Null or blank text fails the Required rule, and text longer than 255
                    // characters fails the length rule.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // This JournNo is a plain int, while the vendor invoice's JournNo is int?, so here
                // 0 stands in for an unset value in place of null.
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning a value with the
                // same tick count but a different Kind, such as Local in place of Utc, stops here,
                // and the stored Kind stays as it was.
                if ((this._postDate != value))
                {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    // No date range attribute applies, so DateTime.MinValue, the default, passes
                    // validation.
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                // The same tick-only comparison as PostDate applies. The code sets no ordering
                // rule between RegDate and PostDate.
                if ((this._regDate != value))
                {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                // RegDescr has ConcurrencyCheck but neither Required nor StringLength, so null and
                // text of any length pass validation.
                if ((this._regDescr != value))
                {
                    this.OnRegDescrChanging(value);
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                    this.OnRegDescrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Decimal equality ignores scale. With 7.5 stored, assigning 7.50 compares equal
                // and stops here, so the field keeps 7.5. Null over 0 counts as a change.
                if ((this._regHrs != value))
                {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    // No range attribute applies, so negative hours and null both pass validation.
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // SelID has RoundtripOriginal but no ConcurrencyCheck, so its original travels
                // with updates without being declared for the concurrency comparison.
                if ((this._selID != value))
                {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // Lifted int? comparison: null over null stops, while null over 0 or 0 over null
                // continues.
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

        #endregion
        #region Members

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes and returns the key. Two instances with equal Id report equal identities, and
            // every new instance reports 0 until its Id is set.
            return this._id;
        }

        #endregion
    }

    /// <summary>
    /// Value transfer object: TranslationList
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.DomainServices.CSharpGenerator", "1.0.202.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator", Name="TranslationList")]
    public sealed partial class TranslationList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// TranslationList's fields. Only the RecordId property carries RoundtripOriginal, and no
        /// member carries ConcurrencyCheck, Required or StringLength. The other three values
        /// therefore accept anything, including null, and send no originals back with an update.
        /// </summary>
        private string _accDescTranslation;

        /// <summary>
        /// The AccId int field defaults to 0. Nothing in the code links it to a particular account
        /// record.
        /// </summary>
        private int _accId;

        /// <summary>
        /// LangName is free text with no length or required rule.
        /// </summary>
        private string _langName;

        /// <summary>
        /// Backs the key property. It defaults to 0 until an initial value is assigned or loaded.
        /// </summary>
        private int _recordId;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationList"/> class.
        /// </summary>
        public TranslationList()
        {
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// The same hook pattern as TimeEntyDetail. Each call disappears unless another part of
        /// this partial class supplies a body.
        /// </summary>
        partial void OnAccDescTranslationChanging(string value);
        partial void OnAccDescTranslationChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        /// <summary>
        /// RecordId's hooks still fire even though its setter raises only a plain property change.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'AccDescTranslation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccDescTranslation
        {
            // Returns the stored translation text as is. It may be null, since nothing requires a
            // value.
            get
            {
                return this._accDescTranslation;
            }
            set
            {
                // Content comparison: an equal string stops here, and null versus empty text
                // counts as a change.
                if ((this._accDescTranslation != value))
                {
                    this.OnAccDescTranslationChanging(value);
                    this.RaiseDataMemberChanging("AccDescTranslation");
                    // AccDescTranslation has no validation attributes, so this call has no null or
                    // length rule to apply.
                    this.ValidateProperty("AccDescTranslation", value);
                    this._accDescTranslation = value;
                    this.RaiseDataMemberChanged("AccDescTranslation");
                    this.OnAccDescTranslationChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Only a different AccId gets past this point. Any int is then accepted.
                if ((this._accId != value))
                {
                    this.OnAccIdChanging(value);
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                // String content comparison, as for the translation text.
                if ((this._langName != value))
                {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    // No Required or StringLength attribute applies, so any text or null is valid.
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            // RecordId is the key: Editable(false, AllowInitialValue=true) allows an initial value
            // only, and Key makes it the identity.
            set
            {
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    // The key path skips RaiseDataMemberChanging, so changing RecordId is not
                    // recorded as a data-member edit.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Plain property change notification, raised after the new key is stored.
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        #endregion
        #region Members

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes and returns RecordId. New instances share identity 0 until a key is assigned.
            return this._recordId;
        }

        #endregion
    }

    /// <summary>
    /// Value transfer object: VendorInvoiceHeaderData
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.DomainServices.CSharpGenerator", "1.0.202.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator", Name="VendorInvoiceHeaderData")]
    public sealed partial class VendorInvoiceHeaderData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// VendorInvoiceHeaderData's fields. The three amounts and both invoice dates are nullable,
        /// while _postdate, _paymentOnHold, _isJournalized, _vouchStat and _vouchType are not.
        /// After construction those hold DateTime.MinValue, false and 0.
        /// </summary>
        private decimal? _amtNetCurr;

        private decimal? _amtTotCurr;

        private decimal? _amtVatCurr;

        private string _arpAccName;

        private string _arpAccNo;

        private string _bankAccNo;

        private string _bankRegNo;

        private string _comment;

        private int _compId;

        private string _currencyCode;

        private string _ibanNo;

        /// <summary>
        /// The two invoice dates are nullable, unlike _postdate, so null marks an unset value here
        /// rather than DateTime.MinValue.
        /// </summary>
        private System.DateTime? _invDate;

        private System.DateTime? _invDueDate;

        private string _invNo;

        /// <summary>
        /// An int, not a bool, with no range attribute on its property. The code places no limit on
        /// which numbers it holds.
        /// </summary>
        private int _isJournalized;

        private int? _journNo;

        private string _payCreditorNum;

        private string _payIdentifyingNum;

        /// <summary>
        /// A non-nullable bool that starts false.
        /// </summary>
        private bool _paymentOnHold;

        private System.DateTime _postdate;

        private int _recId;

        private string _swiftNo;

        /// <summary>
        /// Nullable int. Null is a distinct value that the setter compares as different from 0.
        /// </summary>
        private int? _vendId;

        private string _vouchNo;

        private int _vouchStat;

        private string _vouchStatDescr;

        private int _vouchType;

        private string _vouchTypeDescr;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VendorInvoiceHeaderData"/> class.
        /// </summary>
        public VendorInvoiceHeaderData()
        {
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks for every invoice header property. An implementation elsewhere in the
        /// partial class could react to single fields. Without one, the calls are removed.
        /// </summary>
        partial void OnAmtNetCurrChanging(decimal? value);
        partial void OnAmtNetCurrChanged();
        partial void OnAmtTotCurrChanging(decimal? value);
        partial void OnAmtTotCurrChanged();
        partial void OnAmtVatCurrChanging(decimal? value);
        partial void OnAmtVatCurrChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnBankAccNoChanging(string value);
        partial void OnBankAccNoChanged();
        partial void OnBankRegNoChanging(string value);
        partial void OnBankRegNoChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnIbanNoChanging(string value);
        partial void OnIbanNoChanged();
        /// <summary>
        /// InvDate's Changing hook receives a DateTime? and may see null.
        /// </summary>
        partial void OnInvDateChanging(System.DateTime? value);
        partial void OnInvDateChanged();
        partial void OnInvDueDateChanging(System.DateTime? value);
        partial void OnInvDueDateChanged();
        partial void OnInvNoChanging(string value);
        partial void OnInvNoChanged();
        partial void OnIsJournalizedChanging(int value);
        partial void OnIsJournalizedChanged();
        partial void OnJournNoChanging(int? value);
        partial void OnJournNoChanged();
        partial void OnPayCreditorNumChanging(string value);
        partial void OnPayCreditorNumChanged();
        partial void OnPayIdentifyingNumChanging(string value);
        partial void OnPayIdentifyingNumChanged();
        partial void OnPaymentOnHoldChanging(bool value);
        partial void OnPaymentOnHoldChanged();
        partial void OnPostdateChanging(System.DateTime value);
        partial void OnPostdateChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnSwiftNoChanging(string value);
        partial void OnSwiftNoChanged();
        partial void OnVendIdChanging(int? value);
        partial void OnVendIdChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        partial void OnVouchStatChanging(int value);
        partial void OnVouchStatChanged();
        partial void OnVouchStatDescrChanging(string value);
        partial void OnVouchStatDescrChanged();
        partial void OnVouchTypeChanging(int value);
        partial void OnVouchTypeChanged();
        partial void OnVouchTypeDescrChanging(string value);
        partial void OnVouchTypeDescrChanged();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'AmtNetCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtNetCurr
        {
            // Returns the net amount as stored, without rounding.
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Lifted decimal comparison: null over 0 is a change, and 100.0 over 100.00 is
                // not, since scale is ignored.
                if ((this._amtNetCurr != value))
                {
                    this.OnAmtNetCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    // AmtNetCurr has no range attribute, so negative amounts and null pass
                    // validation.
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AmtTotCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                // The total is stored exactly as given. Nothing here computes it from AmtNetCurr
                // and AmtVatCurr or checks that the three add up.
                if ((this._amtTotCurr != value))
                {
                    this.OnAmtTotCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    // No range rule applies, so zero, negative values and null all pass.
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                    this.OnAmtTotCurrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AmtVatCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                // The same nullable decimal guard as the other amounts.
                if ((this._amtVatCurr != value))
                {
                    this.OnAmtVatCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                    this.OnAmtVatCurrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                // ArpAccName is Required with a 255-character cap, so null, blank text and
                // anything longer than 255 characters fail.
                if ((this._arpAccName != value))
                {
                    this.OnArpAccNameChanging(value);
                    this.RaiseDataMemberChanging("ArpAccName");
                    // Validation runs after RaiseDataMemberChanging has already fired, so the base
                    // is notified before the new value is checked.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                // ArpAccNo is Required with a 50-character cap: 50 characters pass, 51 fail, and
                // null or blank text fails.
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

        /// <summary>
        /// Gets or sets the 'BankAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                // BankAccNo is optional, with a 50-character cap, so null passes because
                // StringLength does not reject null.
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

        /// <summary>
        /// Gets or sets the 'BankRegNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // BankRegNo allows at most 20 characters and may be null.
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

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Comment allows up to 400 characters and may be null.
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The company id here is a plain int, with no range rule beyond the equality
                // guard.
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

        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // CurrencyCode is limited to 10 characters. Only length is checked, not format, so
                // any text up to 10 characters passes.
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IbanNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                // IbanNo is checked only for length, up to 50 characters, with no format or
                // checksum rule here.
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

        /// <summary>
        /// Gets or sets the 'InvDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                // Lifted DateTime? comparison: null over null stops, while null over a date
                // continues. Between two dates only the ticks are compared, not Kind.
                if ((this._invDate != value))
                {
                    this.OnInvDateChanging(value);
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                    this.OnInvDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvDueDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? InvDueDate
        {
            get
            {
                return this._invDueDate;
            }
            set
            {
                // No rule here requires InvDueDate to fall on or after InvDate. Each date is set
                // and validated on its own.
                if ((this._invDueDate != value))
                {
                    this.OnInvDueDateChanging(value);
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                    this.OnInvDueDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                // InvNo is optional, with a 50-character cap.
                if ((this._invNo != value))
                {
                    this.OnInvNoChanging(value);
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                    this.OnInvNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsJournalized' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsJournalized
        {
            get
            {
                return this._isJournalized;
            }
            set
            {
                // Plain int comparison. Any int passes validation, since no range attribute
                // applies.
                if ((this._isJournalized != value))
                {
                    this.OnIsJournalizedChanging(value);
                    this.RaiseDataMemberChanging("IsJournalized");
                    this.ValidateProperty("IsJournalized", value);
                    this._isJournalized = value;
                    this.RaiseDataMemberChanged("IsJournalized");
                    this.OnIsJournalizedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // Nullable journal number: null over 0, or 0 over null, counts as a change.
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayCreditorNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayCreditorNum
        {
            get
            {
                return this._payCreditorNum;
            }
            set
            {
                // PayCreditorNum is optional, with a 50-character cap.
                if ((this._payCreditorNum != value))
                {
                    this.OnPayCreditorNumChanging(value);
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                    this.OnPayCreditorNumChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PayIdentifyingNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            set
            {
                // PayIdentifyingNum is optional, with a 50-character cap, and is validated
                // independently of PayCreditorNum.
                if ((this._payIdentifyingNum != value))
                {
                    this.OnPayIdentifyingNumChanging(value);
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                    this.OnPayIdentifyingNumChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentOnHold' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PaymentOnHold
        {
            get
            {
                return this._paymentOnHold;
            }
            set
            {
                // Plain bool comparison, so only a flip between true and false raises
                // notifications.
                if ((this._paymentOnHold != value))
                {
                    this.OnPaymentOnHoldChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                    this.OnPaymentOnHoldChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Postdate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                // Postdate is non-nullable. Its equality ignores Kind, so only a different tick
                // count gets past this point.
                if ((this._postdate != value))
                {
                    this.OnPostdateChanging(value);
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                    this.OnPostdateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            // RecId is the key: Editable(false, AllowInitialValue=true) allows only an initial
            // value, and Key makes it the identity GetIdentity returns.
            set
            {
                // Reassigning the same RecId triggers nothing.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    // The key path calls neither RaiseDataMemberChanging nor
                    // RaiseDataMemberChanged, so a RecId change does not go through data-member
                    // tracking.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Bindings still receive a property change for the new key.
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SwiftNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                // SwiftNo is checked only for length, up to 50 characters, and may be null.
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

        /// <summary>
        /// Gets or sets the 'VendId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? VendId
        {
            get
            {
                return this._vendId;
            }
            set
            {
                // Lifted int? comparison. The setter does not check the vendor id against ArpAccNo
                // or ArpAccName.
                if ((this._vendId != value))
                {
                    this.OnVendIdChanging(value);
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                    this.OnVendIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // VouchNo is Required with a 50-character cap, so null or blank text fails, as
                // does text of 51 or more characters.
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchStat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            set
            {
                // A plain int status. The setter does not update VouchStatDescr to match.
                if ((this._vouchStat != value))
                {
                    this.OnVouchStatChanging(value);
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                    this.OnVouchStatChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchStatDescr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchStatDescr
        {
            get
            {
                return this._vouchStatDescr;
            }
            set
            {
                // VouchStatDescr allows up to 1000 characters and is stored independently of
                // VouchStat.
                if ((this._vouchStatDescr != value))
                {
                    this.OnVouchStatDescrChanging(value);
                    this.RaiseDataMemberChanging("VouchStatDescr");
                    this.ValidateProperty("VouchStatDescr", value);
                    this._vouchStatDescr = value;
                    this.RaiseDataMemberChanged("VouchStatDescr");
                    this.OnVouchStatDescrChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VouchType
        {
            get
            {
                return this._vouchType;
            }
            set
            {
                // A plain int type code. The setter does not update VouchTypeDescr to match.
                if ((this._vouchType != value))
                {
                    this.OnVouchTypeChanging(value);
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                    this.OnVouchTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchTypeDescr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchTypeDescr
        {
            get
            {
                return this._vouchTypeDescr;
            }
            set
            {
                // VouchTypeDescr allows up to 1000 characters and may be null.
                if ((this._vouchTypeDescr != value))
                {
                    this.OnVouchTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("VouchTypeDescr");
                    this.ValidateProperty("VouchTypeDescr", value);
                    this._vouchTypeDescr = value;
                    this.RaiseDataMemberChanged("VouchTypeDescr");
                    this.OnVouchTypeDescrChanged();
                }
            }
        }

        #endregion
        #region Members

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key value of this instance.</returns>
        public override object GetIdentity()
        {
            // Boxes and returns RecId. New instances report identity 0 until their key is set.
            return this._recId;
        }

        #endregion
    }
}

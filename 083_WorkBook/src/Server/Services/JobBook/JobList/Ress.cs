/*
 * Ress is a client-side WCF RIA Services entity: each of its public properties wraps one private
 * field and is serialized through the DataContract. All setters except RessID and TStamp follow
 * one order: leave early if the value is unchanged, call the Changing hook, raise the data-member
 * changing notice, validate against the declared attributes, store the value, raise the
 * data-member changed notice, then call the Changed hook. RessID and TStamp skip the two
 * data-member notices and raise only a plain property change. GetIdentity reports RessID to the
 * base Entity as the instance's identity.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLi" +
        "st")]
    public sealed partial class Ress : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
		/// <summary>
		/// Each Changing hook takes the proposed value, typed like its property, and runs while the
		/// field still holds the old one. Each Changed hook takes no argument and runs after the
		/// store. These partial methods have no bodies here. If no other part of the partial class
		/// implements one, C# removes every call to it along with the evaluation of its arguments,
		/// so the setters then cost only the guard, notices, validation and store.
		/// </summary>
		partial void OnAccessRoleIdChanging(global::System.Nullable<int> value);
        /// <summary>
        /// A Changed hook can read the new value only through the property or its field, because it
        /// receives no parameter.
        /// </summary>
        partial void OnAccessRoleIdChanged();
        partial void OnAdrL1Changing(string value);
        partial void OnAdrL1Changed();
        partial void OnAdrL2Changing(string value);
        partial void OnAdrL2Changed();
        partial void OnAllowBulkEmailChanging(bool value);
        partial void OnAllowBulkEmailChanged();
        partial void OnAllowEmailChanging(bool value);
        partial void OnAllowEmailChanged();
        partial void OnAllowMailChanging(bool value);
        partial void OnAllowMailChanged();
        partial void OnAllowPhoneChanging(bool value);
        partial void OnAllowPhoneChanged();
        partial void OnAllowSendMarketingChanging(bool value);
        partial void OnAllowSendMarketingChanged();
        partial void OnAllowSmsChanging(bool value);
        partial void OnAllowSmsChanged();
        /// <summary>
        /// AppMenuReleaseState, AvailableStatus and the other Nullable&lt;int&gt; hooks can receive
        /// null, so an implementation must check HasValue before it reads Value.
        /// </summary>
        partial void OnAppMenuReleaseStateChanging(global::System.Nullable<int> value);
        partial void OnAppMenuReleaseStateChanged();
        partial void OnAvailableStatusChanging(global::System.Nullable<int> value);
        partial void OnAvailableStatusChanged();
        /// <summary>
        /// Hooks for DateTime? members can receive null, which the setter passes on when a stored
        /// date is cleared.
        /// </summary>
        partial void OnBirthdayChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBirthdayChanged();
        partial void OnBranchekodeIDChanging(global::System.Nullable<int> value);
        partial void OnBranchekodeIDChanged();
        partial void OnByNavnChanging(string value);
        partial void OnByNavnChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnContactTypeChanging(global::System.Nullable<int> value);
        partial void OnContactTypeChanged();
        partial void OnCountryCountyIdChanging(global::System.Nullable<int> value);
        partial void OnCountryCountyIdChanged();
        partial void OnCountryStateIdChanging(global::System.Nullable<int> value);
        partial void OnCountryStateIdChanged();
        partial void OnCreateDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateDateChanged();
        partial void OnCreateIdChanging(global::System.Nullable<int> value);
        partial void OnCreateIdChanged();
        partial void OnDepartmentChanging(string value);
        partial void OnDepartmentChanged();
        partial void OnDocUseChanging(bool value);
        partial void OnDocUseChanged();
        partial void OnDummyImageFileChanging(string value);
        partial void OnDummyImageFileChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        partial void OnFTPCleanChanging(global::System.Nullable<int> value);
        partial void OnFTPCleanChanged();
        partial void OnFTPDirChanging(string value);
        partial void OnFTPDirChanged();
        partial void OnFTPPasswordChanging(string value);
        partial void OnFTPPasswordChanged();
        partial void OnFTPUsernameChanging(string value);
        partial void OnFTPUsernameChanged();
        partial void OnInterfaceLcidChanging(global::System.Nullable<int> value);
        partial void OnInterfaceLcidChanged();
        partial void OnIsLeadSourceChanging(bool value);
        partial void OnIsLeadSourceChanged();
        partial void OnIsPartnerChanging(bool value);
        partial void OnIsPartnerChanged();
        partial void OnKonIDprimaerChanging(global::System.Nullable<int> value);
        partial void OnKonIDprimaerChanged();
        partial void OnLandekodeIDChanging(string value);
        partial void OnLandekodeIDChanged();
        partial void OnLastLoginDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastLoginDateChanged();
        partial void OnLevVisChanging(bool value);
        partial void OnLevVisChanged();
        partial void OnLinkCdChanging(string value);
        partial void OnLinkCdChanged();
        partial void OnLinkKeyChanging(global::System.Nullable<int> value);
        partial void OnLinkKeyChanged();
        partial void OnmFldIDChanging(global::System.Nullable<int> value);
        partial void OnmFldIDChanged();
        partial void OnOptional1Changing(string value);
        partial void OnOptional1Changed();
        partial void OnOptional2Changing(string value);
        partial void OnOptional2Changed();
        partial void OnOptional3Changing(string value);
        partial void OnOptional3Changed();
        partial void OnOptional4Changing(string value);
        partial void OnOptional4Changed();
        partial void OnOptional5Changing(string value);
        partial void OnOptional5Changed();
        partial void OnParentResIdChanging(global::System.Nullable<int> value);
        partial void OnParentResIdChanged();
        partial void OnPorIdChanging(global::System.Nullable<int> value);
        partial void OnPorIdChanged();
        partial void OnPorMsgBoardAllowCreateChanging(bool value);
        partial void OnPorMsgBoardAllowCreateChanged();
        partial void OnPostKodeIDChanging(string value);
        partial void OnPostKodeIDChanged();
        partial void OnPostTitleChanging(string value);
        partial void OnPostTitleChanged();
        partial void OnPublicNumChanging(string value);
        partial void OnPublicNumChanged();
        partial void OnPublicRegistrationNumberChanging(string value);
        partial void OnPublicRegistrationNumberChanged();
        partial void OnReportLCIDChanging(global::System.Nullable<int> value);
        partial void OnReportLCIDChanged();
        partial void OnResDepIdChanging(global::System.Nullable<int> value);
        partial void OnResDepIdChanged();
        partial void OnResInitialsChanging(string value);
        partial void OnResInitialsChanged();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnRessAnsvarChanging(global::System.Nullable<int> value);
        partial void OnRessAnsvarChanged();
        partial void OnRessCreateChanging(string value);
        partial void OnRessCreateChanged();
        partial void OnRessFktIDChanging(global::System.Nullable<int> value);
        partial void OnRessFktIDChanged();
        partial void OnRessFldChanging(string value);
        partial void OnRessFldChanged();
        /// <summary>
        /// Unlike most hooks for id-like members here, OnRessIDChanging takes a plain int, so it
        /// can never see null.
        /// </summary>
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        /// <summary>
        /// OnRessIDChanging is the only hook with an int parameter and this one the only one with a
        /// short, matching the RessTypeID property.
        /// </summary>
        partial void OnRessTypeIDChanging(short value);
        partial void OnRessTypeIDChanged();
        partial void OnRessUpdateChanging(string value);
        partial void OnRessUpdateChanged();
        partial void OnRessUseChanging(bool value);
        partial void OnRessUseChanged();
        partial void OnSexChanging(global::System.Nullable<int> value);
        partial void OnSexChanged();
        partial void OnTel1Changing(string value);
        partial void OnTel1Changed();
        partial void OnTel2Changing(string value);
        partial void OnTel2Changed();
        partial void OnTelMobilChanging(string value);
        partial void OnTelMobilChanged();
        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();
        partial void OnTmpIdChanging(global::System.Nullable<int> value);
        partial void OnTmpIdChanged();
        /// <summary>
        /// OnTStampChanging receives the same array reference that the setter is about to store, so
        /// changes the hook makes to the array's contents show up in the stored value.
        /// </summary>
        partial void OnTStampChanging(byte[] value);
        partial void OnTStampChanged();
        partial void OnUDC1Changing(string value);
        partial void OnUDC1Changed();
        partial void OnUDC2Changing(string value);
        partial void OnUDC2Changed();
        partial void OnUDC3Changing(string value);
        partial void OnUDC3Changed();
        partial void OnUDC4Changing(string value);
        partial void OnUDC4Changed();
        partial void OnUDC5Changing(string value);
        partial void OnUDC5Changed();
        partial void OnUpdateDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateIdChanging(global::System.Nullable<int> value);
        partial void OnUpdateIdChanged();
        partial void OnUsePrimaryAdressChanging(bool value);
        partial void OnUsePrimaryAdressChanged();
        partial void OnUserAccessChanging(bool value);
        partial void OnUserAccessChanged();
        partial void OnUserAcountTypeChanging(global::System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        partial void OnUserExpireDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUserExpireDateChanged();
        partial void OnUserLoginChanging(string value);
        partial void OnUserLoginChanged();
        partial void OnUserPWChanging(string value);
        partial void OnUserPWChanged();
        partial void OnUserPWChangeDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUserPWChangeDateChanged();
        partial void OnUserPWExpireDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUserPWExpireDateChanged();
        partial void OnUserPWIsHashedChanging(bool value);
        partial void OnUserPWIsHashedChanged();
        partial void OnWebadrChanging(string value);
        partial void OnWebadrChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Ress"/> class.
        /// </summary>
        public Ress()
        {
            // The base Entity constructor runs before this body. None of the backing fields has an
            // initializer, so OnCreated sees every field at its default: false for bools, null for
            // strings, nullables and the byte array, and 0 for RessID and RessTypeID.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccessRoleId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AccessRoleId
        {
            get
            {
                return this._accessRoleId;
            }
            set
            {
                // The lifted != on Nullable<int> is true when exactly one side is null or when
                // both hold different numbers. For example, setting null over null or 4 over 4
                // skips every later step, while 4 to null runs them all.
                if ((this._accessRoleId != value))
                {
                    // The Changing hook comes first, so while it runs the AccessRoleId getter
                    // still returns the old value.
                    this.OnAccessRoleIdChanging(value);
                    // RaiseDataMemberChanging and RaiseDataMemberChanged bracket the assignment.
                    // Whatever the base Entity does on the first call still sees the old field
                    // value, and whatever it does on the second sees the new one. Moving the
                    // assignment outside the pair would break that.
                    this.RaiseDataMemberChanging("AccessRoleId");
                    // The name string must match the property name exactly, because it identifies
                    // which property's attributes apply. AccessRoleId declares only DataMember, so
                    // no length or required rule is attached.
                    this.ValidateProperty("AccessRoleId", value);
                    this._accessRoleId = value;
                    this.RaiseDataMemberChanged("AccessRoleId");
                    // The Changed hook runs last, after the base class has been told of the
                    // change, so it sees the new value and the completed notification.
                    this.OnAccessRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdrL1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // String != compares content ordinally, not by reference. Setting "Main" over
                // "main" runs the full sequence, while setting an equal string built elsewhere
                // does nothing. null and "" count as different values.
                if ((this._adrL1 != value))
                {
                    this.OnAdrL1Changing(value);
                    this.RaiseDataMemberChanging("AdrL1");
                    // StringLength(255) accepts 0 to 255 characters, so a 256-character value
                    // fails this check. A null value passes, because StringLengthAttribute treats
                    // null as valid.
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                    this.OnAdrL1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdrL2' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                // AdrL2 has the same 255-character limit as AdrL1 but is checked on its own. For
                // example, 200 characters in each line both pass, because no setter measures the
                // lines together.
                if ((this._adrL2 != value))
                {
                    this.OnAdrL2Changing(value);
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                    this.OnAdrL2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowBulkEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowBulkEmail
        {
            get
            {
                return this._allowBulkEmail;
            }
            set
            {
                // For a bool the guard passes only on a real flip. A new entity holds false, so
                // assigning false raises nothing and calls neither hook.
                if ((this._allowBulkEmail != value))
                {
                    this.OnAllowBulkEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowBulkEmail");
                    this.ValidateProperty("AllowBulkEmail", value);
                    this._allowBulkEmail = value;
                    this.RaiseDataMemberChanged("AllowBulkEmail");
                    this.OnAllowBulkEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowEmail
        {
            get
            {
                return this._allowEmail;
            }
            set
            {
                // No setter reads or adjusts another flag. AllowEmail and AllowBulkEmail are
                // stored exactly as given, so true with false in either order is kept.
                if ((this._allowEmail != value))
                {
                    this.OnAllowEmailChanging(value);
                    this.RaiseDataMemberChanging("AllowEmail");
                    this.ValidateProperty("AllowEmail", value);
                    this._allowEmail = value;
                    this.RaiseDataMemberChanged("AllowEmail");
                    this.OnAllowEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowMail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowMail
        {
            get
            {
                return this._allowMail;
            }
            set
            {
                if ((this._allowMail != value))
                {
                    this.OnAllowMailChanging(value);
                    this.RaiseDataMemberChanging("AllowMail");
                    this.ValidateProperty("AllowMail", value);
                    // The bool is boxed to object when passed to ValidateProperty. With no
                    // validation attribute on AllowMail, there is nothing declared for the check
                    // to reject.
                    this._allowMail = value;
                    this.RaiseDataMemberChanged("AllowMail");
                    this.OnAllowMailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowPhone' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPhone
        {
            get
            {
                return this._allowPhone;
            }
            set
            {
                // Like the other contact flags, AllowPhone starts false and becomes true only
                // through an explicit set or deserialization.
                if ((this._allowPhone != value))
                {
                    this.OnAllowPhoneChanging(value);
                    this.RaiseDataMemberChanging("AllowPhone");
                    this.ValidateProperty("AllowPhone", value);
                    this._allowPhone = value;
                    this.RaiseDataMemberChanged("AllowPhone");
                    this.OnAllowPhoneChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowSendMarketing' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSendMarketing
        {
            get
            {
                return this._allowSendMarketing;
            }
            set
            {
                // The AllowSendMarketing guard compares with the current field, so toggling true,
                // then false, then true runs the whole sequence three times, raising both notices
                // and both hooks each time.
                if ((this._allowSendMarketing != value))
                {
                    this.OnAllowSendMarketingChanging(value);
                    this.RaiseDataMemberChanging("AllowSendMarketing");
                    this.ValidateProperty("AllowSendMarketing", value);
                    this._allowSendMarketing = value;
                    this.RaiseDataMemberChanged("AllowSendMarketing");
                    this.OnAllowSendMarketingChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowSms' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSms
        {
            get
            {
                return this._allowSms;
            }
            set
            {
                // AllowSms follows the same flip-only rule; repeated assignments of the current
                // value from a UI binding cause no notices.
                if ((this._allowSms != value))
                {
                    this.OnAllowSmsChanging(value);
                    this.RaiseDataMemberChanging("AllowSms");
                    this.ValidateProperty("AllowSms", value);
                    this._allowSms = value;
                    this.RaiseDataMemberChanged("AllowSms");
                    this.OnAllowSmsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AppMenuReleaseState' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AppMenuReleaseState
        {
            get
            {
                return this._appMenuReleaseState;
            }
            set
            {
                // No range attribute is declared, so negative numbers, zero and null all pass the
                // declared checks for AppMenuReleaseState.
                if ((this._appMenuReleaseState != value))
                {
                    this.OnAppMenuReleaseStateChanging(value);
                    this.RaiseDataMemberChanging("AppMenuReleaseState");
                    this.ValidateProperty("AppMenuReleaseState", value);
                    this._appMenuReleaseState = value;
                    this.RaiseDataMemberChanged("AppMenuReleaseState");
                    this.OnAppMenuReleaseStateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AvailableStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AvailableStatus
        {
            get
            {
                return this._availableStatus;
            }
            set
            {
                // For AvailableStatus, setting 0 over null counts as a change, because a null
                // Nullable<int> is never equal to a value, not even the default 0.
                if ((this._availableStatus != value))
                {
                    this.OnAvailableStatusChanging(value);
                    this.RaiseDataMemberChanging("AvailableStatus");
                    this.ValidateProperty("AvailableStatus", value);
                    this._availableStatus = value;
                    this.RaiseDataMemberChanged("AvailableStatus");
                    this.OnAvailableStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Birthday' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // DateTime? equality compares ticks only and ignores DateTimeKind. Replacing a
                // Local value with a Utc value of the same ticks is treated as no change and
                // raises nothing.
                if ((this._birthday != value))
                {
                    this.OnBirthdayChanging(value);
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                    this.OnBirthdayChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BranchekodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BranchekodeID
        {
            get
            {
                return this._branchekodeID;
            }
            set
            {
                // BranchekodeID is a Nullable<int> with no declared rule, so any int or null is
                // stored after the notices.
                if ((this._branchekodeID != value))
                {
                    this.OnBranchekodeIDChanging(value);
                    this.RaiseDataMemberChanging("BranchekodeID");
                    this.ValidateProperty("BranchekodeID", value);
                    this._branchekodeID = value;
                    this.RaiseDataMemberChanged("BranchekodeID");
                    this.OnBranchekodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ByNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ByNavn
        {
            get
            {
                return this._byNavn;
            }
            set
            {
                // ByNavn allows 200 characters, fewer than the 255 of AdrL1. A 201-character value
                // fails here but would pass on the address lines.
                if ((this._byNavn != value))
                {
                    this.OnByNavnChanging(value);
                    this.RaiseDataMemberChanging("ByNavn");
                    this.ValidateProperty("ByNavn", value);
                    this._byNavn = value;
                    this.RaiseDataMemberChanged("ByNavn");
                    this.OnByNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Comment has no StringLength attribute, so no length is checked on the client
                // before the value is stored.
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
        /// Gets or sets the 'ContactType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ContactType
        {
            get
            {
                return this._contactType;
            }
            set
            {
                // ContactType is a Nullable<int> with no range rule; clearing it to null runs the
                // full sequence if it held a number.
                if ((this._contactType != value))
                {
                    this.OnContactTypeChanging(value);
                    this.RaiseDataMemberChanging("ContactType");
                    this.ValidateProperty("ContactType", value);
                    this._contactType = value;
                    this.RaiseDataMemberChanged("ContactType");
                    this.OnContactTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                // CountryCountyId and CountryStateId are set independently. Changing one never
                // clears or checks the other.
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
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                // The guard compares by value, so setting the same CountryStateId number twice
                // notifies only once.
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
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // CreateDate has no Editable attribute, unlike RessID and TStamp. Client code may
                // set it like any other member, and each change goes through the data-member
                // notices.
                if ((this._createDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                // CreateId is a Nullable<int> with no declared attribute; null and any int pass.
                if ((this._createId != value))
                {
                    this.OnCreateIdChanging(value);
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                    this.OnCreateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Department' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Department
        {
            get
            {
                return this._department;
            }
            set
            {
                // Department declares no StringLength, unlike most text members here, so its
                // length is not limited on the client.
                if ((this._department != value))
                {
                    this.OnDepartmentChanging(value);
                    this.RaiseDataMemberChanging("Department");
                    this.ValidateProperty("Department", value);
                    this._department = value;
                    this.RaiseDataMemberChanged("Department");
                    this.OnDepartmentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocUse' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DocUse
        {
            get
            {
                return this._docUse;
            }
            set
            {
                // DocUse starts false; only a flip to true enters the block.
                if ((this._docUse != value))
                {
                    this.OnDocUseChanging(value);
                    this.RaiseDataMemberChanging("DocUse");
                    this.ValidateProperty("DocUse", value);
                    this._docUse = value;
                    this.RaiseDataMemberChanged("DocUse");
                    this.OnDocUseChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DummyImageFile' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string DummyImageFile
        {
            get
            {
                return this._dummyImageFile;
            }
            set
            {
                // DummyImageFile is limited to 255 characters; null passes the length check.
                if ((this._dummyImageFile != value))
                {
                    this.OnDummyImageFileChanging(value);
                    this.RaiseDataMemberChanging("DummyImageFile");
                    this.ValidateProperty("DummyImageFile", value);
                    this._dummyImageFile = value;
                    this.RaiseDataMemberChanged("DummyImageFile");
                    this.OnDummyImageFileChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // Only a length of at most 255 is declared for Email. No format attribute is
                // present, so a value such as "x" passes the declared checks.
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
        
        /// <summary>
        /// Gets or sets the 'Fax' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                // Fax shares the 255-character limit of the telephone members; no pattern is
                // checked.
                if ((this._fax != value))
                {
                    this.OnFaxChanging(value);
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                    this.OnFaxChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPClean' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> FTPClean
        {
            get
            {
                return this._ftpClean;
            }
            set
            {
                // FTPClean is a Nullable<int> with no declared rule; both null and any number are
                // accepted.
                if ((this._ftpClean != value))
                {
                    this.OnFTPCleanChanging(value);
                    this.RaiseDataMemberChanging("FTPClean");
                    this.ValidateProperty("FTPClean", value);
                    this._ftpClean = value;
                    this.RaiseDataMemberChanged("FTPClean");
                    this.OnFTPCleanChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPDir' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPDir
        {
            get
            {
                return this._ftpDir;
            }
            set
            {
                // FTPDir is limited to 50 characters, so a 51-character path fails the length
                // check.
                if ((this._ftpDir != value))
                {
                    this.OnFTPDirChanging(value);
                    this.RaiseDataMemberChanging("FTPDir");
                    this.ValidateProperty("FTPDir", value);
                    this._ftpDir = value;
                    this.RaiseDataMemberChanged("FTPDir");
                    this.OnFTPDirChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPPassword' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPPassword
        {
            get
            {
                return this._ftpPassword;
            }
            set
            {
                // FTPPassword is limited to 50 characters and passes through the same notice and
                // validation sequence as the other strings.
                if ((this._ftpPassword != value))
                {
                    this.OnFTPPasswordChanging(value);
                    this.RaiseDataMemberChanging("FTPPassword");
                    this.ValidateProperty("FTPPassword", value);
                    this._ftpPassword = value;
                    this.RaiseDataMemberChanged("FTPPassword");
                    this.OnFTPPasswordChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FTPUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string FTPUsername
        {
            get
            {
                return this._ftpUsername;
            }
            set
            {
                // FTPUsername has the same 50-character limit as FTPDir and FTPPassword, each
                // checked on its own.
                if ((this._ftpUsername != value))
                {
                    this.OnFTPUsernameChanging(value);
                    this.RaiseDataMemberChanging("FTPUsername");
                    this.ValidateProperty("FTPUsername", value);
                    this._ftpUsername = value;
                    this.RaiseDataMemberChanged("FTPUsername");
                    this.OnFTPUsernameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InterfaceLcid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> InterfaceLcid
        {
            get
            {
                return this._interfaceLcid;
            }
            set
            {
                // InterfaceLcid and ReportLCID are separate Nullable<int> members; setting one
                // leaves the other as it was.
                if ((this._interfaceLcid != value))
                {
                    this.OnInterfaceLcidChanging(value);
                    this.RaiseDataMemberChanging("InterfaceLcid");
                    this.ValidateProperty("InterfaceLcid", value);
                    this._interfaceLcid = value;
                    this.RaiseDataMemberChanged("InterfaceLcid");
                    this.OnInterfaceLcidChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsLeadSource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLeadSource
        {
            get
            {
                return this._isLeadSource;
            }
            set
            {
                // IsLeadSource starts false and changes only on a flip.
                if ((this._isLeadSource != value))
                {
                    this.OnIsLeadSourceChanging(value);
                    this.RaiseDataMemberChanging("IsLeadSource");
                    this.ValidateProperty("IsLeadSource", value);
                    this._isLeadSource = value;
                    this.RaiseDataMemberChanged("IsLeadSource");
                    this.OnIsLeadSourceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsPartner' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPartner
        {
            get
            {
                return this._isPartner;
            }
            set
            {
                // IsPartner is independent of IsLeadSource; both can be true at once.
                if ((this._isPartner != value))
                {
                    this.OnIsPartnerChanging(value);
                    this.RaiseDataMemberChanging("IsPartner");
                    this.ValidateProperty("IsPartner", value);
                    this._isPartner = value;
                    this.RaiseDataMemberChanged("IsPartner");
                    this.OnIsPartnerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KonIDprimaer' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> KonIDprimaer
        {
            get
            {
                return this._konIDprimaer;
            }
            set
            {
                // KonIDprimaer is a Nullable<int> without a declared rule; 0 and null are distinct
                // values for the guard.
                if ((this._konIDprimaer != value))
                {
                    this.OnKonIDprimaerChanging(value);
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                    this.OnKonIDprimaerChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LandekodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string LandekodeID
        {
            get
            {
                return this._landekodeID;
            }
            set
            {
                // LandekodeID has the tightest limit in the class, 5 characters. "ABCDE" passes
                // and "ABCDEF" fails. Because it is a string, leading zeros such as "007" are
                // kept.
                if ((this._landekodeID != value))
                {
                    this.OnLandekodeIDChanging(value);
                    this.RaiseDataMemberChanging("LandekodeID");
                    this.ValidateProperty("LandekodeID", value);
                    this._landekodeID = value;
                    this.RaiseDataMemberChanged("LandekodeID");
                    this.OnLandekodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastLoginDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastLoginDate
        {
            get
            {
                return this._lastLoginDate;
            }
            set
            {
                // LastLoginDate follows the tick-based DateTime? comparison, so only a different
                // instant or a switch to or from null counts as a change.
                if ((this._lastLoginDate != value))
                {
                    this.OnLastLoginDateChanging(value);
                    this.RaiseDataMemberChanging("LastLoginDate");
                    this.ValidateProperty("LastLoginDate", value);
                    this._lastLoginDate = value;
                    this.RaiseDataMemberChanged("LastLoginDate");
                    this.OnLastLoginDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LevVis' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LevVis
        {
            get
            {
                return this._levVis;
            }
            set
            {
                // LevVis is a plain bool flag; a new entity reports false.
                if ((this._levVis != value))
                {
                    this.OnLevVisChanging(value);
                    this.RaiseDataMemberChanging("LevVis");
                    this.ValidateProperty("LevVis", value);
                    this._levVis = value;
                    this.RaiseDataMemberChanged("LevVis");
                    this.OnLevVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LinkCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LinkCd
        {
            get
            {
                return this._linkCd;
            }
            set
            {
                // LinkCd allows at most 50 characters; an empty string passes and differs from
                // null for the guard.
                if ((this._linkCd != value))
                {
                    this.OnLinkCdChanging(value);
                    this.RaiseDataMemberChanging("LinkCd");
                    this.ValidateProperty("LinkCd", value);
                    this._linkCd = value;
                    this.RaiseDataMemberChanged("LinkCd");
                    this.OnLinkCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LinkKey' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LinkKey
        {
            get
            {
                return this._linkKey;
            }
            set
            {
                // LinkKey is stored next to LinkCd, but neither setter reads the other.
                if ((this._linkKey != value))
                {
                    this.OnLinkKeyChanging(value);
                    this.RaiseDataMemberChanging("LinkKey");
                    this.ValidateProperty("LinkKey", value);
                    this._linkKey = value;
                    this.RaiseDataMemberChanged("LinkKey");
                    this.OnLinkKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'mFldID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> mFldID
        {
            get
            {
                return this._mFldID;
            }
            set
            {
                // The member name starts with a lowercase letter. The string "mFldID" passed to
                // the notices and ValidateProperty must keep that exact case; "MFldID" would not
                // name this property.
                if ((this._mFldID != value))
                {
                    this.OnmFldIDChanging(value);
                    this.RaiseDataMemberChanging("mFldID");
                    this.ValidateProperty("mFldID", value);
                    this._mFldID = value;
                    this.RaiseDataMemberChanged("mFldID");
                    this.OnmFldIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Optional1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional1
        {
            get
            {
                return this._optional1;
            }
            set
            {
                // Optional1 to Optional5 each allow 50 characters and are validated separately, so
                // 50 characters in every one passes.
                if ((this._optional1 != value))
                {
                    this.OnOptional1Changing(value);
                    this.RaiseDataMemberChanging("Optional1");
                    this.ValidateProperty("Optional1", value);
                    this._optional1 = value;
                    this.RaiseDataMemberChanged("Optional1");
                    this.OnOptional1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Optional2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional2
        {
            get
            {
                return this._optional2;
            }
            set
            {
                // A change to Optional2 raises notices only for Optional2; the sibling Optional
                // members stay untouched.
                if ((this._optional2 != value))
                {
                    this.OnOptional2Changing(value);
                    this.RaiseDataMemberChanging("Optional2");
                    this.ValidateProperty("Optional2", value);
                    this._optional2 = value;
                    this.RaiseDataMemberChanged("Optional2");
                    this.OnOptional2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Optional3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional3
        {
            get
            {
                return this._optional3;
            }
            set
            {
                // Optional3 is checked against its own 50-character limit with no dependence on
                // Optional1 or Optional2.
                if ((this._optional3 != value))
                {
                    this.OnOptional3Changing(value);
                    this.RaiseDataMemberChanging("Optional3");
                    this.ValidateProperty("Optional3", value);
                    this._optional3 = value;
                    this.RaiseDataMemberChanged("Optional3");
                    this.OnOptional3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Optional4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional4
        {
            get
            {
                return this._optional4;
            }
            set
            {
                // Optional4 keeps the same 50-character rule; null passes.
                if ((this._optional4 != value))
                {
                    this.OnOptional4Changing(value);
                    this.RaiseDataMemberChanging("Optional4");
                    this.ValidateProperty("Optional4", value);
                    this._optional4 = value;
                    this.RaiseDataMemberChanged("Optional4");
                    this.OnOptional4Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Optional5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Optional5
        {
            get
            {
                return this._optional5;
            }
            set
            {
                // Optional5 is the last of the five; the limit is declared per property, so
                // changing one attribute does not change the others.
                if ((this._optional5 != value))
                {
                    this.OnOptional5Changing(value);
                    this.RaiseDataMemberChanging("Optional5");
                    this.ValidateProperty("Optional5", value);
                    this._optional5 = value;
                    this.RaiseDataMemberChanged("Optional5");
                    this.OnOptional5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ParentResId
        {
            get
            {
                return this._parentResId;
            }
            set
            {
                // ParentResId is a Nullable<int> with no declared rule; the setter stores whatever
                // number or null it is given once the notices and validation have run.
                if ((this._parentResId != value))
                {
                    this.OnParentResIdChanging(value);
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                    this.OnParentResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PorId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PorId
        {
            get
            {
                return this._porId;
            }
            set
            {
                // PorId accepts null or any int under the declared attributes.
                if ((this._porId != value))
                {
                    this.OnPorIdChanging(value);
                    this.RaiseDataMemberChanging("PorId");
                    this.ValidateProperty("PorId", value);
                    this._porId = value;
                    this.RaiseDataMemberChanged("PorId");
                    this.OnPorIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PorMsgBoardAllowCreate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PorMsgBoardAllowCreate
        {
            get
            {
                return this._porMsgBoardAllowCreate;
            }
            set
            {
                // PorMsgBoardAllowCreate is a bool with no relation in code to PorId; it can be
                // true while PorId is null.
                if ((this._porMsgBoardAllowCreate != value))
                {
                    this.OnPorMsgBoardAllowCreateChanging(value);
                    this.RaiseDataMemberChanging("PorMsgBoardAllowCreate");
                    this.ValidateProperty("PorMsgBoardAllowCreate", value);
                    this._porMsgBoardAllowCreate = value;
                    this.RaiseDataMemberChanged("PorMsgBoardAllowCreate");
                    this.OnPorMsgBoardAllowCreateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostKodeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PostKodeID
        {
            get
            {
                return this._postKodeID;
            }
            set
            {
                // PostKodeID is a string limited to 50 characters, not a number, so "0042" and
                // "42" are different values and both are kept as typed.
                if ((this._postKodeID != value))
                {
                    this.OnPostKodeIDChanging(value);
                    this.RaiseDataMemberChanging("PostKodeID");
                    this.ValidateProperty("PostKodeID", value);
                    this._postKodeID = value;
                    this.RaiseDataMemberChanged("PostKodeID");
                    this.OnPostKodeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostTitle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostTitle
        {
            get
            {
                return this._postTitle;
            }
            set
            {
                // PostTitle declares no StringLength, so any length passes the declared checks.
                if ((this._postTitle != value))
                {
                    this.OnPostTitleChanging(value);
                    this.RaiseDataMemberChanging("PostTitle");
                    this.ValidateProperty("PostTitle", value);
                    this._postTitle = value;
                    this.RaiseDataMemberChanged("PostTitle");
                    this.OnPostTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicNum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PublicNum
        {
            get
            {
                return this._publicNum;
            }
            set
            {
                // PublicNum allows up to 50 characters.
                if ((this._publicNum != value))
                {
                    this.OnPublicNumChanging(value);
                    this.RaiseDataMemberChanging("PublicNum");
                    this.ValidateProperty("PublicNum", value);
                    this._publicNum = value;
                    this.RaiseDataMemberChanged("PublicNum");
                    this.OnPublicNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicRegistrationNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PublicRegistrationNumber
        {
            get
            {
                return this._publicRegistrationNumber;
            }
            set
            {
                // PublicRegistrationNumber allows 250 characters, not the 255 used elsewhere. A
                // 251-character value fails here.
                if ((this._publicRegistrationNumber != value))
                {
                    this.OnPublicRegistrationNumberChanging(value);
                    this.RaiseDataMemberChanging("PublicRegistrationNumber");
                    this.ValidateProperty("PublicRegistrationNumber", value);
                    this._publicRegistrationNumber = value;
                    this.RaiseDataMemberChanged("PublicRegistrationNumber");
                    this.OnPublicRegistrationNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportLCID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ReportLCID
        {
            get
            {
                return this._reportLCID;
            }
            set
            {
                // ReportLCID is independent of InterfaceLcid; each has its own hooks and notices.
                if ((this._reportLCID != value))
                {
                    this.OnReportLCIDChanging(value);
                    this.RaiseDataMemberChanging("ReportLCID");
                    this.ValidateProperty("ReportLCID", value);
                    this._reportLCID = value;
                    this.RaiseDataMemberChanged("ReportLCID");
                    this.OnReportLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResDepId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ResDepId
        {
            get
            {
                return this._resDepId;
            }
            set
            {
                // ResDepId is a Nullable<int>; null and any number pass.
                if ((this._resDepId != value))
                {
                    this.OnResDepIdChanging(value);
                    this.RaiseDataMemberChanging("ResDepId");
                    this.ValidateProperty("ResDepId", value);
                    this._resDepId = value;
                    this.RaiseDataMemberChanged("ResDepId");
                    this.OnResDepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                // ResInitials is limited to 50 characters; case differences such as "ab" and "AB"
                // count as a change.
                if ((this._resInitials != value))
                {
                    this.OnResInitialsChanging(value);
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                    this.OnResInitialsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                // RessAktiv starts false on a new entity until it is set or deserialized.
                if ((this._ressAktiv != value))
                {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessAnsvar' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._ressAnsvar;
            }
            set
            {
                // RessAnsvar is a Nullable<int> without a declared rule.
                if ((this._ressAnsvar != value))
                {
                    this.OnRessAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessAnsvar");
                    this.ValidateProperty("RessAnsvar", value);
                    this._ressAnsvar = value;
                    this.RaiseDataMemberChanged("RessAnsvar");
                    this.OnRessAnsvarChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessCreate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessCreate
        {
            get
            {
                return this._ressCreate;
            }
            set
            {
                // RessCreate and RessUpdate are strings limited to 200 characters each. The
                // setters fill neither of them automatically, nor CreateDate or UpdateDate.
                if ((this._ressCreate != value))
                {
                    this.OnRessCreateChanging(value);
                    this.RaiseDataMemberChanging("RessCreate");
                    this.ValidateProperty("RessCreate", value);
                    this._ressCreate = value;
                    this.RaiseDataMemberChanged("RessCreate");
                    this.OnRessCreateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessFktID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RessFktID
        {
            get
            {
                return this._ressFktID;
            }
            set
            {
                // RessFktID accepts null or any int under the declared attributes.
                if ((this._ressFktID != value))
                {
                    this.OnRessFktIDChanging(value);
                    this.RaiseDataMemberChanging("RessFktID");
                    this.ValidateProperty("RessFktID", value);
                    this._ressFktID = value;
                    this.RaiseDataMemberChanged("RessFktID");
                    this.OnRessFktIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessFld' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessFld
        {
            get
            {
                return this._ressFld;
            }
            set
            {
                // RessFld has no StringLength attribute, so its length is not limited on the
                // client.
                if ((this._ressFld != value))
                {
                    this.OnRessFldChanging(value);
                    this.RaiseDataMemberChanging("RessFld");
                    this.ValidateProperty("RessFld", value);
                    this._ressFld = value;
                    this.RaiseDataMemberChanged("RessFld");
                    this.OnRessFldChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                // RessID is the Key, Identity-generated, RoundtripOriginal and Editable(false)
                // with AllowInitialValue. Under DataAnnotations that means an initial value may be
                // given but later edits are not meant. The guard still skips any assignment of the
                // value already held.
                if ((this._ressID != value))
                {
                    this.OnRessIDChanging(value);
                    // ValidateProperty runs for the key too. This is where the Editable and other
                    // attributes on RessID are applied, before the field is written.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // Unlike the data members, this setter raises only RaisePropertyChanged, with
                    // no RaiseDataMemberChanging or RaiseDataMemberChanged around the store.
                    // Bindings still hear about the change, but the base class's data-member
                    // change path is not entered for the key.
                    this.RaisePropertyChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // RessNavn is the only Required member. null, "" and whitespace-only strings fail
                // Required by default, and a 256-character name fails StringLength(255), so a
                // valid value has 1 to 255 characters with at least one non-space.
                if ((this._ressNavn != value))
                {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // Both attributes are checked in one ValidateProperty call after the Changing
                    // hook and the changing notice, so those two run even for a name that fails
                    // validation.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                // RessTypeID is a short, range -32768 to 32767. Code holding an int must cast it
                // explicitly, and a cast of 40000 wraps to a negative number in an unchecked
                // context.
                if ((this._ressTypeID != value))
                {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                    this.OnRessTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessUpdate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string RessUpdate
        {
            get
            {
                return this._ressUpdate;
            }
            set
            {
                // RessUpdate has the same 200-character limit as RessCreate.
                if ((this._ressUpdate != value))
                {
                    this.OnRessUpdateChanging(value);
                    this.RaiseDataMemberChanging("RessUpdate");
                    this.ValidateProperty("RessUpdate", value);
                    this._ressUpdate = value;
                    this.RaiseDataMemberChanged("RessUpdate");
                    this.OnRessUpdateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessUse' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RessUse
        {
            get
            {
                return this._ressUse;
            }
            set
            {
                // RessUse is a bool; only a flip enters the block.
                if ((this._ressUse != value))
                {
                    this.OnRessUseChanging(value);
                    this.RaiseDataMemberChanging("RessUse");
                    this.ValidateProperty("RessUse", value);
                    this._ressUse = value;
                    this.RaiseDataMemberChanged("RessUse");
                    this.OnRessUseChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Sex' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                // Sex is a Nullable<int> with no declared range, so any int or null is stored.
                if ((this._sex != value))
                {
                    this.OnSexChanging(value);
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                    this.OnSexChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tel1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel1
        {
            get
            {
                return this._tel1;
            }
            set
            {
                // Tel1, Tel2 and TelMobil each allow 255 characters. No format attribute is
                // declared, so letters pass as well as digits.
                if ((this._tel1 != value))
                {
                    this.OnTel1Changing(value);
                    this.RaiseDataMemberChanging("Tel1");
                    this.ValidateProperty("Tel1", value);
                    this._tel1 = value;
                    this.RaiseDataMemberChanged("Tel1");
                    this.OnTel1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tel2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Tel2
        {
            get
            {
                return this._tel2;
            }
            set
            {
                // Tel2 is validated and notified on its own, independent of Tel1.
                if ((this._tel2 != value))
                {
                    this.OnTel2Changing(value);
                    this.RaiseDataMemberChanging("Tel2");
                    this.ValidateProperty("Tel2", value);
                    this._tel2 = value;
                    this.RaiseDataMemberChanged("Tel2");
                    this.OnTel2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TelMobil' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string TelMobil
        {
            get
            {
                return this._telMobil;
            }
            set
            {
                // TelMobil follows the same 255-character rule; clearing it from "" to null counts
                // as a change.
                if ((this._telMobil != value))
                {
                    this.OnTelMobilChanging(value);
                    this.RaiseDataMemberChanging("TelMobil");
                    this.ValidateProperty("TelMobil", value);
                    this._telMobil = value;
                    this.RaiseDataMemberChanged("TelMobil");
                    this.OnTelMobilChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                // TmpCd allows up to 200 characters.
                if ((this._tmpCd != value))
                {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // TmpId is a Nullable<int> with no declared rule.
                if ((this._tmpId != value))
                {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TStamp' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.TimestampAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // For byte[] the != operator compares references, not contents. Assigning a new
                // array with the same bytes counts as a change and runs the sequence, while
                // changing bytes inside the stored array does not reach this setter at all.
                if ((this._tStamp != value))
                {
                    this.OnTStampChanging(value);
                    // TStamp is marked Timestamp, RoundtripOriginal, Computed and Editable(false),
                    // and those attributes are what ValidateProperty consults here.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like RessID, TStamp raises only RaisePropertyChanged and stays outside the
                    // data-member changing and changed pair.
                    this.RaisePropertyChanged("TStamp");
                    this.OnTStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UDC1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC1
        {
            get
            {
                return this._udc1;
            }
            set
            {
                // UDC1 to UDC5 declare no StringLength, so none of them is length-checked on the
                // client.
                if ((this._udc1 != value))
                {
                    this.OnUDC1Changing(value);
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                    this.OnUDC1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UDC2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC2
        {
            get
            {
                return this._udc2;
            }
            set
            {
                // A change to UDC2 affects only UDC2's notices and hooks.
                if ((this._udc2 != value))
                {
                    this.OnUDC2Changing(value);
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                    this.OnUDC2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UDC3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC3
        {
            get
            {
                return this._udc3;
            }
            set
            {
                // UDC3 is stored as given, including null or empty.
                if ((this._udc3 != value))
                {
                    this.OnUDC3Changing(value);
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                    this.OnUDC3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UDC4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC4
        {
            get
            {
                return this._udc4;
            }
            set
            {
                // UDC4 follows the same unchecked-length pattern as its siblings.
                if ((this._udc4 != value))
                {
                    this.OnUDC4Changing(value);
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                    this.OnUDC4Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UDC5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDC5
        {
            get
            {
                return this._udc5;
            }
            set
            {
                // UDC5 is the last of the five; an unchanged string skips the whole sequence.
                if ((this._udc5 != value))
                {
                    this.OnUDC5Changing(value);
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                    this.OnUDC5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is never set automatically by another setter, so it keeps its value
                // until code or deserialization assigns it.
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
        
        /// <summary>
        /// Gets or sets the 'UpdateId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                // UpdateId is a Nullable<int> and is independent of CreateId.
                if ((this._updateId != value))
                {
                    this.OnUpdateIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                    this.OnUpdateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UsePrimaryAdress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePrimaryAdress
        {
            get
            {
                return this._usePrimaryAdress;
            }
            set
            {
                // UsePrimaryAdress is a bool; no setter reads it, so the AdrL1 and AdrL2 values
                // remain stored whatever it holds.
                if ((this._usePrimaryAdress != value))
                {
                    this.OnUsePrimaryAdressChanging(value);
                    this.RaiseDataMemberChanging("UsePrimaryAdress");
                    this.ValidateProperty("UsePrimaryAdress", value);
                    this._usePrimaryAdress = value;
                    this.RaiseDataMemberChanged("UsePrimaryAdress");
                    this.OnUsePrimaryAdressChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAccess' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserAccess
        {
            get
            {
                return this._userAccess;
            }
            set
            {
                // UserAccess is a bool flag with no link in code to UserLogin or UserExpireDate.
                if ((this._userAccess != value))
                {
                    this.OnUserAccessChanging(value);
                    this.RaiseDataMemberChanging("UserAccess");
                    this.ValidateProperty("UserAccess", value);
                    this._userAccess = value;
                    this.RaiseDataMemberChanged("UserAccess");
                    this.OnUserAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // UserAcountType is a Nullable<int> with no declared range.
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserExpireDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UserExpireDate
        {
            get
            {
                return this._userExpireDate;
            }
            set
            {
                // UserExpireDate uses tick-based equality; null means no date is stored.
                if ((this._userExpireDate != value))
                {
                    this.OnUserExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                    this.OnUserExpireDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserLogin' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string UserLogin
        {
            get
            {
                return this._userLogin;
            }
            set
            {
                // UserLogin allows 50 characters, so a 51-character login fails the length check.
                if ((this._userLogin != value))
                {
                    this.OnUserLoginChanging(value);
                    this.RaiseDataMemberChanging("UserLogin");
                    this.ValidateProperty("UserLogin", value);
                    this._userLogin = value;
                    this.RaiseDataMemberChanged("UserLogin");
                    this.OnUserLoginChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPW' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPW
        {
            get
            {
                return this._userPW;
            }
            set
            {
                // UserPW declares no StringLength. Setting it does not touch UserPWIsHashed,
                // UserPWChangeDate or UserPWExpireDate; callers must set those separately when
                // needed.
                if ((this._userPW != value))
                {
                    this.OnUserPWChanging(value);
                    this.RaiseDataMemberChanging("UserPW");
                    this.ValidateProperty("UserPW", value);
                    this._userPW = value;
                    this.RaiseDataMemberChanged("UserPW");
                    this.OnUserPWChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPWChangeDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UserPWChangeDate
        {
            get
            {
                return this._userPWChangeDate;
            }
            set
            {
                // UserPWChangeDate is not filled in when UserPW changes; it holds only what is
                // assigned to it.
                if ((this._userPWChangeDate != value))
                {
                    this.OnUserPWChangeDateChanging(value);
                    this.RaiseDataMemberChanging("UserPWChangeDate");
                    this.ValidateProperty("UserPWChangeDate", value);
                    this._userPWChangeDate = value;
                    this.RaiseDataMemberChanged("UserPWChangeDate");
                    this.OnUserPWChangeDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPWExpireDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UserPWExpireDate
        {
            get
            {
                return this._userPWExpireDate;
            }
            set
            {
                // UserPWExpireDate is compared by ticks like the other dates.
                if ((this._userPWExpireDate != value))
                {
                    this.OnUserPWExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserPWExpireDate");
                    this.ValidateProperty("UserPWExpireDate", value);
                    this._userPWExpireDate = value;
                    this.RaiseDataMemberChanged("UserPWExpireDate");
                    this.OnUserPWExpireDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserPWIsHashed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UserPWIsHashed
        {
            get
            {
                return this._userPWIsHashed;
            }
            set
            {
                // UserPWIsHashed is a bool whose setter is independent of UserPW; the two can be
                // set in either order.
                if ((this._userPWIsHashed != value))
                {
                    this.OnUserPWIsHashedChanging(value);
                    this.RaiseDataMemberChanging("UserPWIsHashed");
                    this.ValidateProperty("UserPWIsHashed", value);
                    this._userPWIsHashed = value;
                    this.RaiseDataMemberChanged("UserPWIsHashed");
                    this.OnUserPWIsHashedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Webadr' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Webadr
        {
            get
            {
                return this._webadr;
            }
            set
            {
                // Webadr has no StringLength or format attribute, so any text passes the declared
                // checks.
                if ((this._webadr != value))
                {
                    this.OnWebadrChanging(value);
                    this.RaiseDataMemberChanging("Webadr");
                    this.ValidateProperty("Webadr", value);
                    this._webadr = value;
                    this.RaiseDataMemberChanged("Webadr");
                    this.OnWebadrChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed RessID alone. Two instances whose RessID is 17 both return
            // a boxed 17, and these compare equal through Equals. Any code that keys entities by
            // identity therefore treats them as the same entity even if every other member
            // differs.
            return this._ressID;
        }

        #region Private Fields

        /// <summary>
        /// Each backing field is read only by its property getter and written only by its property
        /// setter, GetIdentity aside. Assigning a field directly would bypass the hooks, the
        /// notices and validation.
        /// </summary>
        private global::System.Nullable<int> _accessRoleId;

        private string _adrL1;

        private string _adrL2;

        private bool _allowBulkEmail;

        private bool _allowEmail;

        private bool _allowMail;

        private bool _allowPhone;

        private bool _allowSendMarketing;

        private bool _allowSms;

        private global::System.Nullable<int> _appMenuReleaseState;

        private global::System.Nullable<int> _availableStatus;

        private global::System.Nullable<global::System.DateTime> _birthday;

        private global::System.Nullable<int> _branchekodeID;

        private string _byNavn;

        private string _comment;

        private global::System.Nullable<int> _contactType;

        private global::System.Nullable<int> _countryCountyId;

        private global::System.Nullable<int> _countryStateId;

        private global::System.Nullable<global::System.DateTime> _createDate;

        private global::System.Nullable<int> _createId;

        private string _department;

        private bool _docUse;

        private string _dummyImageFile;

        private string _email;

        private string _fax;

        private global::System.Nullable<int> _ftpClean;

        private string _ftpDir;

        private string _ftpPassword;

        private string _ftpUsername;

        private global::System.Nullable<int> _interfaceLcid;

        private bool _isLeadSource;

        private bool _isPartner;

        private global::System.Nullable<int> _konIDprimaer;

        private string _landekodeID;

        private global::System.Nullable<global::System.DateTime> _lastLoginDate;

        private bool _levVis;

        private string _linkCd;

        private global::System.Nullable<int> _linkKey;

        private global::System.Nullable<int> _mFldID;

        private string _optional1;

        private string _optional2;

        private string _optional3;

        private string _optional4;

        private string _optional5;

        private global::System.Nullable<int> _parentResId;

        private global::System.Nullable<int> _porId;

        private bool _porMsgBoardAllowCreate;

        private string _postKodeID;

        private string _postTitle;

        private string _publicNum;

        private string _publicRegistrationNumber;

        private global::System.Nullable<int> _reportLCID;

        private global::System.Nullable<int> _resDepId;

        private string _resInitials;

        private bool _ressAktiv;

        private global::System.Nullable<int> _ressAnsvar;

        private string _ressCreate;

        private global::System.Nullable<int> _ressFktID;

        private string _ressFld;

        /// <summary>
        /// _ressID is an int, not a nullable, so before a value is assigned it holds 0, and
        /// GetIdentity returns that.
        /// </summary>
        private int _ressID;

        /// <summary>
        /// _ressNavn starts null, which RessNavn's Required attribute rejects once a value is
        /// validated.
        /// </summary>
        private string _ressNavn;

        /// <summary>
        /// _ressTypeID is the only short field; its default is 0.
        /// </summary>
        private short _ressTypeID;

        private string _ressUpdate;

        private bool _ressUse;

        private global::System.Nullable<int> _sex;

        private string _tel1;

        private string _tel2;

        private string _telMobil;

        private string _tmpCd;

        private global::System.Nullable<int> _tmpId;

        /// <summary>
        /// _tStamp holds whatever array reference was last assigned; the class never copies or
        /// inspects its bytes.
        /// </summary>
        private byte[] _tStamp;

        private string _udc1;

        private string _udc2;

        private string _udc3;

        private string _udc4;

        private string _udc5;

        private global::System.Nullable<global::System.DateTime> _updateDate;

        private global::System.Nullable<int> _updateId;

        private bool _usePrimaryAdress;

        private bool _userAccess;

        private global::System.Nullable<int> _userAcountType;

        private global::System.Nullable<global::System.DateTime> _userExpireDate;

        private string _userLogin;

        private string _userPW;

        private global::System.Nullable<global::System.DateTime> _userPWChangeDate;

        private global::System.Nullable<global::System.DateTime> _userPWExpireDate;

        private bool _userPWIsHashed;

        /// <summary>
        /// _webadr is the last backing field; like the other string fields it starts null.
        /// </summary>
        private string _webadr;
        #endregion
    }
}

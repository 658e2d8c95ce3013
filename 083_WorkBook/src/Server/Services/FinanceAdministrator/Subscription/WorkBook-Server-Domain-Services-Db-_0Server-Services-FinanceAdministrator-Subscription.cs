#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Lang' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subs" +
        "cription")]
    public sealed partial class Lang : Entity {
        private int? _buildNo;
        private int? _dateFirst;
        private string _dateFormat;
        private string _dateFormatGenerel;
        private string _dateFormatLong;
        private string _days;
        private string _decimalSeperator;
        private string _flagIcon16px;
        private string _iso;
        private string _iso2;
        private bool _isTranslated;
        private string _langName;
        private string _langNameLocal;
        private int _lCID;
        private string _months;
        private bool _qstEnable;
        private bool _qstWebSiteTranslate;
        private string _shortmonths;
        private string _sql_language;
        private string _thousandSeparator;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // Every setter follows the same order: the comparison stops re-assigning an equal
                // value from raising events or marking the entity changed; the changing hook and
                // event run before validation, validation runs before the field is written so a
                // rejected value is never stored, and the changed event and hook run only after
                // the new value is in place.
                if ((this._buildNo != value)) {
                    this.OnBuildNoChanging(value);
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation here enforces the attributes on the property; a value that fails
                    // throws before the field changes, leaving the previous value in place.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the BuildNo property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnBuildNoChanging(int? value);

        /// <summary>
        /// Method invoked after the BuildNo property has been set.
        /// </summary>
        partial void OnBuildNoChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? DateFirst {
            get {
                return this._dateFirst;
            }
            set {
                if ((this._dateFirst != value)) {
                    this.OnDateFirstChanging(value);
                    this.RaiseDataMemberChanging("DateFirst");
                    this.ValidateProperty("DateFirst", value);
                    this._dateFirst = value;
                    this.RaiseDataMemberChanged("DateFirst");
                    this.OnDateFirstChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DateFirst property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDateFirstChanging(int? value);

        /// <summary>
        /// Method invoked after the DateFirst property has been set.
        /// </summary>
        partial void OnDateFirstChanged();
        
        /// <summary>
        /// At most 3 characters are accepted; a longer value fails validation and is not stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(3)]
        [RoundtripOriginalAttribute()]
        public string DateFormat {
            get {
                return this._dateFormat;
            }
            set {
                if ((this._dateFormat != value)) {
                    this.OnDateFormatChanging(value);
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                    this.OnDateFormatChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DateFormat property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDateFormatChanging(string value);

        /// <summary>
        /// Method invoked after the DateFormat property has been set.
        /// </summary>
        partial void OnDateFormatChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        [RoundtripOriginalAttribute()]
        public string DateFormatGenerel {
            get {
                return this._dateFormatGenerel;
            }
            set {
                if ((this._dateFormatGenerel != value)) {
                    this.OnDateFormatGenerelChanging(value);
                    this.RaiseDataMemberChanging("DateFormatGenerel");
                    this.ValidateProperty("DateFormatGenerel", value);
                    this._dateFormatGenerel = value;
                    this.RaiseDataMemberChanged("DateFormatGenerel");
                    this.OnDateFormatGenerelChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DateFormatGenerel property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDateFormatGenerelChanging(string value);

        /// <summary>
        /// Method invoked after the DateFormatGenerel property has been set.
        /// </summary>
        partial void OnDateFormatGenerelChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(40)]
        [RoundtripOriginalAttribute()]
        public string DateFormatLong {
            get {
                return this._dateFormatLong;
            }
            set {
                if ((this._dateFormatLong != value)) {
                    this.OnDateFormatLongChanging(value);
                    this.RaiseDataMemberChanging("DateFormatLong");
                    this.ValidateProperty("DateFormatLong", value);
                    this._dateFormatLong = value;
                    this.RaiseDataMemberChanged("DateFormatLong");
                    this.OnDateFormatLongChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DateFormatLong property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDateFormatLongChanging(string value);

        /// <summary>
        /// Method invoked after the DateFormatLong property has been set.
        /// </summary>
        partial void OnDateFormatLongChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(140)]
        [RoundtripOriginalAttribute()]
        public string Days {
            get {
                return this._days;
            }
            set {
                if ((this._days != value)) {
                    this.OnDaysChanging(value);
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                    this.OnDaysChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the Days property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDaysChanging(string value);

        /// <summary>
        /// Method invoked after the Days property has been set.
        /// </summary>
        partial void OnDaysChanged();
        
        /// <summary>
        /// Limited to 3 characters, like ThousandSeparator below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(3)]
        [RoundtripOriginalAttribute()]
        public string DecimalSeperator {
            get {
                return this._decimalSeperator;
            }
            set {
                if ((this._decimalSeperator != value)) {
                    this.OnDecimalSeperatorChanging(value);
                    this.RaiseDataMemberChanging("DecimalSeperator");
                    this.ValidateProperty("DecimalSeperator", value);
                    this._decimalSeperator = value;
                    this.RaiseDataMemberChanged("DecimalSeperator");
                    this.OnDecimalSeperatorChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DecimalSeperator property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDecimalSeperatorChanging(string value);

        /// <summary>
        /// Method invoked after the DecimalSeperator property has been set.
        /// </summary>
        partial void OnDecimalSeperatorChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(100)]
        [RoundtripOriginalAttribute()]
        public string FlagIcon16px {
            get {
                return this._flagIcon16px;
            }
            set {
                if ((this._flagIcon16px != value)) {
                    this.OnFlagIcon16pxChanging(value);
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                    this.OnFlagIcon16pxChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the FlagIcon16px property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnFlagIcon16pxChanging(string value);

        /// <summary>
        /// Method invoked after the FlagIcon16px property has been set.
        /// </summary>
        partial void OnFlagIcon16pxChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(10)]
        [RoundtripOriginalAttribute()]
        public string ISO {
            get {
                return this._iso;
            }
            set {
                if ((this._iso != value)) {
                    this.OnISOChanging(value);
                    this.RaiseDataMemberChanging("ISO");
                    this.ValidateProperty("ISO", value);
                    this._iso = value;
                    this.RaiseDataMemberChanged("ISO");
                    this.OnISOChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the ISO property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnISOChanging(string value);

        /// <summary>
        /// Method invoked after the ISO property has been set.
        /// </summary>
        partial void OnISOChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(10)]
        [RoundtripOriginalAttribute()]
        public string ISO2 {
            get {
                return this._iso2;
            }
            set {
                if ((this._iso2 != value)) {
                    this.OnISO2Changing(value);
                    this.RaiseDataMemberChanging("ISO2");
                    this.ValidateProperty("ISO2", value);
                    this._iso2 = value;
                    this.RaiseDataMemberChanged("ISO2");
                    this.OnISO2Changed();
                }
            }
        }

        /// <summary>
        /// Method invoked before the ISO2 property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnISO2Changing(string value);

        /// <summary>
        /// Method invoked after the ISO2 property has been set.
        /// </summary>
        partial void OnISO2Changed();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsTranslated {
            get {
                return this._isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the IsTranslated property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnIsTranslatedChanging(bool value);

        /// <summary>
        /// Method invoked after the IsTranslated property has been set.
        /// </summary>
        partial void OnIsTranslatedChanged();
        
        /// <summary>
        /// LangName is required and limited to 255 characters; null or an empty string fails
        /// validation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the LangName property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnLangNameChanging(string value);

        /// <summary>
        /// Method invoked after the LangName property has been set.
        /// </summary>
        partial void OnLangNameChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string LangNameLocal {
            get {
                return this._langNameLocal;
            }
            set {
                if ((this._langNameLocal != value)) {
                    this.OnLangNameLocalChanging(value);
                    this.RaiseDataMemberChanging("LangNameLocal");
                    this.ValidateProperty("LangNameLocal", value);
                    this._langNameLocal = value;
                    this.RaiseDataMemberChanged("LangNameLocal");
                    this.OnLangNameLocalChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the LangNameLocal property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnLangNameLocalChanging(string value);

        /// <summary>
        /// Method invoked after the LangNameLocal property has been set.
        /// </summary>
        partial void OnLangNameLocalChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lCID;
            }
            // The key setter raises only a plain property change, not a data member change, so
            // altering LCID does not mark the entity as modified; together with the
            // Editable(false, AllowInitialValue=true) rule it may be set when the entity is new
            // but not edited afterwards.
            set {
                if ((this._lCID != value)) {
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lCID = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the LCID property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnLCIDChanging(int value);

        /// <summary>
        /// Method invoked after the LCID property has been set.
        /// </summary>
        partial void OnLCIDChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(300)]
        [RoundtripOriginalAttribute()]
        public string Months {
            get {
                return this._months;
            }
            set {
                if ((this._months != value)) {
                    this.OnMonthsChanging(value);
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                    this.OnMonthsChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the Months property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnMonthsChanging(string value);

        /// <summary>
        /// Method invoked after the Months property has been set.
        /// </summary>
        partial void OnMonthsChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool QstEnable {
            get {
                return this._qstEnable;
            }
            set {
                if ((this._qstEnable != value)) {
                    this.OnQstEnableChanging(value);
                    this.RaiseDataMemberChanging("QstEnable");
                    this.ValidateProperty("QstEnable", value);
                    this._qstEnable = value;
                    this.RaiseDataMemberChanged("QstEnable");
                    this.OnQstEnableChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the QstEnable property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnQstEnableChanging(bool value);

        /// <summary>
        /// Method invoked after the QstEnable property has been set.
        /// </summary>
        partial void OnQstEnableChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool QstWebSiteTranslate {
            get {
                return this._qstWebSiteTranslate;
            }
            set {
                if ((this._qstWebSiteTranslate != value)) {
                    this.OnQstWebSiteTranslateChanging(value);
                    this.RaiseDataMemberChanging("QstWebSiteTranslate");
                    this.ValidateProperty("QstWebSiteTranslate", value);
                    this._qstWebSiteTranslate = value;
                    this.RaiseDataMemberChanged("QstWebSiteTranslate");
                    this.OnQstWebSiteTranslateChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the QstWebSiteTranslate property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnQstWebSiteTranslateChanging(bool value);

        /// <summary>
        /// Method invoked after the QstWebSiteTranslate property has been set.
        /// </summary>
        partial void OnQstWebSiteTranslateChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(100)]
        [RoundtripOriginalAttribute()]
        public string Shortmonths {
            get {
                return this._shortmonths;
            }
            set {
                if ((this._shortmonths != value)) {
                    this.OnShortmonthsChanging(value);
                    this.RaiseDataMemberChanging("Shortmonths");
                    this.ValidateProperty("Shortmonths", value);
                    this._shortmonths = value;
                    this.RaiseDataMemberChanged("Shortmonths");
                    this.OnShortmonthsChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the Shortmonths property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnShortmonthsChanging(string value);

        /// <summary>
        /// Method invoked after the Shortmonths property has been set.
        /// </summary>
        partial void OnShortmonthsChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        [RoundtripOriginalAttribute()]
        public string SQL_LANGUAGE {
            get {
                return this._sql_language;
            }
            set {
                if ((this._sql_language != value)) {
                    this.OnSQL_LANGUAGEChanging(value);
                    this.RaiseDataMemberChanging("SQL_LANGUAGE");
                    this.ValidateProperty("SQL_LANGUAGE", value);
                    this._sql_language = value;
                    this.RaiseDataMemberChanged("SQL_LANGUAGE");
                    this.OnSQL_LANGUAGEChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the SQL_LANGUAGE property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnSQL_LANGUAGEChanging(string value);

        /// <summary>
        /// Method invoked after the SQL_LANGUAGE property has been set.
        /// </summary>
        partial void OnSQL_LANGUAGEChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(3)]
        [RoundtripOriginalAttribute()]
        public string ThousandSeparator {
            get {
                return this._thousandSeparator;
            }
            set {
                if ((this._thousandSeparator != value)) {
                    this.OnThousandSeparatorChanging(value);
                    this.RaiseDataMemberChanging("ThousandSeparator");
                    this.ValidateProperty("ThousandSeparator", value);
                    this._thousandSeparator = value;
                    this.RaiseDataMemberChanged("ThousandSeparator");
                    this.OnThousandSeparatorChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the ThousandSeparator property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnThousandSeparatorChanging(string value);

        /// <summary>
        /// Method invoked after the ThousandSeparator property has been set.
        /// </summary>
        partial void OnThousandSeparatorChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        public override object GetIdentity() {
            // Identity is the LCID key, so two Lang records with the same LCID are treated as one
            // entity when attached or merged.
            return this._lCID;
        }
    }
    
    /// <summary>
    /// The 'NameList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subs" +
        "cription")]
    public sealed partial class NameList : Entity {
        private int _custId;
        private string _custName;
        private int _refType;
        private EntityRef<SubsCust> _subsCust;
        
        /// <summary>
        /// CustId serves both as this entity's key and as the foreign key to SubsCust, so it is
        /// also rewritten whenever the SubsCust property is assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the CustId property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnCustIdChanging(int value);

        /// <summary>
        /// Method invoked after the CustId property has been set.
        /// </summary>
        partial void OnCustIdChanged();
        
        /// <summary>
        /// Up to 2000 characters are accepted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(2000)]
        [RoundtripOriginalAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the CustName property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnCustNameChanging(string value);

        /// <summary>
        /// Method invoked after the CustName property has been set.
        /// </summary>
        partial void OnCustNameChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.OnRefTypeChanging(value);
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the RefType property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnRefTypeChanging(int value);

        /// <summary>
        /// Method invoked after the RefType property has been set.
        /// </summary>
        partial void OnRefTypeChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [AssociationAttribute("SubsCust_NameList", "CustId", "CustId", IsForeignKey=true)]
        public SubsCust SubsCust {
            // The association is created lazily on first read so that entities loaded without this
            // property ever being touched carry no EntityRef; the filter binds the related
            // SubsCust by matching CustId rather than by a stored reference.
            get {
                if ((this._subsCust == null)) {
                    this._subsCust = new EntityRef<SubsCust>(this, "SubsCust", this.FilterSubsCust);
                }
                return this._subsCust.Entity;
            }
            set {
                // Reading the current value through the property getter, not the field, guarantees
                // the EntityRef exists before it is cleared or assigned below.
                SubsCust previous = this.SubsCust;
                if ((previous != value)) {
                    this.ValidateProperty("SubsCust", value);
                    // The old SubsCust is detached from both ends before anything else changes, so
                    // that it no longer points back at this NameList once the new link is made;
                    // skipping this would leave the previous customer still holding this list.
                    if ((previous != null)) {
                        this._subsCust.Entity = null;
                        previous.NameList = null;
                    }
                    // The foreign key is copied from the new SubsCust so CustId and the
                    // association stay in step; clearing the link resets CustId to 0. Because
                    // CustId is also this entity's key and identity, reassigning SubsCust changes
                    // the identity of the NameList itself.
                    if ((value != null)) {
                        this.CustId = value.CustId;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // The reference is stored only after CustId has been updated, so the
                    // FilterSubsCust check (entity.CustId == this.CustId) already holds for the
                    // new value when the EntityRef accepts it.
                    this._subsCust.Entity = value;
                    // The reverse side is set last so both ends agree; setting it before this
                    // assignment would let the SubsCust side see a NameList whose reference is not
                    // yet in place.
                    if ((value != null)) {
                        value.NameList = this;
                    }
                    // Only a plain property change is raised here, not a data member change,
                    // because the association itself is not serialized; the tracked change is the
                    // CustId update made above.
                    this.RaisePropertyChanged("SubsCust");
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        private bool FilterSubsCust(SubsCust entity) {
            return (entity.CustId == this.CustId);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        public override object GetIdentity() {
            // Identity is the CustId key, so two NameList instances with the same CustId are
            // treated as the same entity; at most one list can exist per customer in an entity
            // set.
            return this._custId;
        }
    }
    
    /// <summary>
    /// The 'PayModeDb' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subs" +
        "cription")]
    public sealed partial class PayModeDb : Entity {
        private bool _alwaysOnCreditNotes;
        private int? _bankId;
        private int _compId;
        private int _dbPayMethod;
        private int _dbPayModeId;
        private string _dbPayModeName;
        private string _dbPayModeNo;
        private bool _isActive;
        private bool _isDefault;
        private int? _jobInvoiceDefaultReportLayoutId;
        private string _payAccNo;
        private string _payDbAnnotationLayout;
        private string _payLabel;
        private int? _payParmInt1;
        private int? _payParmInt2;
        private int? _payParmInt3;
        private string _payTextCreditnote;
        private string _payTextInvoice;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AlwaysOnCreditNotes {
            get {
                return this._alwaysOnCreditNotes;
            }
            set {
                if ((this._alwaysOnCreditNotes != value)) {
                    this.OnAlwaysOnCreditNotesChanging(value);
                    this.RaiseDataMemberChanging("AlwaysOnCreditNotes");
                    this.ValidateProperty("AlwaysOnCreditNotes", value);
                    this._alwaysOnCreditNotes = value;
                    this.RaiseDataMemberChanged("AlwaysOnCreditNotes");
                    this.OnAlwaysOnCreditNotesChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the AlwaysOnCreditNotes property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnAlwaysOnCreditNotesChanging(bool value);

        /// <summary>
        /// Method invoked after the AlwaysOnCreditNotes property has been set.
        /// </summary>
        partial void OnAlwaysOnCreditNotesChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? BankId {
            get {
                return this._bankId;
            }
            set {
                if ((this._bankId != value)) {
                    this.OnBankIdChanging(value);
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                    this.OnBankIdChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the BankId property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnBankIdChanging(int? value);

        /// <summary>
        /// Method invoked after the BankId property has been set.
        /// </summary>
        partial void OnBankIdChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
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
        /// Method invoked before the CompId property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnCompIdChanging(int value);

        /// <summary>
        /// Method invoked after the CompId property has been set.
        /// </summary>
        partial void OnCompIdChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int DbPayMethod {
            get {
                return this._dbPayMethod;
            }
            set {
                if ((this._dbPayMethod != value)) {
                    this.OnDbPayMethodChanging(value);
                    this.RaiseDataMemberChanging("DbPayMethod");
                    this.ValidateProperty("DbPayMethod", value);
                    this._dbPayMethod = value;
                    this.RaiseDataMemberChanged("DbPayMethod");
                    this.OnDbPayMethodChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DbPayMethod property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDbPayMethodChanging(int value);

        /// <summary>
        /// Method invoked after the DbPayMethod property has been set.
        /// </summary>
        partial void OnDbPayMethodChanged();
        
        /// <summary>
        /// The key is generated by the database as an identity, so a new pay mode keeps 0 until the
        /// server assigns a value on submit; several unsaved pay modes therefore share identity 0
        /// until then.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int DbPayModeId {
            get {
                return this._dbPayModeId;
            }
            set {
                // Like the LCID key, this setter skips the data member change events, so assigning
                // the identity the server returns does not count as a user edit.
                if ((this._dbPayModeId != value)) {
                    this.OnDbPayModeIdChanging(value);
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaisePropertyChanged("DbPayModeId");
                    this.OnDbPayModeIdChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DbPayModeId property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDbPayModeIdChanging(int value);

        /// <summary>
        /// Method invoked after the DbPayModeId property has been set.
        /// </summary>
        partial void OnDbPayModeIdChanged();
        
        /// <summary>
        /// Required, at most 255 characters; null or empty values fail validation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string DbPayModeName {
            get {
                return this._dbPayModeName;
            }
            set {
                if ((this._dbPayModeName != value)) {
                    this.OnDbPayModeNameChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeName");
                    this.ValidateProperty("DbPayModeName", value);
                    this._dbPayModeName = value;
                    this.RaiseDataMemberChanged("DbPayModeName");
                    this.OnDbPayModeNameChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DbPayModeName property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDbPayModeNameChanging(string value);

        /// <summary>
        /// Method invoked after the DbPayModeName property has been set.
        /// </summary>
        partial void OnDbPayModeNameChanged();
        
        /// <summary>
        /// Required, at most 20 characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(20)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string DbPayModeNo {
            get {
                return this._dbPayModeNo;
            }
            set {
                if ((this._dbPayModeNo != value)) {
                    this.OnDbPayModeNoChanging(value);
                    this.RaiseDataMemberChanging("DbPayModeNo");
                    this.ValidateProperty("DbPayModeNo", value);
                    this._dbPayModeNo = value;
                    this.RaiseDataMemberChanged("DbPayModeNo");
                    this.OnDbPayModeNoChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the DbPayModeNo property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnDbPayModeNoChanging(string value);

        /// <summary>
        /// Method invoked after the DbPayModeNo property has been set.
        /// </summary>
        partial void OnDbPayModeNoChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the IsActive property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnIsActiveChanging(bool value);

        /// <summary>
        /// Method invoked after the IsActive property has been set.
        /// </summary>
        partial void OnIsActiveChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.OnIsDefaultChanging(value);
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                    this.OnIsDefaultChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the IsDefault property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnIsDefaultChanging(bool value);

        /// <summary>
        /// Method invoked after the IsDefault property has been set.
        /// </summary>
        partial void OnIsDefaultChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? JobInvoiceDefaultReportLayoutId {
            get {
                return this._jobInvoiceDefaultReportLayoutId;
            }
            set {
                if ((this._jobInvoiceDefaultReportLayoutId != value)) {
                    this.OnJobInvoiceDefaultReportLayoutIdChanging(value);
                    this.RaiseDataMemberChanging("JobInvoiceDefaultReportLayoutId");
                    this.ValidateProperty("JobInvoiceDefaultReportLayoutId", value);
                    this._jobInvoiceDefaultReportLayoutId = value;
                    this.RaiseDataMemberChanged("JobInvoiceDefaultReportLayoutId");
                    this.OnJobInvoiceDefaultReportLayoutIdChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the JobInvoiceDefaultReportLayoutId property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnJobInvoiceDefaultReportLayoutIdChanging(int? value);

        /// <summary>
        /// Method invoked after the JobInvoiceDefaultReportLayoutId property has been set.
        /// </summary>
        partial void OnJobInvoiceDefaultReportLayoutIdChanged();
        
        /// <summary>
        /// At most 50 characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        [RoundtripOriginalAttribute()]
        public string PayAccNo {
            get {
                return this._payAccNo;
            }
            set {
                if ((this._payAccNo != value)) {
                    this.OnPayAccNoChanging(value);
                    this.RaiseDataMemberChanging("PayAccNo");
                    this.ValidateProperty("PayAccNo", value);
                    this._payAccNo = value;
                    this.RaiseDataMemberChanged("PayAccNo");
                    this.OnPayAccNoChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayAccNo property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayAccNoChanging(string value);

        /// <summary>
        /// Method invoked after the PayAccNo property has been set.
        /// </summary>
        partial void OnPayAccNoChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        [RoundtripOriginalAttribute()]
        public string PayDbAnnotationLayout {
            get {
                return this._payDbAnnotationLayout;
            }
            set {
                if ((this._payDbAnnotationLayout != value)) {
                    this.OnPayDbAnnotationLayoutChanging(value);
                    this.RaiseDataMemberChanging("PayDbAnnotationLayout");
                    this.ValidateProperty("PayDbAnnotationLayout", value);
                    this._payDbAnnotationLayout = value;
                    this.RaiseDataMemberChanged("PayDbAnnotationLayout");
                    this.OnPayDbAnnotationLayoutChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayDbAnnotationLayout property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayDbAnnotationLayoutChanging(string value);

        /// <summary>
        /// Method invoked after the PayDbAnnotationLayout property has been set.
        /// </summary>
        partial void OnPayDbAnnotationLayoutChanged();
        
        /// <summary>
        /// Unlike the other text members, this one and the two invoice and credit-note texts carry
        /// no length limit on the client, so only the server can reject overlong values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayLabel {
            get {
                return this._payLabel;
            }
            set {
                if ((this._payLabel != value)) {
                    this.OnPayLabelChanging(value);
                    this.RaiseDataMemberChanging("PayLabel");
                    this.ValidateProperty("PayLabel", value);
                    this._payLabel = value;
                    this.RaiseDataMemberChanged("PayLabel");
                    this.OnPayLabelChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayLabel property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayLabelChanging(string value);

        /// <summary>
        /// Method invoked after the PayLabel property has been set.
        /// </summary>
        partial void OnPayLabelChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? PayParmInt1 {
            get {
                return this._payParmInt1;
            }
            set {
                if ((this._payParmInt1 != value)) {
                    this.OnPayParmInt1Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt1");
                    this.ValidateProperty("PayParmInt1", value);
                    this._payParmInt1 = value;
                    this.RaiseDataMemberChanged("PayParmInt1");
                    this.OnPayParmInt1Changed();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayParmInt1 property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayParmInt1Changing(int? value);

        /// <summary>
        /// Method invoked after the PayParmInt1 property has been set.
        /// </summary>
        partial void OnPayParmInt1Changed();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? PayParmInt2 {
            get {
                return this._payParmInt2;
            }
            set {
                if ((this._payParmInt2 != value)) {
                    this.OnPayParmInt2Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt2");
                    this.ValidateProperty("PayParmInt2", value);
                    this._payParmInt2 = value;
                    this.RaiseDataMemberChanged("PayParmInt2");
                    this.OnPayParmInt2Changed();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayParmInt2 property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayParmInt2Changing(int? value);

        /// <summary>
        /// Method invoked after the PayParmInt2 property has been set.
        /// </summary>
        partial void OnPayParmInt2Changed();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? PayParmInt3 {
            get {
                return this._payParmInt3;
            }
            set {
                if ((this._payParmInt3 != value)) {
                    this.OnPayParmInt3Changing(value);
                    this.RaiseDataMemberChanging("PayParmInt3");
                    this.ValidateProperty("PayParmInt3", value);
                    this._payParmInt3 = value;
                    this.RaiseDataMemberChanged("PayParmInt3");
                    this.OnPayParmInt3Changed();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayParmInt3 property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayParmInt3Changing(int? value);

        /// <summary>
        /// Method invoked after the PayParmInt3 property has been set.
        /// </summary>
        partial void OnPayParmInt3Changed();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextCreditnote {
            get {
                return this._payTextCreditnote;
            }
            set {
                if ((this._payTextCreditnote != value)) {
                    this.OnPayTextCreditnoteChanging(value);
                    this.RaiseDataMemberChanging("PayTextCreditnote");
                    this.ValidateProperty("PayTextCreditnote", value);
                    this._payTextCreditnote = value;
                    this.RaiseDataMemberChanged("PayTextCreditnote");
                    this.OnPayTextCreditnoteChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayTextCreditnote property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayTextCreditnoteChanging(string value);

        /// <summary>
        /// Method invoked after the PayTextCreditnote property has been set.
        /// </summary>
        partial void OnPayTextCreditnoteChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PayTextInvoice {
            get {
                return this._payTextInvoice;
            }
            set {
                if ((this._payTextInvoice != value)) {
                    this.OnPayTextInvoiceChanging(value);
                    this.RaiseDataMemberChanging("PayTextInvoice");
                    this.ValidateProperty("PayTextInvoice", value);
                    this._payTextInvoice = value;
                    this.RaiseDataMemberChanged("PayTextInvoice");
                    this.OnPayTextInvoiceChanged();
                }
            }
        }

        /// <summary>
        /// Method invoked before the PayTextInvoice property is set.
        /// </summary>
        /// <param name="value">The new value to be set.</param>
        partial void OnPayTextInvoiceChanging(string value);

        /// <summary>
        /// Method invoked after the PayTextInvoice property has been set.
        /// </summary>
        partial void OnPayTextInvoiceChanged();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA/Silverlight", "5.0.0.0")]
        public override object GetIdentity() {
            // Identity is the database-generated DbPayModeId; see the key property for what this
            // means before a pay mode is saved.
            return this._dbPayModeId;
        }
    }
}

#pragma warning restore 1591

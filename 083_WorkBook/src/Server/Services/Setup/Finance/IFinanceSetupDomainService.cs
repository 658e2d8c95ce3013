#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Journal header entity whose key is JournHdrId; every other data member carries
    /// RoundtripOriginal and ConcurrencyCheck, so its loaded value is kept for the optimistic
    /// concurrency check when changes are submitted.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class BankFinanceJournalHeader : Entity {
        
        private int _compId;
        
        private bool _isAutomatic;
        
        private bool _isBlocked;
        
        private int _journHdrId;
        
        private string _journName;
        
        public BankFinanceJournalHeader() {
        }
        
        #region CompId
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The inequality check means that assigning the current value raises no events and
                // runs no validation, so an entity is not marked changed by a no-op write.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is written, so the value is checked against
                    // this property's annotations while the old value is still in place.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        #endregion
        #region IsAutomatic
        /// <summary>
        /// Gets or sets the 'IsAutomatic' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsAutomatic {
            get {
                return this._isAutomatic;
            }
            set {
                // Same unchanged-value guard as CompId; for a bool only a real flip from false to
                // true or back goes through the notify, validate and store steps.
                if ((this._isAutomatic != value)) {
                    this.RaiseDataMemberChanging("IsAutomatic");
                    this.ValidateProperty("IsAutomatic", value);
                    this._isAutomatic = value;
                    this.RaiseDataMemberChanged("IsAutomatic");
                }
            }
        }
        #endregion
        #region IsBlocked
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        #endregion
        #region JournHdrId
        /// <summary>
        /// Gets or sets the 'JournHdrId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournHdrId {
            // The key is database-generated and marked non-editable with AllowInitialValue, so it
            // is meant to be assigned once, either when the entity is created or when the server's
            // identity value is loaded.
            get {
                return this._journHdrId;
            }
            set {
                // Unlike the other setters, the key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only a plain property-changed notification, so
                // a key update does not go through the data-member change notifications.
                if ((this._journHdrId != value)) {
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaisePropertyChanged("JournHdrId");
                }
            }
        }
        #endregion
        #region JournName
        /// <summary>
        /// Gets or sets the 'JournName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JournName {
            get {
                return this._journName;
            }
            set {
                // String inequality here compares content, not references, so assigning an equal
                // string built separately is treated as no change.
                if ((this._journName != value)) {
                    this.RaiseDataMemberChanging("JournName");
                    // JournName is Required and limited to 255 characters, and both rules are
                    // checked here before the value is stored.
                    this.ValidateProperty("JournName", value);
                    this._journName = value;
                    this.RaiseDataMemberChanged("JournName");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the value of the Key that is used as a unique identifier for this object.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field boxed as an object; a new header keeps the int default of 0
            // until a key value is assigned.
            return this._journHdrId;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString() {
            // Returns JournName directly, so a header whose name has not been set displays as
            // null.
            return this.JournName;
        }
    }

    /// <summary>
    /// Bank list entity keyed by BankId, with a short code (at most 10 characters) and a title (at
    /// most 255), both required.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class BankWBAList : Entity {
        
        private string _bankCd;
        
        private int _bankId;
        
        private string _bankTitle;
        
        private int _compId;
        
        public BankWBAList() {
        }

        #region BankCd
        /// <summary>
        /// Gets or sets the 'BankCd' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BankCd {
            get {
                return this._bankCd;
            }
            set {
                if ((this._bankCd != value)) {
                    this.RaiseDataMemberChanging("BankCd");
                    this.ValidateProperty("BankCd", value);
                    this._bankCd = value;
                    this.RaiseDataMemberChanged("BankCd");
                }
            }
        }
        #endregion
        #region BankId
        /// <summary>
        /// Gets or sets the 'BankId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int BankId {
            get {
                return this._bankId;
            }
            set {
                // As with the journal header key, the BankId setter raises only a plain
                // property-changed notification and not the data-member changing and changed pair.
                if ((this._bankId != value)) {
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        #endregion
        #region BankTitle
        /// <summary>
        /// Gets or sets the 'BankTitle' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string BankTitle {
            get {
                return this._bankTitle;
            }
            set {
                if ((this._bankTitle != value)) {
                    this.RaiseDataMemberChanging("BankTitle");
                    this.ValidateProperty("BankTitle", value);
                    this._bankTitle = value;
                    this.RaiseDataMemberChanged("BankTitle");
                }
            }
        }
        #endregion
        #region CompId
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId uses the same guarded sequence as the other data members: check for a
                // change, signal it, validate, store, then signal completion.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the value of the Key that is used as a unique identifier for this object.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the BankId value, which is also the member marked as the key.
            return this._bankId;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString() {
            // Joins code and title with " - ", for example BankCd "B01" and BankTitle "Main" give
            // "B01 - Main"; a null part is concatenated as empty, so a missing code yields " -
            // Main".
            return (this.BankCd 
                        + (" - " 
                        + this.BankTitle));
        }
    }
}
#pragma warning restore 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {

    #region Entities

    /// <summary>
    /// This type supports the application infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed partial class JobExpExtAllEnumTable : global::System.ServiceModel.DomainServices.Client.Entity {
        
        #region amtGPChanging(decimal value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtGPChanging(decimal value);
        #endregion

        #region amtGPChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtGPChanged();
        #endregion

        #region amtNetChanging(global::System.Nullable<decimal> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtNetChanging(global::System.Nullable<decimal> value);
        #endregion

        #region amtNetChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtNetChanged();
        #endregion

        #region amtSaleChanging(global::System.Nullable<decimal> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtSaleChanging(global::System.Nullable<decimal> value);
        #endregion

        #region amtSaleChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnAmtSaleChanged();
        #endregion

        #region arpAccNoChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnArpAccNoChanging(string value);
        #endregion

        #region arpAccNoChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnArpAccNoChanged();
        #endregion

        #region artChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnArtChanging(string value);
        #endregion

        #region artChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnArtChanged();
        #endregion

        #region compIniChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCompIniChanging(string value);
        #endregion

        #region compIniChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCompIniChanged();
        #endregion

        #region descrChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnDescrChanging(string value);
        #endregion

        #region descrChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnDescrChanged();
        #endregion

        #region enumDescrChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnEnumDescrChanging(string value);
        #endregion

        #region enumDescrChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnEnumDescrChanged();
        #endregion

        #region idChanging(int value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnIDChanging(int value);
        #endregion

        #region idChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnIDChanged();
        #endregion

        #region invDateChanging(global::System.Nullable<global::System.DateTime> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnInvDateChanging(global::System.Nullable<global::System.DateTime> value);
        #endregion

        #region invDateChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnInvDateChanged();
        #endregion

        #region invNoChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnInvNoChanging(string value);
        #endregion

        #region invNoChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnInvNoChanged();
        #endregion

        #region journNoDispalyChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnJournNoDispalyChanging(global::System.Nullable<int> value);
        #endregion

        #region journNoDispalyChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnJournNoDispalyChanged();
        #endregion

        #region postDateChanging(global::System.DateTime value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnPostDateChanging(global::System.DateTime value);
        #endregion

        #region postDateChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnPostDateChanged();
        #endregion

        #region profitMarginChanging(decimal value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnProfitMarginChanging(decimal value);
        #endregion

        #region profitMarginChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnProfitMarginChanged();
        #endregion

        #region vendNameChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVendNameChanging(string value);
        #endregion

        #region vendNameChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVendNameChanged();
        #endregion

        #region voucherFileNameChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVoucherFileNameChanging(string value);
        #endregion

        #region voucherFileNameChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVoucherFileNameChanged();
        #endregion

        #region vouchNoChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVouchNoChanging(string value);
        #endregion

        #region vouchNoChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVouchNoChanged();
        #endregion

        #region vouchNoOriginChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVouchNoOriginChanging(string value);
        #endregion

        #region vouchNoOriginChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnVouchNoOriginChanged();
        #endregion

        private decimal _amtGP;

        private global::System.Nullable<decimal> _amtNet;

        private global::System.Nullable<decimal> _amtSale;

        private string _arpAccNo;

        private string _art;

        private string _compIni;

        private string _descr;

        private string _enumDescr;

        private int _id;

        private global::System.Nullable<global::System.DateTime> _invDate;

        private string _invNo;

        private global::System.Nullable<int> _journNoDispaly;

        private global::System.DateTime _postDate;

        private decimal _profitMargin;

        private string _vendName;

        private string _voucherFileName;

        private string _vouchNo;

        private string _vouchNoOrigin;

        /// <summary>
        /// Every member of JobExpExtAllEnumTable carries ConcurrencyCheck and RoundtripOriginal. An
        /// update therefore sends back the original value of every member, and the server can
        /// compare those values to detect edits made by someone else. A member added without these
        /// attributes is left out of that comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal AmtGP {
            get {
                return this._amtGP;
            }
            // Each setter runs the same steps in a fixed order: the partial Changing hook,
            // RaiseDataMemberChanging, ValidateProperty, the store, RaiseDataMemberChanged, then
            // the partial Changed hook. The hooks and the validation therefore always see the old
            // field value. If the inequality test fails, no event is raised and no validation
            // runs, so setting an equal value has no effect.
            set {
                if ((this._amtGP != value)) {
                    this.OnAmtGPChanging(value);
                    this.RaiseDataMemberChanging("AmtGP");
                    // ValidateProperty runs before the store. A value that breaks a validation
                    // attribute is checked here, while the field still holds the previous value.
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                    this.OnAmtGPChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            // The comparison is between nullable values. Null against null counts as equal, and
            // null against any number counts as different, so clearing a set amount goes through
            // the full change sequence.
            set {
                if ((this._amtNet != value)) {
                    this.OnAmtNetChanging(value);
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.OnAmtSaleChanging(value);
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(50) caps the length at 50 characters when the property is validated. A null
        /// value passes this check, because Required is not set on this member.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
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
        /// The length limit here is 2014 characters. It is checked when the property is validated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2014)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Art {
            get {
                return this._art;
            }
            set {
                if ((this._art != value)) {
                    this.OnArtChanging(value);
                    this.RaiseDataMemberChanging("Art");
                    this.ValidateProperty("Art", value);
                    this._art = value;
                    this.RaiseDataMemberChanged("Art");
                    this.OnArtChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CompIni {
            get {
                return this._compIni;
            }
            set {
                if ((this._compIni != value)) {
                    this.OnCompIniChanging(value);
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                    this.OnCompIniChanged();
                }
            }
        }

        /// <summary>
        /// Descr is capped at 250 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.OnDescrChanging(value);
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                    this.OnDescrChanged();
                }
            }
        }

        /// <summary>
        /// Required makes validation reject null. Under the default attribute rules it also rejects
        /// an empty string.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.OnEnumDescrChanging(value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }

        /// <summary>
        /// ID is the entity key, and GetIdentity returns it. The entity container uses it to match
        /// loaded records, so two rows with the same ID are treated as one entity.
        /// EditableAttribute(false, AllowInitialValue=true) lets the value be set once on a new
        /// entity, and marks it read-only after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ID {
            get {
                return this._id;
            }
            // For the key, the setter raises plain RaisePropertyChanged instead of
            // RaiseDataMemberChanging and RaiseDataMemberChanged. Changing ID is therefore not
            // tracked as a data-member edit of the entity.
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<global::System.DateTime> InvDate {
            get {
                return this._invDate;
            }
            set {
                if ((this._invDate != value)) {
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
        /// InvNo is Required but has no length limit. Null fails validation, and any length passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvNo {
            get {
                return this._invNo;
            }
            set {
                if ((this._invNo != value)) {
                    this.OnInvNoChanging(value);
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                    this.OnInvNoChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> JournNoDispaly {
            get {
                return this._journNoDispaly;
            }
            set {
                if ((this._journNoDispaly != value)) {
                    this.OnJournNoDispalyChanging(value);
                    this.RaiseDataMemberChanging("JournNoDispaly");
                    this.ValidateProperty("JournNoDispaly", value);
                    this._journNoDispaly = value;
                    this.RaiseDataMemberChanged("JournNoDispaly");
                    this.OnJournNoDispalyChanged();
                }
            }
        }

        /// <summary>
        /// PostDate is not nullable. On a fresh entity it holds default(DateTime) until a value is
        /// set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }

        /// <summary>
        /// ProfitMargin and AmtGP are plain decimals, so they cannot hold null and start at zero.
        /// The other two amounts are nullable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                if ((this._profitMargin != value)) {
                    this.OnProfitMarginChanging(value);
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                    this.OnProfitMarginChanged();
                }
            }
        }

        /// <summary>
        /// VendName is capped at 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VendName {
            get {
                return this._vendName;
            }
            set {
                if ((this._vendName != value)) {
                    this.OnVendNameChanging(value);
                    this.RaiseDataMemberChanging("VendName");
                    this.ValidateProperty("VendName", value);
                    this._vendName = value;
                    this.RaiseDataMemberChanged("VendName");
                    this.OnVendNameChanged();
                }
            }
        }

        /// <summary>
        /// VoucherFileName has no length limit and is not Required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VoucherFileName {
            get {
                return this._voucherFileName;
            }
            set {
                if ((this._voucherFileName != value)) {
                    this.OnVoucherFileNameChanging(value);
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                    this.OnVoucherFileNameChanged();
                }
            }
        }

        /// <summary>
        /// VouchNo is both Required and capped at 50 characters. It must be non-null, and its
        /// length must not exceed 50.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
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
        /// VouchNoOrigin is capped at 50 characters but may be null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VouchNoOrigin {
            get {
                return this._vouchNoOrigin;
            }
            set {
                if ((this._vouchNoOrigin != value)) {
                    this.OnVouchNoOriginChanging(value);
                    this.RaiseDataMemberChanging("VouchNoOrigin");
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaiseDataMemberChanged("VouchNoOrigin");
                    this.OnVouchNoOriginChanged();
                }
            }
        }

        /// <summary>
        /// This member supports the application infrastructure and is not intended to be used directly from your code.
        /// </summary>
        /// <returns>Identity.</returns>
        public override object GetIdentity() {
            // The identity must always match the member marked Key. If the key moves to another
            // member, this return must move with it, or the container will match entities on the
            // wrong value.
            return this._id;
        }
    }

    /// <summary>
    /// This type supports the application infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed partial class JobGetOpenEntriesResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        #region approvalStatusChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnApprovalStatusChanging(global::System.Nullable<int> value);
        #endregion

        #region approvalStatusChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnApprovalStatusChanged();
        #endregion

        #region approvalStatusTextChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnApprovalStatusTextChanging(string value);
        #endregion

        #region approvalStatusTextChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnApprovalStatusTextChanged();
        #endregion

        #region compIdChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCompIdChanging(global::System.Nullable<int> value);
        #endregion

        #region compIdChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCompIdChanged();
        #endregion

        #region currencyIdChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCurrencyIdChanging(global::System.Nullable<int> value);
        #endregion

        #region currencyIdChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCurrencyIdChanged();
        #endregion

        #region currencyNameChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCurrencyNameChanging(string value);
        #endregion

        #region currencyNameChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnCurrencyNameChanged();
        #endregion

        #region expensedateChanging(global::System.Nullable<global::System.DateTime> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpensedateChanging(global::System.Nullable<global::System.DateTime> value);
        #endregion

        #region expensedateChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpensedateChanged();
        #endregion

        #region expenseDescriptionChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpenseDescriptionChanging(string value);
        #endregion

        #region expenseDescriptionChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpenseDescriptionChanged();
        #endregion

        #region expenseTypeChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpenseTypeChanging(global::System.Nullable<int> value);
        #endregion

        #region expenseTypeChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnExpenseTypeChanged();
        #endregion

        #region iconChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnIconChanging(string value);
        #endregion

        #region iconChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnIconChanged();
        #endregion

        #region jobidChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnJobidChanging(global::System.Nullable<int> value);
        #endregion

        #region jobidChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnJobidChanged();
        #endregion

        #region missingApproversChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnMissingApproversChanging(string value);
        #endregion

        #region missingApproversChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnMissingApproversChanged();
        #endregion

        #region qtyChanging(global::System.Nullable<decimal> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnQTYChanging(global::System.Nullable<decimal> value);
        #endregion

        #region qtyChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnQTYChanged();
        #endregion

        #region recIdChanging(int value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRecIdChanging(int value);
        #endregion

        #region recIdChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRecIdChanged();
        #endregion

        #region ressourceIdChanging(global::System.Nullable<int> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRessourceIdChanging(global::System.Nullable<int> value);
        #endregion

        #region ressourceIdChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRessourceIdChanged();
        #endregion

        #region ressourceNameChanging(string value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRessourceNameChanging(string value);
        #endregion

        #region ressourceNameChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnRessourceNameChanged();
        #endregion

        #region totalAmountCostChanging(global::System.Nullable<decimal> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnTotalAmountCostChanging(global::System.Nullable<decimal> value);
        #endregion

        #region totalAmountCostChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnTotalAmountCostChanged();
        #endregion

        #region totalAmountSaleChanging(global::System.Nullable<decimal> value)

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnTotalAmountSaleChanging(global::System.Nullable<decimal> value);
        #endregion

        #region totalAmountSaleChanged()

        /// <summary>
        /// This member supports the application infrastructure.
        /// It is not intended to be used directly from your code.
        /// </summary>
        partial void OnTotalAmountSaleChanged();
        #endregion

        private global::System.Nullable<int> _approvalStatus;

        private string _approvalStatusText;

        private global::System.Nullable<int> _compId;

        private global::System.Nullable<int> _currencyId;

        private string _currencyName;

        private global::System.Nullable<global::System.DateTime> _expensedate;

        private string _expenseDescription;

        private global::System.Nullable<int> _expenseType;

        private string _icon;

        private global::System.Nullable<int> _jobid;

        private string _missingApprovers;

        private global::System.Nullable<decimal> _qty;

        private int _recId;

        private global::System.Nullable<int> _ressourceId;

        private string _ressourceName;

        private global::System.Nullable<decimal> _totalAmountCost;

        private global::System.Nullable<decimal> _totalAmountSale;

        /// <summary>
        /// The members of this record carry no validation attributes. Every value, null included,
        /// passes ValidateProperty unless a validation rule is added elsewhere.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                if ((this._approvalStatus != value)) {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalStatusText {
            get {
                return this._approvalStatusText;
            }
            set {
                if ((this._approvalStatusText != value)) {
                    this.OnApprovalStatusTextChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                    this.OnApprovalStatusTextChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId {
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
        /// The property name starts in lower case, and the notifications use exactly "currencyId".
        /// Bindings and change handlers must use this casing, or they will not match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> currencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("currencyId");
                    this.ValidateProperty("currencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("currencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.OnCurrencyNameChanging(value);
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Expensedate {
            get {
                return this._expensedate;
            }
            set {
                if ((this._expensedate != value)) {
                    this.OnExpensedateChanging(value);
                    this.RaiseDataMemberChanging("Expensedate");
                    this.ValidateProperty("Expensedate", value);
                    this._expensedate = value;
                    this.RaiseDataMemberChanged("Expensedate");
                    this.OnExpensedateChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseDescription {
            get {
                return this._expenseDescription;
            }
            set {
                if ((this._expenseDescription != value)) {
                    this.OnExpenseDescriptionChanging(value);
                    this.RaiseDataMemberChanging("ExpenseDescription");
                    this.ValidateProperty("ExpenseDescription", value);
                    this._expenseDescription = value;
                    this.RaiseDataMemberChanged("ExpenseDescription");
                    this.OnExpenseDescriptionChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExpenseType {
            get {
                return this._expenseType;
            }
            set {
                if ((this._expenseType != value)) {
                    this.OnExpenseTypeChanging(value);
                    this.RaiseDataMemberChanging("ExpenseType");
                    this.ValidateProperty("ExpenseType", value);
                    this._expenseType = value;
                    this.RaiseDataMemberChanged("ExpenseType");
                    this.OnExpenseTypeChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                if ((this._icon != value)) {
                    this.OnIconChanging(value);
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                    this.OnIconChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Jobid {
            get {
                return this._jobid;
            }
            set {
                if ((this._jobid != value)) {
                    this.OnJobidChanging(value);
                    this.RaiseDataMemberChanging("Jobid");
                    this.ValidateProperty("Jobid", value);
                    this._jobid = value;
                    this.RaiseDataMemberChanged("Jobid");
                    this.OnJobidChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MissingApprovers {
            get {
                return this._missingApprovers;
            }
            set {
                if ((this._missingApprovers != value)) {
                    this.OnMissingApproversChanging(value);
                    this.RaiseDataMemberChanging("MissingApprovers");
                    this.ValidateProperty("MissingApprovers", value);
                    this._missingApprovers = value;
                    this.RaiseDataMemberChanged("MissingApprovers");
                    this.OnMissingApproversChanged();
                }
            }
        }

        /// <summary>
        /// QTY and the two totals are nullable decimals. Null means no value, which is not the same
        /// as zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTY {
            get {
                return this._qty;
            }
            set {
                if ((this._qty != value)) {
                    this.OnQTYChanging(value);
                    this.RaiseDataMemberChanging("QTY");
                    this.ValidateProperty("QTY", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("QTY");
                    this.OnQTYChanged();
                }
            }
        }

        /// <summary>
        /// RecId is the entity key for open entries, and GetIdentity returns it. It can be set once
        /// on a new entity and is read-only after that. It is the only member here whose original
        /// value is sent back on update.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            // As with ID, the key raises only RaisePropertyChanged, so changing it is not tracked
            // as a data-member edit.
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RessourceId {
            get {
                return this._ressourceId;
            }
            set {
                if ((this._ressourceId != value)) {
                    this.OnRessourceIdChanging(value);
                    this.RaiseDataMemberChanging("RessourceId");
                    this.ValidateProperty("RessourceId", value);
                    this._ressourceId = value;
                    this.RaiseDataMemberChanged("RessourceId");
                    this.OnRessourceIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RessourceName {
            get {
                return this._ressourceName;
            }
            set {
                if ((this._ressourceName != value)) {
                    this.OnRessourceNameChanging(value);
                    this.RaiseDataMemberChanging("RessourceName");
                    this.ValidateProperty("RessourceName", value);
                    this._ressourceName = value;
                    this.RaiseDataMemberChanged("RessourceName");
                    this.OnRessourceNameChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TotalAmountCost {
            get {
                return this._totalAmountCost;
            }
            set {
                if ((this._totalAmountCost != value)) {
                    this.OnTotalAmountCostChanging(value);
                    this.RaiseDataMemberChanging("TotalAmountCost");
                    this.ValidateProperty("TotalAmountCost", value);
                    this._totalAmountCost = value;
                    this.RaiseDataMemberChanged("TotalAmountCost");
                    this.OnTotalAmountCostChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TotalAmountSale {
            get {
                return this._totalAmountSale;
            }
            set {
                if ((this._totalAmountSale != value)) {
                    this.OnTotalAmountSaleChanging(value);
                    this.RaiseDataMemberChanging("TotalAmountSale");
                    this.ValidateProperty("TotalAmountSale", value);
                    this._totalAmountSale = value;
                    this.RaiseDataMemberChanged("TotalAmountSale");
                    this.OnTotalAmountSaleChanged();
                }
            }
        }

        /// <summary>
        /// This member supports the application infrastructure and is not intended to be used directly from your code.
        /// </summary>
        /// <returns>Identity.</returns>
        public override object GetIdentity() {
            // This return must stay in step with the member marked Key. Rows that share a RecId
            // are merged into one entity on load.
            return this._recId;
        }
    }
    #endregion
}

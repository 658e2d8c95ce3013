#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook {
    /// <summary>
    /// A job's external purchases (query 'GetExternalPurchasesAll' of this namespace's JobExpenditureDomainContext), in no file of the
    /// client in this namespace: written in the generated entity form with the columns of the server's JobExpExtAllEnumTable of the
    /// same namespace (095 JobBook/JobExpExtAllEnumTable.cs; ID is the key).
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobExpExtAllEnumTable : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Key backing field. It stays 0 until a value is assigned, and GetIdentity reads it
        /// directly rather than through the property.
        /// </summary>
        private int _iD;
        private string _art;
        private string _vouchNo;
        private string _arpAccNo;
        private string _vendName;
        private global::System.Nullable<global::System.DateTime> _invDate;
        private string _descr;
        private global::System.Nullable<decimal> _amtNet;
        private global::System.Nullable<decimal> _amtSale;
        /// <summary>
        /// Unlike the nullable amounts around it, this field can't hold null, so a row whose margin
        /// was never set reads 0.
        /// </summary>
        private decimal _profitMargin;
        private global::System.Nullable<decimal> _amtGP;
        private string _compIni;
        /// <summary>
        /// Nullable, so a stored null is distinct from 0, and the setter's lifted comparison counts
        /// a move from null to 0 as a change.
        /// </summary>
        private global::System.Nullable<int> _journNoDispaly;
        /// <summary>
        /// Non-nullable date: an unset value reads DateTime.MinValue, not null.
        /// </summary>
        private global::System.DateTime _postDate;
        private string _vouchNoOrigin;
        private string _enumDescr;

        /// <summary>
        /// Leaves every field at its type default: 0 for ID and ProfitMargin, null for the strings
        /// and nullable values, and DateTime.MinValue for PostDate.
        /// </summary>
        public JobExpExtAllEnumTable() {
        }

        /// <summary>
        /// Key marks ID as the entity key, and Editable(false, AllowInitialValue=true) declares it
        /// read-only apart from its initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ID {
            get {
                return this._iD;
            }
            set {
                // Because equal values are skipped, reassigning the same key neither validates nor
                // raises a notice.
                if ((this._iD != value)) {
                    this.ValidateProperty("ID", value);
                    this._iD = value;
                    // Only a plain property-changed notice is raised here, with no
                    // member-changing/changed pair around the write as the other setters have.
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// DataMember puts Art into the serialized contract under its property name, so renaming
        /// the property would stop it being filled from the service data.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Art {
            get {
                return this._art;
            }
            set {
                // String != compares text, so an equal string in a new instance raises nothing,
                // while null and the empty string count as different.
                if ((this._art != value)) {
                    // The changing notice comes before validation and the write, so the entity is
                    // told of the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("Art");
                    // Validation sees the incoming value before it reaches the field. If it
                    // throws, the field keeps its old value and no changed notice follows.
                    this.ValidateProperty("Art", value);
                    this._art = value;
                    // Raised only after the write, so anything reacting to it reads the new value.
                    this.RaiseDataMemberChanged("Art");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VendName {
            get {
                return this._vendName;
            }
            set {
                if ((this._vendName != value)) {
                    this.RaiseDataMemberChanging("VendName");
                    this.ValidateProperty("VendName", value);
                    this._vendName = value;
                    this.RaiseDataMemberChanged("VendName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> InvDate {
            get {
                return this._invDate;
            }
            set {
                // This is a lifted comparison on nullable dates: null to null is no change, but
                // null to a date is. Two dates with equal ticks and a different Kind compare equal
                // and are skipped.
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Decimal equality ignores scale: storing 10.00 over 10.0 finds them equal, so the
                // field keeps 10.0 and no notice is raised.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.RaiseDataMemberChanging("AmtSale");
                    this.ValidateProperty("AmtSale", value);
                    this._amtSale = value;
                    this.RaiseDataMemberChanged("AmtSale");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProfitMargin {
            get {
                return this._profitMargin;
            }
            set {
                // 0 is both the default and a real value here, so setting 0 on a fresh row changes
                // nothing and raises no notice.
                if ((this._profitMargin != value)) {
                    this.RaiseDataMemberChanging("ProfitMargin");
                    this.ValidateProperty("ProfitMargin", value);
                    this._profitMargin = value;
                    this.RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmtGP {
            get {
                return this._amtGP;
            }
            set {
                // AmtGP is stored as given. Nothing in this class computes it from AmtNet or
                // AmtSale or keeps it in step when they change.
                if ((this._amtGP != value)) {
                    this.RaiseDataMemberChanging("AmtGP");
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompIni {
            get {
                return this._compIni;
            }
            set {
                if ((this._compIni != value)) {
                    this.RaiseDataMemberChanging("CompIni");
                    this.ValidateProperty("CompIni", value);
                    this._compIni = value;
                    this.RaiseDataMemberChanged("CompIni");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JournNoDispaly {
            get {
                return this._journNoDispaly;
            }
            set {
                // The spelling JournNoDispaly is repeated in the notices and the validation call.
                // These strings must match the property name for bindings to pick up the change.
                if ((this._journNoDispaly != value)) {
                    this.RaiseDataMemberChanging("JournNoDispaly");
                    this.ValidateProperty("JournNoDispaly", value);
                    this._journNoDispaly = value;
                    this.RaiseDataMemberChanged("JournNoDispaly");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime != compares ticks only, so a value that differs from the stored one
                // just by Kind is not written.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNoOrigin {
            get {
                return this._vouchNoOrigin;
            }
            set {
                if ((this._vouchNoOrigin != value)) {
                    this.RaiseDataMemberChanging("VouchNoOrigin");
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaiseDataMemberChanged("VouchNoOrigin");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // Same guard as the other strings: an equal text is skipped, while null and the
                // empty string differ.
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Returns the boxed ID. The client entity set uses this identity to tell rows apart, so
        /// two rows loaded with the same ID are treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._iD;
        }
    }
}
#pragma warning restore 1591

/*
 * Client-side RIA Services entity that carries one record of sixteen serialized fields: an integer
 * key plus nullable amounts, identifiers, dates and strings. Every setter first compares the
 * incoming value with the stored one and does nothing when they match. Non-key setters then raise
 * the data-member changing notice, validate, store and raise the changed notice, in that order, so
 * the framework hears of the edit while the old value is still in place. The key ID uses plain
 * property-changed notification instead, and GetIdentity hands that same integer to the framework.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// Serialization matches this type by its contract namespace and each DataMember by its
    /// property name, so renaming either changes the shape expected on the wire.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetABRReconsiledListDtlResult : Entity
    {
        /// <summary>
        /// The nullable backing fields and the strings all start as null, and each is changed in
        /// this class only by its own property setter.
        /// </summary>
        private decimal? _abrAmount;
        private int? _abrBankStatementImportId;
        private int? _abrDataImportID;
        private decimal? _amount;
        private DateTime? _bankDate;
        private string _bankDocumentNumber;
        private int? _bankId;
        private int? _bankReconcileID;
        private int? _compId;
        private string _documentNo;
        private string _icon;
        /// <summary>
        /// The one non-nullable field; it is 0 until ID is assigned, and GetIdentity returns it.
        /// </summary>
        private int _id;
        private DateTime? _postDate;
        private string _reference;
        private DateTime? _transactionDate;
        private string _txt;

        /// <summary>
        /// Empty constructor: every field keeps its default until a setter assigns it.
        /// </summary>
        public ABRGetABRReconsiledListDtlResult()
        {
        }

        /// <summary>
        /// Key makes ID the entity's identity, Editable(false, AllowInitialValue = true) lets it be
        /// set initially but not edited afterwards, and RoundtripOriginal has its original value
        /// sent back with updates.
        /// </summary>
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                // ID raises only PropertyChanged, not the
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by every other setter
                // here.
                if ((_id != value))
                {
                    // Validation comes before the store, so if it throws, _id keeps its old value
                    // and no notice is raised.
                    this.ValidateProperty("ID", value);
                    _id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Like every field except ID, this amount may be null, and the setter treats null and 0 as
        /// different values.
        /// </summary>
        [DataMember()]
        public decimal? ABRAmount
        {
            get
            {
                return _abrAmount;
            }
            set
            {
                decimal? _local_ABRAmount = _abrAmount;
                decimal? _local_value = value;
                // The two-part test separates null from zero: stored null and incoming 0m both
                // give 0 from GetValueOrDefault, but HasValue differs, so the change fires; stored
                // 1.0m and incoming 1.00m compare equal, so nothing fires and the old scale stays.
                if (((_local_ABRAmount.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ABRAmount.HasValue != _local_value.HasValue)))
                {
                    // Changing is raised before validation and the store so listeners still see
                    // the old value; if ValidateProperty throws, the changing notice has already
                    // gone out but the field is unchanged.
                    this.RaiseDataMemberChanging("ABRAmount");
                    this.ValidateProperty("ABRAmount", value);
                    _abrAmount = value;
                    // Changed is raised only after the field holds the new value.
                    this.RaiseDataMemberChanged("ABRAmount");
                }
            }
        }

        [DataMember()]
        public int? ABRBankStatementImportId
        {
            get
            {
                return _abrBankStatementImportId;
            }
            set
            {
                // Same null-aware comparison as ABRAmount: a switch between null and 0 counts as a
                // change.
                int? _local_ABRBankStatementImportId = _abrBankStatementImportId;
                int? _local_value = value;
                if (((_local_ABRBankStatementImportId.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ABRBankStatementImportId.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ABRBankStatementImportId");
                    this.ValidateProperty("ABRBankStatementImportId", value);
                    _abrBankStatementImportId = value;
                    this.RaiseDataMemberChanged("ABRBankStatementImportId");
                }
            }
        }

        [DataMember()]
        public int? ABRDataImportID
        {
            get
            {
                return _abrDataImportID;
            }
            set
            {
                // Assigning the current value, including null over null, fails both tests and
                // raises nothing.
                int? _local_ABRDataImportID = _abrDataImportID;
                int? _local_value = value;
                if (((_local_ABRDataImportID.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ABRDataImportID.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ABRDataImportID");
                    this.ValidateProperty("ABRDataImportID", value);
                    _abrDataImportID = value;
                    this.RaiseDataMemberChanged("ABRDataImportID");
                }
            }
        }

        [DataMember()]
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                // Amount is kept separate from ABRAmount; this setter never reads or touches the
                // other field.
                decimal? _local_Amount = _amount;
                decimal? _local_value = value;
                if (((_local_Amount.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_Amount.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    _amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        public DateTime? BankDate
        {
            get
            {
                return _bankDate;
            }
            set
            {
                DateTime? _local_BankDate = _bankDate;
                DateTime? _local_value = value;
                // DateTime? uses HasValue checks instead of GetValueOrDefault; .Value is read only
                // once both sides are known to have values, so null to null raises nothing and
                // null to a date always counts as a change.
                if (((_local_BankDate.HasValue != _local_value.HasValue) 
                            || (_local_BankDate.HasValue 
                            && (_local_BankDate.Value != _local_value.Value))))
                {
                    this.RaiseDataMemberChanging("BankDate");
                    this.ValidateProperty("BankDate", value);
                    _bankDate = value;
                    this.RaiseDataMemberChanged("BankDate");
                }
            }
        }

        [DataMember()]
        public string BankDocumentNumber
        {
            get
            {
                return _bankDocumentNumber;
            }
            set
            {
                string _local_BankDocumentNumber = _bankDocumentNumber;
                string _local_value = value;
                // String != compares contents, so a different instance with the same text does
                // nothing, while null and an empty string count as different values.
                if ((_local_BankDocumentNumber != _local_value))
                {
                    this.RaiseDataMemberChanging("BankDocumentNumber");
                    this.ValidateProperty("BankDocumentNumber", value);
                    _bankDocumentNumber = value;
                    this.RaiseDataMemberChanged("BankDocumentNumber");
                }
            }
        }

        [DataMember()]
        public int? BankId
        {
            get
            {
                return _bankId;
            }
            set
            {
                int? _local_BankId = _bankId;
                int? _local_value = value;
                // An id of 0 and a missing id are distinct: 0 replacing null still raises the
                // notices.
                if (((_local_BankId.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_BankId.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    _bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }

        [DataMember()]
        public int? BankReconcileID
        {
            get
            {
                return _bankReconcileID;
            }
            set
            {
                int? _local_BankReconcileID = _bankReconcileID;
                int? _local_value = value;
                // The three notices and the validation call carry the property name as a literal,
                // so a rename must update all three strings together.
                if (((_local_BankReconcileID.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_BankReconcileID.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("BankReconcileID");
                    this.ValidateProperty("BankReconcileID", value);
                    _bankReconcileID = value;
                    this.RaiseDataMemberChanged("BankReconcileID");
                }
            }
        }

        [DataMember()]
        public int? CompId
        {
            get
            {
                return _compId;
            }
            set
            {
                int? _local_CompId = _compId;
                int? _local_value = value;
                // CompId follows the same nullable-int rule; no range check is made here beyond
                // whatever ValidateProperty applies.
                if (((_local_CompId.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_CompId.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        public string DocumentNo
        {
            get
            {
                return _documentNo;
            }
            set
            {
                string _local_DocumentNo = _documentNo;
                string _local_value = value;
                // Document numbers are compared as plain ordinal strings, so a change in letter
                // case alone counts as a new value.
                if ((_local_DocumentNo != _local_value))
                {
                    this.RaiseDataMemberChanging("DocumentNo");
                    this.ValidateProperty("DocumentNo", value);
                    _documentNo = value;
                    this.RaiseDataMemberChanged("DocumentNo");
                }
            }
        }

        [DataMember()]
        public string icon
        {
            get
            {
                return _icon;
            }
            set
            {
                string _local_icon = _icon;
                string _local_value = value;
                // The lower-case name icon is used as written in the change notices and
                // validation, and must match the property name exactly.
                if ((_local_icon != _local_value))
                {
                    this.RaiseDataMemberChanging("icon");
                    this.ValidateProperty("icon", value);
                    _icon = value;
                    this.RaiseDataMemberChanged("icon");
                }
            }
        }

        [DataMember()]
        public DateTime? PostDate
        {
            get
            {
                return _postDate;
            }
            set
            {
                DateTime? _local_PostDate = _postDate;
                DateTime? _local_value = value;
                // Two dates with equal ticks but a different Kind compare equal with !=, so such a
                // switch is ignored.
                if (((_local_PostDate.HasValue != _local_value.HasValue) 
                            || (_local_PostDate.HasValue 
                            && (_local_PostDate.Value != _local_value.Value))))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    _postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember()]
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                string _local_Reference = _reference;
                string _local_value = value;
                // An empty string over null counts as a change and raises both notices.
                if ((_local_Reference != _local_value))
                {
                    this.RaiseDataMemberChanging("Reference");
                    this.ValidateProperty("Reference", value);
                    _reference = value;
                    this.RaiseDataMemberChanged("Reference");
                }
            }
        }

        [DataMember()]
        public DateTime? TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                DateTime? _local_TransactionDate = _transactionDate;
                DateTime? _local_value = value;
                // Same null-safe date test as BankDate; the short-circuit keeps .Value from being
                // read on a null.
                if (((_local_TransactionDate.HasValue != _local_value.HasValue) 
                            || (_local_TransactionDate.HasValue 
                            && (_local_TransactionDate.Value != _local_value.Value))))
                {
                    this.RaiseDataMemberChanging("TransactionDate");
                    this.ValidateProperty("TransactionDate", value);
                    _transactionDate = value;
                    this.RaiseDataMemberChanged("TransactionDate");
                }
            }
        }

        [DataMember()]
        public string Txt
        {
            get
            {
                return _txt;
            }
            set
            {
                string _local_Txt = _txt;
                string _local_value = value;
                // Txt follows the string rule: ordinal, case-sensitive, and null differs from
                // empty.
                if ((_local_Txt != _local_value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    _txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key, so two instances with the same ID share one identity; it must
        /// stay consistent with the Key attribute on ID.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}

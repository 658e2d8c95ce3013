/*
 * Client-side RIA Services entity for one serialized record: integer key ID, two nullable decimal
 * amounts, five nullable integer ids, three nullable dates and five strings. Each setter is a
 * no-op when the new value equals the stored one, where null and the type's default count as
 * unequal. A real change goes through RaiseDataMemberChanging, ValidateProperty, the field store
 * and RaiseDataMemberChanged in that fixed order. The key instead only validates, stores and
 * raises PropertyChanged, and GetIdentity returns it so instances can be matched by ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The contract namespace and the DataMember property names together define the serialized
    /// form, so both must stay in step with the other end.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetABRReconsiledListResult : Entity
    {
        /// <summary>
        /// All nullable and string backing fields default to null; a fresh instance therefore
        /// reports null for every property except ID.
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
        /// Integer key store, 0 by default; both the ID getter and GetIdentity read it.
        /// </summary>
        private int _id;
        private DateTime? _postDate;
        private string _reference;
        private DateTime? _transactionDate;
        private string _txt;

        /// <summary>
        /// Does no work; no field is initialized beyond its type default.
        /// </summary>
        public ABRGetABRReconsiledListResult()
        {
        }

        /// <summary>
        /// ID is the identity key, may only receive an initial value, and has its original value
        /// round-tripped with updates, as the three attributes declare.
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
                // A plain int needs only a single != test, unlike the nullable members below.
                if ((_id != value))
                {
                    // If validation throws, the assignment and PropertyChanged below are skipped
                    // and the old key stands.
                    this.ValidateProperty("ID", value);
                    _id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Amounts are nullable decimals compared by numeric value, not by scale.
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
                // Example: stored 5m and incoming null give 5 versus 0 from GetValueOrDefault, so
                // the first test already fires; stored null and incoming 0m differ only in
                // HasValue, so the second test catches them.
                if (((_local_ABRAmount.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ABRAmount.HasValue != _local_value.HasValue)))
                {
                    // The changing notice must come first so anything watching the edit sees the
                    // value still unchanged.
                    this.RaiseDataMemberChanging("ABRAmount");
                    this.ValidateProperty("ABRAmount", value);
                    _abrAmount = value;
                    // Raised last, once _abrAmount already holds the new value, so a handler
                    // reading the property sees the update.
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
                int? _local_ABRBankStatementImportId = _abrBankStatementImportId;
                int? _local_value = value;
                // null versus 0 is a real change here; 7 replaced by 7 is not and raises nothing.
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
                int? _local_ABRDataImportID = _abrDataImportID;
                int? _local_value = value;
                // Same two-part nullable test; removing either half would let null-to-0 or
                // 0-to-null edits slip through silently.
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
                decimal? _local_Amount = _amount;
                decimal? _local_value = value;
                // 10.50m replacing 10.5m compares equal, so no notice is raised and the stored
                // value keeps its old form.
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
                // Short-circuit order matters: the .Value reads happen only when both sides share
                // HasValue and it is true, so no null is ever unwrapped.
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
                // Ordinal string comparison: "A1" over "a1" counts as a change, and null over an
                // empty string does too.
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
                // A BankId of 0 over null raises the full changing, validate, store and changed
                // sequence.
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
                // The property name appears as a literal in three calls; each must match the
                // property name exactly for change tracking and validation to find it.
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
                // No range check is made here; any int or null passes unless ValidateProperty
                // rejects it.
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
                // Setting the same document number again, even as a new string instance, raises
                // nothing.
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
                // The lower-case property name icon is kept as written in every literal inside
                // this setter.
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
                // DateTime != compares ticks only, so a value differing solely in Kind counts as
                // equal and is ignored.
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
                // Null and empty are distinct, so clearing Reference to an empty string from null
                // raises both notices.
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
                // Same null-safe date comparison as BankDate and PostDate.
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
                // Txt uses the ordinal, case-sensitive string rule shared by the other text
                // fields.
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
        /// Returns the boxed ID, so instances with equal IDs share one identity; it has to stay
        /// aligned with the Key attribute.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}

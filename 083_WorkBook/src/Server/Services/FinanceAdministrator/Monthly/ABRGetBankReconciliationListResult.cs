/*
 * Client-side RIA Services entity for one serialized record: integer key ID, nullable flags, ids,
 * an amount, two dates, a plain bool and two strings. Every setter skips equal values; for
 * nullable types, null and the default value count as different. A real edit to a data member
 * raises the changing notice, validates, stores and raises the changed notice in that order. The
 * key validates, stores and raises PropertyChanged only, and GetIdentity returns it for identity
 * matching.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// Contract namespace plus DataMember property names, lower-case ones included, define how this
    /// type is serialized.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetBankReconciliationListResult : Entity
    {
        /// <summary>
        /// Nullable bool, so the field can hold true, false or null, and the setter keeps all three
        /// apart.
        /// </summary>
        private bool? _abr;
        private int? _accId;
        private decimal? _amount;
        private DateTime? _bankdate;
        private int? _bankId;
        private int? _bankReconcileID;
        /// <summary>
        /// Plain bool defaulting to false; unlike the nullable flags, it can never be null.
        /// </summary>
        private bool _colorShow;
        private string _documentNumber;
        private int? _eliminationId;
        private int? _eliminationNo;
        /// <summary>
        /// Key store, 0 by default, returned by ID and by GetIdentity.
        /// </summary>
        private int _id;
        private DateTime? _postdate;
        private bool? _reconciled;
        private bool? _reconcileSubTotal;
        private string _txt;

        /// <summary>
        /// Empty; fields start at their type defaults.
        /// </summary>
        public ABRGetBankReconciliationListResult()
        {
        }

        /// <summary>
        /// ID is the identity key, settable only initially, with its original value round-tripped
        /// on updates.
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
                // ID raises PropertyChanged only, not the data-member changing/changed pair the
                // other setters use.
                if ((_id != value))
                {
                    this.ValidateProperty("ID", value);
                    _id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Three-state flag; false and null are different values to the setter.
        /// </summary>
        [DataMember()]
        public bool? ABR
        {
            get
            {
                return _abr;
            }
            set
            {
                bool? _local_ABR = _abr;
                bool? _local_value = value;
                // Example: stored null and incoming false both give false from GetValueOrDefault,
                // but HasValue differs, so the change fires; true over true fails both tests and
                // raises nothing.
                if (((_local_ABR.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ABR.HasValue != _local_value.HasValue)))
                {
                    // Changing goes out before validation, so if ValidateProperty throws, the
                    // notice has been raised but _abr is unchanged.
                    this.RaiseDataMemberChanging("ABR");
                    this.ValidateProperty("ABR", value);
                    _abr = value;
                    // Changed follows the store, so handlers read the new value.
                    this.RaiseDataMemberChanged("ABR");
                }
            }
        }

        [DataMember()]
        public int? AccId
        {
            get
            {
                return _accId;
            }
            set
            {
                int? _local_AccId = _accId;
                int? _local_value = value;
                // An account id of 0 replacing null counts as a change.
                if (((_local_AccId.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_AccId.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    _accId = value;
                    this.RaiseDataMemberChanged("AccId");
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
                // Decimal equality ignores scale: 3.0m over 3.00m raises nothing and keeps the
                // stored form.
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
        public DateTime? bankdate
        {
            get
            {
                return _bankdate;
            }
            set
            {
                DateTime? _local_bankdate = _bankdate;
                DateTime? _local_value = value;
                // The lower-case name bankdate is used as written; .Value is read only after both
                // sides are known to hold dates.
                if (((_local_bankdate.HasValue != _local_value.HasValue) 
                            || (_local_bankdate.HasValue 
                            && (_local_bankdate.Value != _local_value.Value))))
                {
                    this.RaiseDataMemberChanging("bankdate");
                    this.ValidateProperty("bankdate", value);
                    _bankdate = value;
                    this.RaiseDataMemberChanged("bankdate");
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
                // Same nullable-int rule: null and 0 are distinct, equal values are ignored.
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
                // Each literal name here must match BankReconcileID exactly for the notices and
                // validation to apply.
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
        public bool ColorShow
        {
            get
            {
                return _colorShow;
            }
            set
            {
                // A plain bool needs one != test; false over false does nothing.
                if ((_colorShow != value))
                {
                    this.RaiseDataMemberChanging("ColorShow");
                    this.ValidateProperty("ColorShow", value);
                    _colorShow = value;
                    this.RaiseDataMemberChanged("ColorShow");
                }
            }
        }

        [DataMember()]
        public string DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
            set
            {
                string _local_DocumentNumber = _documentNumber;
                string _local_value = value;
                // Ordinal, case-sensitive string test; null and empty differ.
                if ((_local_DocumentNumber != _local_value))
                {
                    this.RaiseDataMemberChanging("DocumentNumber");
                    this.ValidateProperty("DocumentNumber", value);
                    _documentNumber = value;
                    this.RaiseDataMemberChanged("DocumentNumber");
                }
            }
        }

        [DataMember()]
        public int? EliminationId
        {
            get
            {
                return _eliminationId;
            }
            set
            {
                int? _local_EliminationId = _eliminationId;
                int? _local_value = value;
                // null to 0 and 0 to null both raise the notices; repeated values do not.
                if (((_local_EliminationId.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_EliminationId.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("EliminationId");
                    this.ValidateProperty("EliminationId", value);
                    _eliminationId = value;
                    this.RaiseDataMemberChanged("EliminationId");
                }
            }
        }

        [DataMember()]
        public int? EliminationNo
        {
            get
            {
                return _eliminationNo;
            }
            set
            {
                int? _local_EliminationNo = _eliminationNo;
                int? _local_value = value;
                // Same nullable-int comparison as EliminationId, on its own field.
                if (((_local_EliminationNo.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_EliminationNo.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("EliminationNo");
                    this.ValidateProperty("EliminationNo", value);
                    _eliminationNo = value;
                    this.RaiseDataMemberChanged("EliminationNo");
                }
            }
        }

        [DataMember()]
        public DateTime? postdate
        {
            get
            {
                return _postdate;
            }
            set
            {
                DateTime? _local_postdate = _postdate;
                DateTime? _local_value = value;
                // Dates equal in ticks but differing in Kind count as unchanged.
                if (((_local_postdate.HasValue != _local_value.HasValue) 
                            || (_local_postdate.HasValue 
                            && (_local_postdate.Value != _local_value.Value))))
                {
                    this.RaiseDataMemberChanging("postdate");
                    this.ValidateProperty("postdate", value);
                    _postdate = value;
                    this.RaiseDataMemberChanged("postdate");
                }
            }
        }

        [DataMember()]
        public bool? Reconciled
        {
            get
            {
                return _reconciled;
            }
            set
            {
                bool? _local_Reconciled = _reconciled;
                bool? _local_value = value;
                // null, false and true are three distinct states; switching null to false fires
                // through the HasValue test.
                if (((_local_Reconciled.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_Reconciled.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("Reconciled");
                    this.ValidateProperty("Reconciled", value);
                    _reconciled = value;
                    this.RaiseDataMemberChanged("Reconciled");
                }
            }
        }

        [DataMember()]
        public bool? ReconcileSubTotal
        {
            get
            {
                return _reconcileSubTotal;
            }
            set
            {
                bool? _local_ReconcileSubTotal = _reconcileSubTotal;
                bool? _local_value = value;
                // Same three-state rule as Reconciled, kept on a separate field.
                if (((_local_ReconcileSubTotal.GetValueOrDefault() != _local_value.GetValueOrDefault()) 
                            || (_local_ReconcileSubTotal.HasValue != _local_value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ReconcileSubTotal");
                    this.ValidateProperty("ReconcileSubTotal", value);
                    _reconcileSubTotal = value;
                    this.RaiseDataMemberChanged("ReconcileSubTotal");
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
                // Txt uses the ordinal string rule; an equal string instance raises nothing.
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
        /// Returns the boxed ID, so equal IDs mean equal identity, matching the Key attribute on
        /// ID.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}

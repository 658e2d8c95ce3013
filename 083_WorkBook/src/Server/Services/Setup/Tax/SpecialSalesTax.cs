/*
 * Represents one special sales tax code as a client-side domain service entity whose members
 * travel to and from the service through the data contract serializer. Every ordinary setter
 * follows the same sequence: return early when the value is unchanged, raise the data member
 * changing notice, validate, write the field, then raise the changed notice. That sequence lets
 * the Entity base class record edits and inform bindings. The key SpecialTaxCodeId takes a shorter
 * path and is what GetIdentity returns, which is how entity containers tell one tax code record
 * from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.Tax;


namespace WorkBook.Server.Services.Setup.Tax
{
    /// <summary>
    /// The 'SpecialSalesTax' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SpecialSalesTax : Entity
    {
        /// <summary>
        /// DataMember puts CompId in the serialized contract; without it the value would neither
        /// arrive from the service nor be sent back on submit. As a plain int with no initializer
        /// it reads 0 on a new instance until assigned.
        /// </summary>
        [DataMember()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The inequality guard turns a repeat of the current value into a no-op: no
                // validation and no notices, so no edit is recorded when, for example, a binding
                // writes back the same number.
                if ((this._compId != value))
                {
                    // The changing notice must come before the write so the base class still sees
                    // the old value when it prepares change tracking; raising it after the
                    // assignment would let the new value be taken as the original.
                    this.RaiseDataMemberChanging("CompId");
                    // ValidateProperty is handed the incoming value rather than the field, so the
                    // checks judge what is about to be stored while the old value is still in
                    // place.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // The changed notice follows the write, so any handler that reads CompId back
                    // gets the new value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;

        [DataMember()]
        public string CreditorAccDesc
        {
            get
            {
                return this._creditorAccDesc;
            }
            set
            {
                // String inequality compares content, so assigning an equal string held in another
                // instance changes nothing. Null and an empty string are different, though, so
                // switching between them counts as an edit.
                if ((this._creditorAccDesc != value))
                {
                    this.RaiseDataMemberChanging("CreditorAccDesc");
                    this.ValidateProperty("CreditorAccDesc", value);
                    this._creditorAccDesc = value;
                    this.RaiseDataMemberChanged("CreditorAccDesc");
                }
            }
        }
        private string _creditorAccDesc;

        [DataMember()]
        public Nullable<int> CreditorAccId
        {
            get
            {
                return this._creditorAccId;
            }
            set
            {
                // Nullable inequality is lifted: null against null is equal and null against any
                // number is unequal. Clearing an already empty id is therefore a no-op, but moving
                // from null to 0 is an edit.
                if ((this._creditorAccId != value))
                {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        /// <summary>
        /// Starts as null on a new instance, which is a different state from an account id of 0.
        /// </summary>
        private Nullable<int> _creditorAccId;

        [DataMember()]
        public string DebtorAccDesc
        {
            get
            {
                return this._debtorAccDesc;
            }
            set
            {
                if ((this._debtorAccDesc != value))
                {
                    this.RaiseDataMemberChanging("DebtorAccDesc");
                    this.ValidateProperty("DebtorAccDesc", value);
                    this._debtorAccDesc = value;
                    this.RaiseDataMemberChanged("DebtorAccDesc");
                }
            }
        }
        private string _debtorAccDesc;

        [DataMember()]
        public Nullable<int> DebtorAccId
        {
            get
            {
                return this._debtorAccId;
            }
            set
            {
                // Follows the same nullable rule as the creditor id: with the field at 5,
                // assigning 5 stops at this check, while assigning null passes it and is validated
                // and stored.
                if ((this._debtorAccId != value))
                {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        private Nullable<int> _debtorAccId;

        /// <summary>
        /// IsActive defaults to false on a new instance because the field has no initializer; the
        /// record only reads as active once true is assigned.
        /// </summary>
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        private bool _isActive;

        [DataMember()]
        public string JurisdictionCode
        {
            get
            {
                return this._jurisdictionCode;
            }
            set
            {
                if ((this._jurisdictionCode != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionCode");
                    this.ValidateProperty("JurisdictionCode", value);
                    this._jurisdictionCode = value;
                    this.RaiseDataMemberChanged("JurisdictionCode");
                }
            }
        }
        private string _jurisdictionCode;

        [DataMember()]
        public string JurisdictionDisplayText
        {
            get
            {
                return this._jurisdictionDisplayText;
            }
            set
            {
                if ((this._jurisdictionDisplayText != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionDisplayText");
                    this.ValidateProperty("JurisdictionDisplayText", value);
                    this._jurisdictionDisplayText = value;
                    this.RaiseDataMemberChanged("JurisdictionDisplayText");
                }
            }
        }
        private string _jurisdictionDisplayText;

        [DataMember()]
        public Nullable<int> JurisdictionId
        {
            get
            {
                return this._jurisdictionId;
            }
            set
            {
                if ((this._jurisdictionId != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        private Nullable<int> _jurisdictionId;

        [DataMember()]
        public string JurisdictionName
        {
            get
            {
                return this._jurisdictionName;
            }
            set
            {
                if ((this._jurisdictionName != value))
                {
                    this.RaiseDataMemberChanging("JurisdictionName");
                    this.ValidateProperty("JurisdictionName", value);
                    this._jurisdictionName = value;
                    this.RaiseDataMemberChanged("JurisdictionName");
                }
            }
        }
        private string _jurisdictionName;

        /// <summary>
        /// LevelNumber is a non-nullable int, so it cannot express an absent level; an unset value
        /// reads 0.
        /// </summary>
        [DataMember()]
        public int LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                if ((this._levelNumber != value))
                {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        private int _levelNumber;

        /// <summary>
        /// Null here means no parent tax code id is set; any int, including 0, is a set value and
        /// passes the inequality guard against null.
        /// </summary>
        [DataMember()]
        public Nullable<int> ParentTaxCodeId
        {
            get
            {
                return this._parentTaxCodeId;
            }
            set
            {
                if ((this._parentTaxCodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
        private Nullable<int> _parentTaxCodeId;

        /// <summary>
        /// SalesTaxCountryID is a plain int like CompId, so it always has a value, which is 0 when
        /// never assigned.
        /// </summary>
        [DataMember()]
        public int SalesTaxCountryID
        {
            get
            {
                return this._salesTaxCountryID;
            }
            set
            {
                if ((this._salesTaxCountryID != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxCountryID");
                    this.ValidateProperty("SalesTaxCountryID", value);
                    this._salesTaxCountryID = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryID");
                }
            }
        }
        private int _salesTaxCountryID;

        /// <summary>
        /// These attributes make SpecialTaxCodeId the entity key. Key names it as the identity, and
        /// Editable(false, AllowInitialValue=true) allows only an initial value. RoundtripOriginal
        /// sends the original value back to the service on submit, so the stored record can still
        /// be located.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int SpecialTaxCodeId
        {
            get
            {
                return this._specialTaxCodeId;
            }
            set
            {
                if ((this._specialTaxCodeId != value))
                {
                    // Unlike the other setters, the key path raises no data member changing or
                    // changed notice. After validation and the write it raises only
                    // PropertyChanged, which updates bindings without going through the data
                    // member change path.
                    this.ValidateProperty("SpecialTaxCodeId", value);
                    this._specialTaxCodeId = value;
                    this.RaisePropertyChanged("SpecialTaxCodeId");
                }
            }
        }
        /// <summary>
        /// GetIdentity reads this field directly, so changing it changes the identity the entity
        /// reports.
        /// </summary>
        private int _specialTaxCodeId;

        [DataMember()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        private string _taxCode;

        /// <summary>
        /// Unlike the nullable creditor and debtor account ids, this account id is a plain int and
        /// can't be null; it reads 0 until set.
        /// </summary>
        [DataMember()]
        public int TaxCodeAccountId
        {
            get
            {
                return this._taxCodeAccountId;
            }
            set
            {
                if ((this._taxCodeAccountId != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeAccountId");
                    this.ValidateProperty("TaxCodeAccountId", value);
                    this._taxCodeAccountId = value;
                    this.RaiseDataMemberChanged("TaxCodeAccountId");
                }
            }
        }
        private int _taxCodeAccountId;

        [DataMember()]
        public string TaxCodeDescription
        {
            get
            {
                return this._taxCodeDescription;
            }
            set
            {
                if ((this._taxCodeDescription != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        private string _taxCodeDescription;

        [DataMember()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        private string _taxName;

        [DataMember()]
        public bool TaxOnTax
        {
            get
            {
                return this._taxOnTax;
            }
            set
            {
                // Because TaxOnTax is a bool, only a real flip from false to true, or back, gets
                // past this guard to validation and notification.
                if ((this._taxOnTax != value))
                {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
        private bool _taxOnTax;
    
        /// <summary>
        /// Computes the value of the entity's key property.
        /// </summary>
        /// <returns>The value of the entity's key property.</returns>
        public override object GetIdentity()
        {
            // The int key is boxed into an object. Two instances whose SpecialTaxCodeId is 7 each
            // return a boxed 7, and these compare equal under Equals, so both count as the same
            // entity identity even though the references differ.
            return this._specialTaxCodeId;
        }
    }
}

/*
 * Holds one client-side WCF RIA Services entity record, keyed by the integer AID, with string,
 * boolean, nullable decimal, nullable int and nullable DateTime values. Every property setter
 * follows one path. It returns at once when the new value equals the stored one; otherwise it
 * checks the new value against the property's validation attributes, stores it and raises change
 * notifications. AID, the key, skips the data-member changing and changed pair and raises only a
 * plain property-changed notification. GetIdentity hands AID to the Entity base class as the
 * record's identity, and ToString joins AID and ActTxt into a display string.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// 'Act' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed partial class Act : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// The constructor only calls OnCreated. If no other part of this partial class implements
        /// OnCreated, the C# compiler removes both the declaration and this call, so construction
        /// then leaves every field at its default.
        /// </summary>
        public Act()
        {
            this.OnCreated();
        }

        #region Model-defined Properties

        /// <summary>
        /// Backing field for ActGrpCd. It starts as null, and the StringLength(8) limit on the
        /// property is checked only when a value goes through the setter, not when this field is
        /// written directly.
        /// </summary>
        private string _actGrpCd;

        /// <summary>
        /// Gets or sets the 'ActGrpCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(8)]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // String inequality compares content, so assigning an equal string returns here
                // without validation or notifications. Assigning null over null also does nothing.
                if ((this._actGrpCd != value))
                {
                    // The changing notice comes before the field is written and the changed notice
                    // after it, so the base class sees the member both before and after the write.
                    // Moving the assignment outside this pair would hide it from change tracking.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Validation runs before the assignment and is given the incoming value,
                    // because the field still holds the old one at this point.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }

        /// <summary>
        /// ActTxt has no StringLength attribute, so no length limit is checked on the client.
        /// ToString reads this value through the property.
        /// </summary>
        private string _actTxt;

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Backing field for the key returned by GetIdentity. It is 0 on a new instance until a
        /// value is assigned.
        /// </summary>
        private int _aid;

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Unlike the other setters, the key setter does not raise the data-member changing
                // and changed pair. Editable(false, AllowInitialValue=true) is among the
                // attributes checked by ValidateProperty below, which governs when the key may
                // still be set.
                if ((this._aid != value))
                {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Only a plain property-changed notification is raised for the key, after the
                    // field is written.
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// AllowExpReg, AllowMatReg and AllowTimeReg are plain bools and read false until set. They
        /// have no null state, unlike the decimal and int fields further down.
        /// </summary>
        private bool _allowExpReg;

        /// <summary>
        /// Gets or sets the 'AllowExpReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowExpReg
        {
            get
            {
                return this._allowExpReg;
            }
            set
            {
                if ((this._allowExpReg != value))
                {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }

        private bool _allowMatReg;

        /// <summary>
        /// Gets or sets the 'AllowMatReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }

        private bool _allowTimeReg;

        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

        /// <summary>
        /// AShortName allows up to 12 characters, checked by ValidateProperty in the setter.
        /// </summary>
        private string _aShortName;

        /// <summary>
        /// Gets or sets the 'AShortName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(12)]
        public string AShortName
        {
            get
            {
                return this._aShortName;
            }
            set
            {
                if ((this._aShortName != value))
                {
                    this.RaiseDataMemberChanging("AShortName");
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }

        private bool _invoiceOnAccountEnabled;

        /// <summary>
        /// Gets or sets the 'InvoiceOnAccountEnabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._invoiceOnAccountEnabled;
            }
            set
            {
                if ((this._invoiceOnAccountEnabled != value))
                {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }

        private bool _isActive;

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Nullable so that "no value" stays distinct from 0. Null and 0m compare as unequal, so
        /// changing one to the other counts as a change in the setter.
        /// </summary>
        private decimal? _matSale;

        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null against any number
                // as different. For example, null to 0m passes this check, while 5.0m to 5.00m
                // does not, because decimal equality ignores scale.
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        private decimal? _matSaleIC;

        /// <summary>
        /// Gets or sets the 'MatSaleIC' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MatSaleIC
        {
            get
            {
                return this._matSaleIC;
            }
            set
            {
                if ((this._matSaleIC != value))
                {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }

        /// <summary>
        /// PID is a non-nullable int, so it reads 0 until set. This class shows no association that
        /// resolves it to another entity.
        /// </summary>
        private int _pid;

        /// <summary>
        /// Gets or sets the 'PID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PID
        {
            get
            {
                return this._pid;
            }
            set
            {
                if ((this._pid != value))
                {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }

        /// <summary>
        /// PostId is nullable, so null (unset) and 0 are separate values for the change check in
        /// its setter.
        /// </summary>
        private int? _postId;

        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                if ((this._postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        private bool _suppTxtRequested;

        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }

        /// <summary>
        /// Backing field for TSaleIC, a nullable decimal handled the same way as MatSale and
        /// MatSaleIC.
        /// </summary>
        private decimal? _tSaleIC;

        /// <summary>
        /// Gets or sets the 'TSaleIC' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TSaleIC
        {
            get
            {
                return this._tSaleIC;
            }
            set
            {
                if ((this._tSaleIC != value))
                {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. DateTime equality compares ticks only, so a value that differs from
        /// the stored one only in Kind is treated as equal by the setter and not stored.
        /// </summary>
        private DateTime? _updateDate;

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// UpdateResId and UpdateType are both nullable ints, so null and 0 are distinct values for
        /// their setters.
        /// </summary>
        private int? _updateResId;

        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        private int? _updateType;

        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// VAT is a plain bool and reads false until set.
        /// </summary>
        private bool _vat;

        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the backing field boxed as an object, so a new instance reports identity 0
            // until AID is assigned.
            return this._aid;
        }
        #endregion

        public override string ToString()
        {
            // The int is converted through string concatenation. AID 42 with ActTxt "Design" gives
            // "42 - Design", and a null ActTxt adds nothing, giving "42 - ".
            return this.AID + " - " + this.ActTxt;
        }
    }
}

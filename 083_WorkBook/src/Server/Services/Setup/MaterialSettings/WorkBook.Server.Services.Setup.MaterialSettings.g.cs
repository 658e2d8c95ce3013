using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
    /// <summary>
    /// The 'Act' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class Act : Entity
    {
        private string _actTxt;
        private int _aid;
        private bool _allowMatReg;
        private bool _isActive;

        private EntityCollection<wbMat> _wbMats;

        public Act()
        {
        }

        private void AttachwbMats(wbMat entity)
        {
            entity.Act = this;
        }

        private void DetachwbMats(wbMat entity)
        {
            entity.Act = null;
        }

        private bool FilterwbMats(wbMat entity)
        {
            return (entity.AID == this.AID);
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false,AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [Association("Act_wbMat", "AID", "AID")]
        public EntityCollection<wbMat> wbMats
        {
            get
            {
                if ((this._wbMats == null))
                {
                    this._wbMats = new EntityCollection<wbMat>(this, "wbMats", this.FilterwbMats, this.AttachwbMats, this.DetachwbMats);
                }
                return this._wbMats;
            }
        }

        /// <summary>
        /// Returns the value of the key property. This method supports the Domain Services
        /// infrastructure and is not intended to be used directly from your code.
        /// </summary>
        /// <returns>The key property value.</returns>
        public override object GetIdentity()
        {
            return this._aid;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>String representation of the current object.</returns>
        public override string ToString()
        {
            return AID + " - " + ActTxt;
        }
    }

    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MaterialSettings")]
    public sealed class Currency : Entity
    {
        private int _currencyID;
        private string _currencyName;
        private bool _isBlocked;
        private string _isoCode;

        private EntityCollection<wbMatGrp> _wbMatGrps;

        public Currency()
        {
        }

        private void AttachwbMatGrps(wbMatGrp entity)
        {
            entity.Currency = this;
        }

        private void DetachwbMatGrps(wbMatGrp entity)
        {
            entity.Currency = null;
        }

        private bool FilterwbMatGrps(wbMatGrp entity)
        {
            return (entity.CurrencyID == this.CurrencyID);
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false,AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }

        [Association("Currency_wbMatGrp", "CurrencyID", "CurrencyID")]
        public EntityCollection<wbMatGrp> wbMatGrps
        {
            get
            {
                if ((this._wbMatGrps == null))
                {
                    this._wbMatGrps = new EntityCollection<wbMatGrp>(this, "wbMatGrps", this.FilterwbMatGrps, this.AttachwbMatGrps, this.DetachwbMatGrps);
                }
                return this._wbMatGrps;
            }
        }

        /// <summary>
        /// Returns the value of the key property. This method supports the Domain Services
        /// infrastructure and is not intended to be used directly from your code.
        /// </summary>
        /// <returns>The key property value.</returns>
        public override object GetIdentity()
        {
            return this._currencyID;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>String representation of the current object.</returns>
        public override string ToString()
        {
            return IsoCode;
        }
    }
}

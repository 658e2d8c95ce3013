namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed partial class ArpPayCheck : Entity
    {
        public ArpPayCheck()
        {
        }

        #region ArpPayPaymentId

        /// <summary>
        /// Gets or sets the 'ArpPayPaymentId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.OnArpPayPaymentIdChanging(value);
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                    this.OnArpPayPaymentIdChanged();
                }
            }
        }
        private Nullable<int> _arpPayPaymentId;
        partial void OnArpPayPaymentIdChanging(Nullable<int> value);
        partial void OnArpPayPaymentIdChanged();

        #endregion
        
        #region CheckDate

        /// <summary>
        /// Gets or sets the 'CheckDate' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CheckDate
        {
            get
            {
                return this._checkDate;
            }
            set
            {
                if ((this._checkDate != value))
                {
                    this.OnCheckDateChanging(value);
                    this.RaiseDataMemberChanging("CheckDate");
                    this.ValidateProperty("CheckDate", value);
                    this._checkDate = value;
                    this.RaiseDataMemberChanged("CheckDate");
                    this.OnCheckDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _checkDate;
        partial void OnCheckDateChanging(Nullable<System.DateTime> value);
        partial void OnCheckDateChanged();

        #endregion
        
        #region CheckId

        /// <summary>
        /// Gets or sets the 'CheckId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int CheckId
        {
            get
            {
                return this._checkId;
            }
            set
            {
                if ((this._checkId != value))
                {
                    this.OnCheckIdChanging(value);
                    this.ValidateProperty("CheckId", value);
                    this._checkId = value;
                    this.RaisePropertyChanged("CheckId");
                    this.OnCheckIdChanged();
                }
            }
        }
        private int _checkId;
        partial void OnCheckIdChanging(int value);
        partial void OnCheckIdChanged();

        #endregion
        
        #region CheckNo

        /// <summary>
        /// Gets or sets the 'CheckNo' value
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CheckNo
        {
            get
            {
                return this._checkNo;
            }
            set
            {
                if ((this._checkNo != value))
                {
                    this.OnCheckNoChanging(value);
                    this.RaiseDataMemberChanging("CheckNo");
                    this.ValidateProperty("CheckNo", value);
                    this._checkNo = value;
                    this.RaiseDataMemberChanged("CheckNo");
                    this.OnCheckNoChanged();
                }
            }
        }
        private string _checkNo;
        partial void OnCheckNoChanging(string value);
        partial void OnCheckNoChanged();

        #endregion
        
        #region CompId

        /// <summary>
        /// Gets or sets the 'CompId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private Nullable<int> _compId;
        partial void OnCompIdChanging(Nullable<int> value);
        partial void OnCompIdChanged();

        #endregion
        
        #region VouchNo

        /// <summary>
        /// Gets or sets the 'VouchNo' value
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        private string _vouchNo;
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();

        #endregion

        /// <summary>
        /// Returns the key of the instance.  This value is unique across all
        /// instances of this type.
        /// </summary>
        public override object GetIdentity() 
        {
            return this._checkId;
        }

        public override string ToString()
        {
            return this.CheckNo;
        }
        
    }
}

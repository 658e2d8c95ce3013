/*
 * Holds one read-only row of a per-activity sum for a job's external purchases as a client-side
 * RIA Services entity. Each setter ignores an unchanged value, validates the new one, calls an
 * optional Changing hook, stores the value, raises PropertyChanged and calls an optional Changed
 * hook. Display order runs from the activity text and currency to the net, sale and gross-profit
 * amounts, with JobId and AId hidden. AId is the only key and is what GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// 'GetJobExpExternalPurchase03ActivitySumResult' structure
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobExpExternalPurchase03ActivitySumResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// All backing fields start as null. The ids and amounts are nullable, so an absent value
        /// stays distinct from zero.
        /// </summary>
        private string _actTxt;
        
        /// <summary>
        /// Backs the only key, and GetIdentity returns it unchanged.
        /// </summary>
        private System.Nullable<int> _aId;
        
        private System.Nullable<decimal> _amtGP;
        
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtSale;
        
        private string _currencyCode;
        
        private System.Nullable<int> _jobId;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// Any hook left without a body elsewhere in the partial class does nothing when called. A
        /// Changing hook sees the new value while the field still holds the old one.
        /// </summary>
        partial void OnActTxtChanging(string value);
        partial void OnActTxtChanged();
        partial void OnAIdChanging(System.Nullable<int> value);
        partial void OnAIdChanged();
        partial void OnAmtGPChanging(System.Nullable<decimal> value);
        partial void OnAmtGPChanged();
        partial void OnAmtNetChanging(System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtSaleChanging(System.Nullable<decimal> value);
        partial void OnAmtSaleChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        #endregion
        
        /// <summary>
        /// OnCreated is the only step in the constructor, so any setup lives in that hook.
        /// </summary>
        public GetJobExpExternalPurchase03ActivitySumResult() {
            this.OnCreated();
        }

        /// <summary>
        /// <para xml:lang="en">'ActTxt' field</para>
        /// <para xml:lang="de">'ActTxt'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
        [ReadOnly(true)]
        [Editable(false)]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String != compares contents, so reassigning the same text skips validation and
                // events. Null and an empty string are treated as different values.
                if ((this._actTxt != value)) {
                    // Validating first means a rejected value never reaches the field or any
                    // listener.
                    this.ValidateProperty("ActTxt", value);
                    this.OnActTxtChanging(value);
                    this._actTxt = value;
                    // Raised after the store so that handlers reading ActTxt get the new text.
                    this.RaisePropertyChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AId' field</para>
        /// <para xml:lang="de">'AId'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [ColumnVisible(false)]
        [Key()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> AId {
            // The key is hidden in the grid at index 6. Editable(false, AllowInitialValue=true)
            // permits only a first value, and RoundtripOriginal asks for its original value to be
            // sent back on submit.
            get {
                return this._aId;
            }
            set {
                // For example, assigning 7 over a null AId passes this test, since null != 7, and
                // the new key is validated and stored. Assigning 7 again is skipped.
                if ((this._aId != value)) {
                    this.ValidateProperty("AId", value);
                    this.OnAIdChanging(value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AmtGP' field</para>
        /// <para xml:lang="de">'AmtGP'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtGP {
            get {
                return this._amtGP;
            }
            set {
                // Lifted comparison on decimal? treats null and 0m as different, so clearing an
                // amount to null still raises a change.
                if ((this._amtGP != value)) {
                    this.ValidateProperty("AmtGP", value);
                    this.OnAmtGPChanging(value);
                    this._amtGP = value;
                    this.RaisePropertyChanged("AmtGP");
                    this.OnAmtGPChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AmtNet' field</para>
        /// <para xml:lang="de">'AmtNet'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                if ((this._amtNet != value)) {
                    this.ValidateProperty("AmtNet", value);
                    this.OnAmtNetChanging(value);
                    this._amtNet = value;
                    this.RaisePropertyChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'AmtSale' field</para>
        /// <para xml:lang="de">'AmtSale'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_SALESAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtSale {
            get {
                return this._amtSale;
            }
            set {
                if ((this._amtSale != value)) {
                    this.ValidateProperty("AmtSale", value);
                    this.OnAmtSaleChanging(value);
                    this._amtSale = value;
                    this.RaisePropertyChanged("AmtSale");
                    this.OnAmtSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'CurrencyCode' field</para>
        /// <para xml:lang="de">'CurrencyCode'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(1)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode appears second at index 1 and gets a ColumnHeaderStyle instead of a
                // ColumnHeader string.
                if ((this._currencyCode != value)) {
                    this.ValidateProperty("CurrencyCode", value);
                    this.OnCurrencyCodeChanging(value);
                    this._currencyCode = value;
                    this.RaisePropertyChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'JobId' field</para>
        /// <para xml:lang="de">'JobId'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is hidden and is not part of the key, so rows for the same activity under
                // different jobs share an identity.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this.OnJobIdChanging(value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The boxed int? is null when AId has no value. For example, AId 3 gives identity 3
            // for every row with that activity id.
            return this._aId;
        }
    }
}

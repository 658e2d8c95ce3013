/*
 * Holds one read-only row of a per-creditor sum for a job's external purchases as a client-side
 * RIA Services entity, so rows can load into an entity set and bind to a grid. Each property wraps
 * a private field, and its setter skips equal values, validates, runs an optional partial hook,
 * stores the value and then raises a change notice, in that order. The column attributes place the
 * account number, name and currency first, then the net, sale and gross-profit amounts, with JobId
 * and VendId hidden. VendId is the only key, and GetIdentity returns it, so rows are told apart by
 * vendor alone.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// 'GetJobExpExternalPurchase02CreditorSumResult' structure
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed partial class GetJobExpExternalPurchase02CreditorSumResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// All backing fields start as null. Every amount and id here is nullable, so a missing
        /// figure stays distinct from zero.
        /// </summary>
        private System.Nullable<decimal> _amtGP;
        
        private System.Nullable<decimal> _amtNet;
        
        private System.Nullable<decimal> _amtSale;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _arpAccNo1;
        
        private string _currencyCode;
        
        private System.Nullable<int> _jobId;
        
        /// <summary>
        /// Backs the only key. GetIdentity returns this field, so while it is null the entity's
        /// identity is null too.
        /// </summary>
        private System.Nullable<int> _vendId;
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook, which receives the incoming value before it is
        /// stored, and a Changed hook, which runs after the notice. When no other part of the
        /// partial class gives a hook a body, calling it does nothing.
        /// </summary>
        partial void OnAmtGPChanging(System.Nullable<decimal> value);
        partial void OnAmtGPChanged();
        partial void OnAmtNetChanging(System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtSaleChanging(System.Nullable<decimal> value);
        partial void OnAmtSaleChanged();
        partial void OnArpAccNameChanging(string value);
        partial void OnArpAccNameChanged();
        partial void OnArpAccNoChanging(string value);
        partial void OnArpAccNoChanged();
        partial void OnArpAccNo1Changing(string value);
        partial void OnArpAccNo1Changed();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnJobIdChanging(System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnVendIdChanging(System.Nullable<int> value);
        partial void OnVendIdChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs after every field holds its default of null, so a hook body sees an empty
        /// row.
        /// </summary>
        public GetJobExpExternalPurchase02CreditorSumResult() {
            this.OnCreated();
        }

        /// <summary>
        /// <para xml:lang="en">'AmtGP' field</para>
        /// <para xml:lang="de">'AmtGP'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_GROSSPROFITAMOUNT")]
        [ReadOnly(true)]
        [DecimalColumn()]
        [Editable(false)]
        public System.Nullable<decimal> AmtGP {
            get {
                return this._amtGP;
            }
            set {
                // The lifted != on decimal? treats two nulls as equal and treats null and 0 as
                // different. Assigning null over null therefore does nothing, while assigning 0
                // over null goes through validation and events.
                if ((this._amtGP != value)) {
                    // Validation runs before the field is written. If it throws, the old value
                    // stays and no change is raised.
                    this.ValidateProperty("AmtGP", value);
                    this.OnAmtGPChanging(value);
                    this._amtGP = value;
                    // The notice follows the store, so a bound grid that rereads AmtGP sees the
                    // new value. OnAmtGPChanged runs last, after listeners have been told.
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
        [ColumnDisplayIndex(3)]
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
        [ColumnDisplayIndex(4)]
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
        /// <para xml:lang="en">'ArpAccName' field</para>
        /// <para xml:lang="de">'ArpAccName'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITORNAME2")]
        [ReadOnly(true)]
        [Editable(false)]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // Strings compare by value here, so assigning an equal string held in a separate
                // instance skips the setter. An empty string and null count as different.
                if ((this._arpAccName != value)) {
                    this.ValidateProperty("ArpAccName", value);
                    this.OnArpAccNameChanging(value);
                    this._arpAccName = value;
                    this.RaisePropertyChanged("ArpAccName");
                    this.OnArpAccNameChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'ArpAccNo' field</para>
        /// <para xml:lang="de">'ArpAccNo'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITORNO")]
        [ReadOnly(true)]
        [Editable(false)]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                // ArpAccNo fills display column 0 but is not the key. Two rows with the same
                // account number and different VendId values remain separate entities.
                if ((this._arpAccNo != value)) {
                    this.ValidateProperty("ArpAccNo", value);
                    this.OnArpAccNoChanging(value);
                    this._arpAccNo = value;
                    this.RaisePropertyChanged("ArpAccNo");
                    this.OnArpAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'ArpAccNo1' field</para>
        /// <para xml:lang="de">'ArpAccNo1'-Feld</para>
        /// </summary>
        [DataMember()]
        public string ArpAccNo1 {
            // This property carries none of the column, ReadOnly or Editable attributes that every
            // other property in the class has.
            get {
                return this._arpAccNo1;
            }
            set {
                // Unlike the other setters, this one runs its Changing hook before validation and
                // wraps the store in RaiseDataMemberChanging and RaiseDataMemberChanged instead of
                // RaisePropertyChanged. If ValidateProperty throws, the hook and the changing
                // notice have already run, but the field keeps its old value.
                if ((this._arpAccNo1 != value)) {
                    this.OnArpAccNo1Changing(value);
                    this.RaiseDataMemberChanging("ArpAccNo1");
                    this.ValidateProperty("ArpAccNo1", value);
                    this._arpAccNo1 = value;
                    this.RaiseDataMemberChanged("ArpAccNo1");
                    this.OnArpAccNo1Changed();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">'CurrencyCode' field</para>
        /// <para xml:lang="de">'CurrencyCode'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(2)]
        [ColumnHeaderStyle("CurrencyHeader")]
        [ReadOnly(true)]
        [Editable(false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode sits between the name and the amounts at index 2. It takes a
                // ColumnHeaderStyle rather than a ColumnHeader string.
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
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
        [ColumnVisible(false)]
        [ReadOnly(true)]
        [Editable(false)]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is hidden and is not part of the key, so it plays no role in identity.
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
        /// <para xml:lang="en">'VendId' field</para>
        /// <para xml:lang="de">'VendId'-Feld</para>
        /// </summary>
        [DataMember()]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_VENDID")]
        [ColumnVisible(false)]
        [Key()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> VendId {
            get {
                return this._vendId;
            }
            set {
                // The setter adds no check of its own beyond ValidateProperty. Editable(false,
                // AllowInitialValue=true) marks the key as settable only as an initial value, and
                // RoundtripOriginal asks for its original value to travel back with submitted
                // changes.
                if ((this._vendId != value)) {
                    this.ValidateProperty("VendId", value);
                    this.OnVendIdChanging(value);
                    this._vendId = value;
                    this.RaisePropertyChanged("VendId");
                    this.OnVendIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxing the int? yields null when VendId has no value and a boxed int otherwise. For
            // example, VendId 42 gives identity 42, so two rows for vendor 42 share one identity.
            return this._vendId;
        }
    }
}

/*
 * Client entity linking an account to a dimension setup, keyed by the pair AccId and DimNum, with
 * a row id and a use-method value. Two foreign-key associations resolve related entities lazily.
 * FinDimSetup matches on DimNum, and Rec matches its UseMethod against this entity's AccId.
 * Assigning either navigation property rewrites the matching key field, which changes this
 * entity's composite key. It also keeps the other side's FinAccountDims reference pointing back
 * here.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator {
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinAccountDim : Entity {
        
        private int _accId;
        private int _dimNum;
        /// <summary>
        /// Created on the first read of the navigation property, so it is null until then.
        /// </summary>
        private EntityRef<FinDimSetup> _finDimSetup;
        private EntityRef<Rec> _rec;
        private int _rowId;
        private int _useMethod;
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Key()]
        [ConcurrencyCheck()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [Key()]
        [ConcurrencyCheck()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        [Association("FinDimSetup_FinAccountDim", "DimNum", "DimNum", IsForeignKey=true)]
        public FinDimSetup FinDimSetup {
            get {
                if ((this._finDimSetup == null)) {
                    this._finDimSetup = new EntityRef<FinDimSetup>(this, "FinDimSetup", this.FilterFinDimSetup);
                }
                return this._finDimSetup.Entity;
            }
            set {
                // Reading through the getter first guarantees _finDimSetup exists before its
                // Entity is assigned below.
                FinDimSetup previous = this.FinDimSetup;
                if ((previous != value)) {
                    this.ValidateProperty("FinDimSetup", value);
                    // The old setup is detached on both sides before the key changes, so it no
                    // longer points back here.
                    if ((previous != null)) {
                        this._finDimSetup.Entity = null;
                        previous.FinAccountDims = null;
                    }
                    if ((value != null)) {
						// The key is copied from the attached object: a setup with DimNum 3 makes
						// this DimNum 3, and clearing the association resets it to 0.
						this.DimNum = value.DimNum;
                    } else {
                        this.DimNum = default(int);
                    }
                    this._finDimSetup.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDims = this;
                    }
                    this.RaisePropertyChanged("FinDimSetup");
                }
            }
        }
        
        /// <summary>
        /// This association pairs this entity's AccId with Rec's UseMethod, not with any AccId on
        /// Rec.
        /// </summary>
        [Association("Rec_FinAccountDim", "AccId", "UseMethod", IsForeignKey=true)]
        public Rec Rec {
            get {
                if ((this._rec == null)) {
                    this._rec = new EntityRef<Rec>(this, "Rec", this.FilterRec);
                }
                return this._rec.Entity;
            }
            set {
                Rec previous = this.Rec;
                if ((previous != value)) {
                    this.ValidateProperty("Rec", value);
                    if ((previous != null)) {
                        this._rec.Entity = null;
                        previous.FinAccountDims = null;
                    }
                    if ((value != null)) {
                        // A Rec whose UseMethod is 12 sets AccId to 12, changing half of this
                        // entity's key; null resets it to 0.
                        this.AccId = value.UseMethod;
                    }
                    else {
                        this.AccId = default(int);
                    }
                    this._rec.Entity = value;
                    if ((value != null)) {
                        value.FinAccountDims = this;
                    }
                    this.RaisePropertyChanged("Rec");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int UseMethod {
            get {
                return this._useMethod;
            }
            set {
                if ((this._useMethod != value)) {
                    this.RaiseDataMemberChanging("UseMethod");
                    this.ValidateProperty("UseMethod", value);
                    this._useMethod = value;
                    this.RaiseDataMemberChanged("UseMethod");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef uses this filter to pick the setup whose DimNum equals this entity's
        /// DimNum at lookup time.
        /// </summary>
        private bool FilterFinDimSetup(FinDimSetup entity) {
            return (entity.DimNum == this.DimNum);
        }
        
        /// <summary>
        /// This filter mirrors the copy in the Rec setter, matching a Rec whose UseMethod equals
        /// AccId.
        /// </summary>
        private bool FilterRec(Rec entity) {
            return (entity.UseMethod == this.AccId);
        }
        /// <summary>
        /// Identity depends on the pair: AccId 12 with DimNum 3 is a different entity from AccId 12
        /// with DimNum 4.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._accId, this._dimNum);
        }
    }
}

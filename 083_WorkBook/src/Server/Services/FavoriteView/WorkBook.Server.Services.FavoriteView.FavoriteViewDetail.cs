/*
 * A client-side row of values stored under one saved view, holding a code, its own
 * database-generated key, the parent view's key and four optional value slots of date, decimal,
 * integer and text type. Scalar setters follow the parent's pattern: skip an unchanged value,
 * validate, store, then notify. The FavoriteView property is the other half of the parent's detail
 * collection. Setting it removes the row from the old parent's collection, copies the new parent's
 * key into FavoriteViewId and adds the row to the new parent's collection. Those collection calls
 * come back into this same setter, and the equality check stops that round trip from repeating.
 */
namespace WorkBook.Server.Services.FavoriteView {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'FavoriteViewDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FavoriteView")]
    public sealed class FavoriteViewDetail : Entity {
        
        private string _code;
        
        /// <summary>
        /// Created lazily in the getter. The setter reads FavoriteView first, so this field is
        /// always non-null by the time the setter writes to it.
        /// </summary>
        private EntityRef<FavoriteView> _favoriteView;
        
        private int _favoriteViewId;
        
        private int _recordId;
        
        /// <summary>
        /// Each of the four value slots is nullable, so a row may carry any mix of them, including
        /// none.
        /// </summary>
        private Nullable<System.DateTime> _valueDate;
        
        private Nullable<decimal> _valueDecimal;
        
        private Nullable<int> _valueInt;
        
        private string _valueString;
        
        public FavoriteViewDetail() {
        }

        /// <summary>
        /// StringLength caps Code at 128 characters when the setter validates it; with no Required
        /// attribute, null is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string Code {
            get {
                return this._code;
            }
            set {
                if ((this._code != value)) {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }

        [Association("FavoriteView_FavoriteViewDetail", "FavoriteViewId", "FavoriteViewId", IsForeignKey=true)]
        public FavoriteView FavoriteView {
            get {
                if ((this._favoriteView == null)) {
                    // The filter finds the parent among loaded FavoriteView entities by matching
                    // FavoriteViewId.
                    this._favoriteView = new EntityRef<FavoriteView>(this, "FavoriteView", this.FilterFavoriteView);
                }
                return this._favoriteView.Entity;
            }
            set {
                FavoriteView previousValue = this.FavoriteView;
                if ((previousValue != value)) {
                    this.ValidateProperty("FavoriteView", value);
                    if ((previousValue != null)) {
                        // Clearing the reference before Remove matters: Remove calls the parent's
                        // detach callback, which sets this property to null again, and that call
                        // finds null already in place and does nothing.
                        this._favoriteView.Entity = null;
                        previousValue.FavoriteViewDetails.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, assigning a view whose key is 7 sets this row's
                        // FavoriteViewId to 7 and raises the data-member change for it.
                        this.FavoriteViewId = value.FavoriteViewId;
                    }
                    else {
                        // With no parent, the foreign key falls back to 0.
                        this.FavoriteViewId = default(int);
                    }
                    // Must come before the Add below. Add calls the parent's attach callback,
                    // which assigns this same view back here, and that assignment becomes a no-op
                    // only because the getter already returns it.
                    this._favoriteView.Entity = value;
                    if ((value != null)) {
                        value.FavoriteViewDetails.Add(this);
                    }
                    this.RaisePropertyChanged("FavoriteView");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FavoriteViewId {
            get {
                return this._favoriteViewId;
            }
            set {
                if ((this._favoriteViewId != value)) {
                    this.RaiseDataMemberChanging("FavoriteViewId");
                    this.ValidateProperty("FavoriteViewId", value);
                    this._favoriteViewId = value;
                    this.RaiseDataMemberChanged("FavoriteViewId");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Like the parent's key, this setter raises only PropertyChanged and not the
                // data-member pair.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ValueDate {
            get {
                return this._valueDate;
            }
            set {
                // Nullable comparison treats a change from null to a value, or back, as a change,
                // while null to null is skipped.
                if ((this._valueDate != value)) {
                    this.RaiseDataMemberChanging("ValueDate");
                    this.ValidateProperty("ValueDate", value);
                    this._valueDate = value;
                    this.RaiseDataMemberChanged("ValueDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ValueDecimal {
            get {
                return this._valueDecimal;
            }
            set {
                if ((this._valueDecimal != value)) {
                    this.RaiseDataMemberChanging("ValueDecimal");
                    this.ValidateProperty("ValueDecimal", value);
                    this._valueDecimal = value;
                    this.RaiseDataMemberChanged("ValueDecimal");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValueInt {
            get {
                return this._valueInt;
            }
            set {
                if ((this._valueInt != value)) {
                    this.RaiseDataMemberChanging("ValueInt");
                    this.ValidateProperty("ValueInt", value);
                    this._valueInt = value;
                    this.RaiseDataMemberChanged("ValueInt");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValueString {
            get {
                return this._valueString;
            }
            set {
                if ((this._valueString != value)) {
                    this.RaiseDataMemberChanging("ValueString");
                    this.ValidateProperty("ValueString", value);
                    this._valueString = value;
                    this.RaiseDataMemberChanged("ValueString");
                }
            }
        }
        
        private bool FilterFavoriteView(FavoriteView entity) {
            // For example, a row with FavoriteViewId 7 resolves only to the loaded view whose key
            // is 7, and resolves to none while the key is 0.
            return (entity.FavoriteViewId == this.FavoriteViewId);
        }
        
        public override object GetIdentity() {
            // Identity is RecordId rather than the parent key, so many rows can share one
            // FavoriteViewId and still be distinct entities.
            return _recordId;
        }
    }
}

/*
 * Holds one entry of a tax or VAT code list as a tracked entity: a row number used as the key, an
 * optional numeric code and its text. Every property is marked for concurrency checking and for
 * round-tripping its original value. ToString turns the text into a display string that is never
 * null.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class TaxVatCodeListForJobExpenseEntry : Entity {
        
        private int _rowId;

        private Nullable<int> _taxCodeId;
        
        private string _taxCodeText;
        
        public TaxVatCodeListForJobExpenseEntry() {
        }

        /// <summary>
        /// The row number is the only key, so two entries with the same code but different rows are
        /// separate entities. It can be set while the entity is new but is not editable later.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // The lifted comparison treats null and a number as different. Clearing a code, or
                // setting one where there was null, therefore both go through validation and
                // change events.
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaxCodeText {
            get {
                return this._taxCodeText;
            }
            set {
                if ((this._taxCodeText != value)) {
                    this.RaiseDataMemberChanging("TaxCodeText");
                    this.ValidateProperty("TaxCodeText", value);
                    this._taxCodeText = value;
                    this.RaiseDataMemberChanged("TaxCodeText");
                }
            }
        }
        
        public override object GetIdentity() {
			return this._rowId;
        }

        public override string ToString() {
			// A null text yields an empty string rather than null.
			return (this.TaxCodeText ?? "");
        }
    }
}

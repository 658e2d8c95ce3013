/*
 * Holds one dimension as a client-side entity: its number, which is the key, plus a label, a
 * control source, a mandatory flag, an optional parameter and a list of value-list results. Every
 * non-key setter follows the same order. It skips an unchanged value, raises the data-member
 * changing notice, validates, stores the value, then raises the changed notice. The key setter
 * works differently, and GetIdentity returns that key so an entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.Dimensions {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Dimension' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Dimensions")]
    public sealed class Dimension : Entity {
        
        #region Fields
        
        private string _controlSource;
        
        /// <summary>
        /// Compared by reference in its setter, so adding or removing items in the same list raises
        /// no change; only assigning a different list instance does.
        /// </summary>
        private System.Collections.Generic.List<DimensionGetValueListResult> _dimensionValues;
        
        private int _dimNum;
        
        private bool _isMandatory;
        
        private string _labelText;
        
        private Nullable<int> _parameter;
        
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>Initializes a new instance of the <see cref="Dimension" /> class.</summary>
        public Dimension() {
        }
        #endregion        
        
        #region Properties
        /// <summary>Gets or sets the ControlSource value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ControlSource {
            get {
                return this._controlSource;
            }
            set {
                // Strings compare by value here, so assigning an equal string, such as "A" over
                // "A", does nothing and raises no notices.
                if ((this._controlSource != value)) {
                    this.RaiseDataMemberChanging("ControlSource");
                    this.ValidateProperty("ControlSource", value);
                    this._controlSource = value;
                    this.RaiseDataMemberChanged("ControlSource");
                }
            }
        }

        /// <summary>Gets or sets the DimensionValues value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<DimensionGetValueListResult> DimensionValues {
            get {
                return this._dimensionValues;
            }
            set {
                // Reference comparison: a new list with the same items still counts as a change
                // and goes through validation and both notices.
                if ((this._dimensionValues != value)) {
                    this.RaiseDataMemberChanging("DimensionValues");
                    this.ValidateProperty("DimensionValues", value);
                    this._dimensionValues = value;
                    this.RaiseDataMemberChanged("DimensionValues");
                }
            }
        }
        
        /// <summary>Gets or sets the DimNum value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DimNum {
            get {
                return this._dimNum;
            }
            set {
                // The key setter skips the data-member changing and changed calls and raises only
                // a plain property change; with Editable(false, AllowInitialValue=true) the number
                // is meant to be set once as its initial value and not edited afterwards.
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>Gets or sets the IsMandatory value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMandatory {
            get {
                return this._isMandatory;
            }
            set {
                if ((this._isMandatory != value)) {
                    this.RaiseDataMemberChanging("IsMandatory");
                    this.ValidateProperty("IsMandatory", value);
                    this._isMandatory = value;
                    this.RaiseDataMemberChanged("IsMandatory");
                }
            }
        }
        
        /// <summary>Gets or sets the LabelText value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelText {
            get {
                return this._labelText;
            }
            set {
                if ((this._labelText != value)) {
                    this.RaiseDataMemberChanging("LabelText");
                    this.ValidateProperty("LabelText", value);
                    this._labelText = value;
                    this.RaiseDataMemberChanged("LabelText");
                }
            }
        }
        
        /// <summary>Gets or sets the Parameter value.</summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Parameter {
            get {
                return this._parameter;
            }
            set {
                // Lifted comparison on the nullable: null over null counts as equal and is
                // skipped, while null over 5 or 5 over null counts as a change.
                if ((this._parameter != value)) {
                    this.RaiseDataMemberChanging("Parameter");
                    this.ValidateProperty("Parameter", value);
                    this._parameter = value;
                    this.RaiseDataMemberChanged("Parameter");
                }
            }
        }

        #endregion
        
        #region Entity Identity
        /// <summary>Gets the unique identity for this <see cref="Dimension" /> entity.</summary>
        /// <returns>An <see cref="object" /> that uniquely identifies this <see cref="Dimension" /> entity.</returns>
        public override object GetIdentity() {
            // Boxes the int key, so two Dimension instances with DimNum 3 share one identity
            // within an entity set.
            return this._dimNum;
        }
        #endregion
    }
}

/*
 * A client-side entity is keyed by AfdID and holds names, address and image fields, ten nullable
 * Dim values, external codes, SelID and the DefaultCreateNewJob flag. Each non-key setter follows
 * the same order: skip an unchanged value, call the partial Changing hook with the incoming value,
 * announce the edit, validate, store, announce completion, then call the partial Changed hook.
 * Every data property is marked RoundtripOriginal, and all but AfdBeskrivelse carry
 * ConcurrencyCheck. GetIdentity reads AfdID, ToString reads AfdNavn, and there are no navigation
 * properties.
 */
namespace WorkBook.Server.Services.Portal.PortalJob
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'RessSelAfd' entity class.
    /// </summary>
    /// <remarks>
    /// Automatically generated.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Portal" +
        "Job")]
    public sealed partial class RessSelAfd : Entity
    {
        
        #region Extensibility Method Definitions
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessSelAfd"/> class.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public RessSelAfd()
        {
        }

        #endregion

        #region Data Member Changed/Changing

        /// <summary>
        /// This is nullable, so null means no value and differs from 0. The setter's != is lifted,
        /// so going from null to 0 counts as a change.
        /// </summary>
        private int? _afdAnsvarRessID;
        /// <summary>
        /// The Changing hook receives the incoming value before validation and storage. Both hooks
        /// do nothing unless another part of this partial class implements them.
        /// </summary>
        partial void OnAfdAnsvarRessIDChanging(int? value);
        partial void OnAfdAnsvarRessIDChanged();

        /// <summary>
        /// This backs the one data property without ConcurrencyCheck. It still has
        /// RoundtripOriginal but has no required rule and no length rule.
        /// </summary>
        private string _afdBeskrivelse;
        partial void OnAfdBeskrivelseChanging(string value);
        partial void OnAfdBeskrivelseChanged();

        /// <summary>
        /// This is the key field. GetIdentity reads it, and it stays 0 on a new instance until
        /// AfdID is assigned.
        /// </summary>
        private int _afdID;
        partial void OnAfdIDChanging(int value);
        partial void OnAfdIDChanged();

        /// <summary>
        /// This starts as null, so ToString returns null until AfdNavn is assigned, even though the
        /// property is Required.
        /// </summary>
        private string _afdNavn;
        partial void OnAfdNavnChanging(string value);
        partial void OnAfdNavnChanged();

        /// <summary>
        /// This defaults to false on a new instance. The setter compares bools directly, so
        /// assigning false again raises nothing.
        /// </summary>
        private bool _defaultCreateNewJob;
        partial void OnDefaultCreateNewJobChanging(bool value);
        partial void OnDefaultCreateNewJobChanged();

        /// <summary>
        /// The property's StringLength rule limits this to 255 characters; DepCompName, AfdNavn and
        /// ReportBackgroundImageId have the same limit.
        /// </summary>
        private string _depCompAddress;
        partial void OnDepCompAddressChanging(string value);
        partial void OnDepCompAddressChanged();

        /// <summary>
        /// This is a nullable int, unlike ReportBackgroundImageId below, which is stored as a
        /// string of up to 255 characters.
        /// </summary>
        private int? _depCompImageId;
        partial void OnDepCompImageIdChanging(int? value);
        partial void OnDepCompImageIdChanged();

        private string _depCompName;
        partial void OnDepCompNameChanging(string value);
        partial void OnDepCompNameChanged();

        /// <summary>
        /// Dim1 through Dim10 are ten nullable ints handled alike. The fields are ordered Dim1,
        /// Dim10, Dim2 and so on, which has no effect because each property reads and writes only
        /// its own field.
        /// </summary>
        private int? _dim1;
        partial void OnDim1Changing(int? value);
        partial void OnDim1Changed();

        /// <summary>
        /// Like the other Dim fields, this defaults to null, so an unset Dim value reads as null,
        /// not 0.
        /// </summary>
        private int? _dim10;
        partial void OnDim10Changing(int? value);
        partial void OnDim10Changed();

        private int? _dim2;
        partial void OnDim2Changing(int? value);
        partial void OnDim2Changed();

        private int? _dim3;
        partial void OnDim3Changing(int? value);
        partial void OnDim3Changed();

        private int? _dim4;
        partial void OnDim4Changing(int? value);
        partial void OnDim4Changed();

        private int? _dim5;
        partial void OnDim5Changing(int? value);
        partial void OnDim5Changed();

        private int? _dim6;
        partial void OnDim6Changing(int? value);
        partial void OnDim6Changed();

        private int? _dim7;
        partial void OnDim7Changing(int? value);
        partial void OnDim7Changed();

        private int? _dim8;
        partial void OnDim8Changing(int? value);
        partial void OnDim8Changed();

        private int? _dim9;
        partial void OnDim9Changing(int? value);
        partial void OnDim9Changed();

        /// <summary>
        /// This is nullable like the Dim values and goes through the same checks. No rule in this
        /// class ties it to them.
        /// </summary>
        private int? _dimRecId;
        partial void OnDimRecIdChanging(int? value);
        partial void OnDimRecIdChanged();

        /// <summary>
        /// This backs a string capped at 200 characters, shorter than the 255 limit on the other
        /// bounded strings here.
        /// </summary>
        private string _externalCd;
        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();

        /// <summary>
        /// This is a nullable int stored apart from ExternalCd, and this class does not check the
        /// two against each other.
        /// </summary>
        private int? _externalNum;
        partial void OnExternalNumChanging(int? value);
        partial void OnExternalNumChanged();

        /// <summary>
        /// This holds a string, not a number, and the property caps it at 255 characters.
        /// </summary>
        private string _reportBackgroundImageId;
        partial void OnReportBackgroundImageIdChanging(string value);
        partial void OnReportBackgroundImageIdChanged();

        /// <summary>
        /// This is a plain int outside the key, so it starts at 0, and changing it goes through the
        /// full data-member notification path.
        /// </summary>
        private int _selID;
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();

        #endregion
        #region Entity Property Changed/Changing
        #endregion

        #region Data Properties
    
        /// <summary>
        /// Gets or sets the 'AfdAnsvarRessID' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AfdAnsvarRessID
        {
            // Getters return the backing field directly, with no lazy loading and no side effects.
            get
            {
                return this._afdAnsvarRessID;
            }
            set
            {
                // For int? the comparison is lifted. Null against null is equal and skips
                // everything, while null against 0, or 0 against null, is a change and runs the
                // full sequence.
                if ((this._afdAnsvarRessID != value))
                {
                    // The hook runs before any notice, so it sees the old field value alongside
                    // the incoming one.
                    this.OnAfdAnsvarRessIDChanging(value);
                    // The edit is announced before validation and storage, so change handling
                    // learns of it while the old value is still in the field.
                    this.RaiseDataMemberChanging("AfdAnsvarRessID");
                    // Validation checks the incoming value against this property's attributes
                    // before the field is overwritten.
                    this.ValidateProperty("AfdAnsvarRessID", value);
                    this._afdAnsvarRessID = value;
                    // This is raised only after the field holds the new value, so listeners that
                    // read AfdAnsvarRessID at this point get the updated value.
                    this.RaiseDataMemberChanged("AfdAnsvarRessID");
                    this.OnAfdAnsvarRessIDChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'AfdBeskrivelse' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public string AfdBeskrivelse
        {
            get
            {
                return this._afdBeskrivelse;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is skipped.
                if ((this._afdBeskrivelse != value))
                {
                    this.OnAfdBeskrivelseChanging(value);
                    this.RaiseDataMemberChanging("AfdBeskrivelse");
                    // This property has no ConcurrencyCheck, so it is the only value here not
                    // marked for the concurrency comparison, though RoundtripOriginal still
                    // applies.
                    this.ValidateProperty("AfdBeskrivelse", value);
                    this._afdBeskrivelse = value;
                    this.RaiseDataMemberChanged("AfdBeskrivelse");
                    this.OnAfdBeskrivelseChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'AfdID' value.
        /// </summary>
        /// <remarks>
        /// Indicates whether the property is part of the entity key.
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AfdID
        {
            get
            {
                return this._afdID;
            }
            set
            {
                // This is the key setter. It skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only a property-changed notice after storing.
                if ((this._afdID != value))
                {
                    this.OnAfdIDChanging(value);
                    // Validation still runs on the key, after the Changing hook and before the
                    // store.
                    this.ValidateProperty("AfdID", value);
                    this._afdID = value;
                    // RaisePropertyChanged is used instead of the data-member pair, in line with
                    // the key's EditableAttribute(false, AllowInitialValue=true) marking.
                    this.RaisePropertyChanged("AfdID");
                    this.OnAfdIDChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'AfdNavn' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string AfdNavn
        {
            get
            {
                return this._afdNavn;
            }
            set
            {
                // The value is checked against Required and StringLength(255), so an empty name or
                // a 256-character name is judged before the field changes.
                if ((this._afdNavn != value))
                {
                    // The hook gets the raw incoming value, which may be null or longer than 255
                    // characters, because validation has not yet run.
                    this.OnAfdNavnChanging(value);
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                    // The Changed hook comes last, after listeners have already been told of the
                    // new name.
                    this.OnAfdNavnChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DefaultCreateNewJob' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DefaultCreateNewJob
        {
            get
            {
                return this._defaultCreateNewJob;
            }
            set
            {
                // Only a flip between true and false gets past this check, so each real change
                // raises exactly one changing notice and one changed notice.
                if ((this._defaultCreateNewJob != value))
                {
                    this.OnDefaultCreateNewJobChanging(value);
                    this.RaiseDataMemberChanging("DefaultCreateNewJob");
                    this.ValidateProperty("DefaultCreateNewJob", value);
                    this._defaultCreateNewJob = value;
                    this.RaiseDataMemberChanged("DefaultCreateNewJob");
                    this.OnDefaultCreateNewJobChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DepCompAddress' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DepCompAddress
        {
            get
            {
                return this._depCompAddress;
            }
            set
            {
                // The value is checked against StringLength(255) before storage. A null address is
                // allowed because there is no Required rule.
                if ((this._depCompAddress != value))
                {
                    this.OnDepCompAddressChanging(value);
                    this.RaiseDataMemberChanging("DepCompAddress");
                    this.ValidateProperty("DepCompAddress", value);
                    this._depCompAddress = value;
                    this.RaiseDataMemberChanged("DepCompAddress");
                    this.OnDepCompAddressChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DepCompImageId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? DepCompImageId
        {
            get
            {
                return this._depCompImageId;
            }
            set
            {
                // Going from null to a number, or from a number to null, counts as a change here;
                // going from 5 to 5 does not.
                if ((this._depCompImageId != value))
                {
                    this.OnDepCompImageIdChanging(value);
                    this.RaiseDataMemberChanging("DepCompImageId");
                    this.ValidateProperty("DepCompImageId", value);
                    this._depCompImageId = value;
                    // The store happens between validation and the changed notice, so a listener
                    // never sees this field mid-update.
                    this.RaiseDataMemberChanged("DepCompImageId");
                    this.OnDepCompImageIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DepCompName' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DepCompName
        {
            get
            {
                return this._depCompName;
            }
            set
            {
                // This has the same 255-character limit as DepCompAddress, and null is allowed
                // because the property is not Required.
                if ((this._depCompName != value))
                {
                    this.OnDepCompNameChanging(value);
                    this.RaiseDataMemberChanging("DepCompName");
                    this.ValidateProperty("DepCompName", value);
                    this._depCompName = value;
                    this.RaiseDataMemberChanged("DepCompName");
                    this.OnDepCompNameChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                // Dim1's setter, like those of Dim2 to Dim10, updates only its own field and
                // raises notices under its own name, so setting one Dim value never touches
                // another.
                if ((this._dim1 != value))
                {
                    this.OnDim1Changing(value);
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                    this.OnDim1Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim10
        {
            get
            {
                return this._dim10;
            }
            set
            {
                // This has the same guard as Dim1: assigning null to an unset Dim10 is skipped,
                // while assigning 0 is a change.
                if ((this._dim10 != value))
                {
                    this.OnDim10Changing(value);
                    this.RaiseDataMemberChanging("Dim10");
                    // Validation gets the literal name Dim10. Each setter passes its own literal
                    // name, so the names and the fields must stay matched if a property is
                    // renamed.
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                    this.OnDim10Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim2
        {
            get
            {
                return this._dim2;
            }
            set
            {
                if ((this._dim2 != value))
                {
                    this.OnDim2Changing(value);
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                    this.OnDim2Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim3
        {
            get
            {
                return this._dim3;
            }
            set
            {
                // Dim3 through Dim9 repeat this pattern, and each change is reported under its own
                // literal name, which is what listeners must match on.
                if ((this._dim3 != value))
                {
                    this.OnDim3Changing(value);
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                    this.OnDim3Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim4
        {
            get
            {
                return this._dim4;
            }
            set
            {
                if ((this._dim4 != value))
                {
                    this.OnDim4Changing(value);
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                    this.OnDim4Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim5
        {
            get
            {
                return this._dim5;
            }
            set
            {
                if ((this._dim5 != value))
                {
                    this.OnDim5Changing(value);
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                    this.OnDim5Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim6
        {
            get
            {
                return this._dim6;
            }
            set
            {
                if ((this._dim6 != value))
                {
                    this.OnDim6Changing(value);
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                    this.OnDim6Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim7
        {
            get
            {
                return this._dim7;
            }
            set
            {
                if ((this._dim7 != value))
                {
                    this.OnDim7Changing(value);
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                    this.OnDim7Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim8
        {
            get
            {
                return this._dim8;
            }
            set
            {
                if ((this._dim8 != value))
                {
                    // The Changing hook sees the incoming Dim8 value while _dim8 still holds the
                    // old one.
                    this.OnDim8Changing(value);
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                    this.OnDim8Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? Dim9
        {
            get
            {
                return this._dim9;
            }
            set
            {
                if ((this._dim9 != value))
                {
                    this.OnDim9Changing(value);
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                    this.OnDim9Changed();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'DimRecId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? DimRecId
        {
            get
            {
                return this._dimRecId;
            }
            set
            {
                if ((this._dimRecId != value))
                {
                    // DimRecId goes through the same sequence as the Dim values, with null allowed
                    // and no range rule.
                    this.OnDimRecIdChanging(value);
                    this.RaiseDataMemberChanging("DimRecId");
                    this.ValidateProperty("DimRecId", value);
                    this._dimRecId = value;
                    this.RaiseDataMemberChanged("DimRecId");
                    this.OnDimRecIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                // Strings are compared by content, so replacing a code with an identical string
                // does nothing.
                if ((this._externalCd != value))
                {
                    // Validation here applies StringLength(200), so a 201-character code is judged
                    // against that limit before storage.
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                // With the nullable comparison, changing ExternalNum from null to 0 is a real
                // change and raises both notices.
                if ((this._externalNum != value))
                {
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'ReportBackgroundImageId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ReportBackgroundImageId
        {
            get
            {
                return this._reportBackgroundImageId;
            }
            set
            {
                if ((this._reportBackgroundImageId != value))
                {
                    this.OnReportBackgroundImageIdChanging(value);
                    this.RaiseDataMemberChanging("ReportBackgroundImageId");
                    this.ValidateProperty("ReportBackgroundImageId", value);
                    // The value is stored only after validation, with a 255-character limit and
                    // null allowed.
                    this._reportBackgroundImageId = value;
                    this.RaiseDataMemberChanged("ReportBackgroundImageId");
                    this.OnReportBackgroundImageIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // SelID is an int, so a new instance starts at 0, and a first assignment of 0 does
                // nothing because 0 equals 0.
                if ((this._selID != value))
                {
                    // Unlike AfdID, SelID is reported through RaiseDataMemberChanging and
                    // RaiseDataMemberChanged, so its changes are handled as ordinary data edits.
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public override object GetIdentity()
        {
            // Identity is the boxed AfdID field alone, so two instances with AfdID 12 return equal
            // identities whatever their other values.
            return this._afdID;
        }

        /// <summary>
        /// Returns a string representation of this instance by returning
        /// the 'AfdNavn' value.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public override string ToString()
        {
            // This reads through the property, so a new instance without a name returns null
            // rather than an empty string.
            return this.AfdNavn;
        }
    }
}

/*
 * Holds one dimension setup record on the client as a WCF RIA Services entity that is serialized
 * to and from the server under a fixed data contract namespace. Each property wraps a private
 * field, and its setter does nothing when the value is unchanged. Otherwise it validates the
 * incoming value against the property's data annotation attributes, stores it and raises change
 * notifications through the Entity base class. Every data member is marked ConcurrencyCheck and
 * RoundtripOriginal, so its original value is sent back with an update for the server to compare.
 * DimNum is the key and, through GetIdentity, the value by which loaded instances are told apart.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The two string pieces are joined at compile time into one namespace. Data contract
    /// serialization maps members only when this namespace matches the one used for the same
    /// contract on the other end, so editing either piece breaks the mapping.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DimensionSettin" +
        "gs")]
    public sealed class DimensionSetupView : Entity
    {
        
        /// <summary>
        /// Backing fields start at their type defaults (false, 0 or null) until deserialization or
        /// a setter fills them. The setters write a field only after ValidateProperty has been
        /// called with the new value.
        /// </summary>
        private bool _allowCrossCompanyValues;
        
        private bool _companyDefaultAvailable;
        
        private bool _companyDefaultEnable;
        
        private bool _consolidatedInvoiceAllowed;
        
        private bool _consolidatedInvoiceEnable;
        
        private bool _crossCompanyValuesEnable;
        
        private bool _customerDefaultAvailable;
        
        private bool _customerDefaultEnable;
        
        /// <summary>
        /// Null until assigned. DimComment has no Required or StringLength attribute, so null and
        /// strings of any length pass its validation.
        /// </summary>
        private string _dimComment;
        
        /// <summary>
        /// Null by default, which the Required attribute on DimName rejects. A freshly created
        /// instance is therefore not valid until a name is set.
        /// </summary>
        private string _dimName;
        
        /// <summary>
        /// Holds the key value returned by GetIdentity. It is 0 until assigned, so new instances
        /// share identity 0 until their numbers are set.
        /// </summary>
        private int _dimNum;
        
        /// <summary>
        /// Plain int with no range attribute. It is stored independently of _dimTypeDescr, and
        /// nothing in this class derives one from the other.
        /// </summary>
        private int _dimType;
        
        private string _dimTypeDescr;
        
        private bool _dimTypeIsOptional;
        
        /// <summary>
        /// Nullable so that "no display order" (null) stays distinct from an order of 0.
        /// </summary>
        private System.Nullable<int> _displayOrder;
        
        private bool _employeeReportingEnable;
        
        /// <summary>
        /// Separate from _employeeReportingEnable despite the similar name. Each has its own
        /// property and setter, and this class never copies one into the other.
        /// </summary>
        private bool _enableEmployeeReporting;
        
        private bool _enableOnlyOnJob;
        
        private bool _enableOnSubscription;
        
        private bool _enablePipelineBudget;
        
        private string _extSysRef;
        
        private bool _isActive;
        
        private bool _jobEnable;
        
        private bool _jobIsOptional;
        
        private bool _jobMandatory;
        
        private bool _ledgerEnable;
        
        private bool _ledgerEnableIsOptional;
        
        private bool _pipelineEnable;
        
        private bool _pipelineMandatory;
        
        private string _sourceRecordSource;
        
        /// <summary>
        /// Stored independently of _sourceTypeDescr. Setting one property leaves the other
        /// unchanged.
        /// </summary>
        private int _sourceType;
        
        private string _sourceTypeDescr;
        
        private bool _subscriptionDefaultAvailable;
        
        private bool _subscriptionDefaultEnable;
        
        private bool _taskListAllowed;
        
        private bool _taskListEnable;
        
        private bool _vouchRegIntEnable;
        
        private bool _vouchRegIntIsOptional;
        
        private bool _vouchRegJobEnable;
        
        private bool _vouchRegJobIsOptional;
        
        /// <summary>
        /// Key marks DimNum as the entity key. Editable(false, AllowInitialValue = true) lets
        /// validation accept a value given while the entity is new and reject a later change.
        /// ConcurrencyCheck and RoundtripOriginal send the original key back with updates.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                // Assigning the current value, for example 7 over 7, returns at once with no
                // validation and no events.
                if ((this._dimNum != value))
                {
                    // Validation runs before the field changes, so the Editable rule is checked
                    // against the proposed value while the old key is still in place.
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    // Unlike the other setters, this one calls only RaisePropertyChanged and skips
                    // the RaiseDataMemberChanging/Changed pair. Bindings see the new key, but the
                    // data-member change hooks are not invoked for it.
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Required with a custom message rejects null, and by default also empty strings.
        /// StringLength(1000) rejects anything over 1000 characters, so a 1001-character name fails
        /// validation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required(ErrorMessage="Dimension name is required")]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                // For strings, != compares content rather than reference. Assigning an equal
                // string from another source therefore raises no events.
                if ((this._dimName != value))
                {
                    // RaiseDataMemberChanging is called before validation and assignment so the
                    // base class sees the state before the change. RaiseDataMemberChanged
                    // afterwards lets it record the member as modified. Keep this order: changing,
                    // validate, assign, changed. Every tracked setter below follows the same
                    // sequence.
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Required without a custom message, so the default message is used. StringLength(12)
        /// means a 12-character value passes and a 13-character value fails.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(12)]
        public string DimTypeDescr
        {
            get
            {
                return this._dimTypeDescr;
            }
            set
            {
                if ((this._dimTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("DimTypeDescr");
                    this.ValidateProperty("DimTypeDescr", value);
                    this._dimTypeDescr = value;
                    this.RaiseDataMemberChanged("DimTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// This and the other bool flags carry no validation attributes, so ValidateProperty has no
        /// length or required rule to apply to them. Only a true/false flip passes the != check and
        /// starts the change sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowCrossCompanyValues
        {
            get
            {
                return this._allowCrossCompanyValues;
            }
            set
            {
                if ((this._allowCrossCompanyValues != value))
                {
                    this.RaiseDataMemberChanging("AllowCrossCompanyValues");
                    this.ValidateProperty("AllowCrossCompanyValues", value);
                    this._allowCrossCompanyValues = value;
                    this.RaiseDataMemberChanged("AllowCrossCompanyValues");
                }
            }
        }
        
        /// <summary>
        /// The class does not link this flag to CompanyDefaultEnable. Each is validated, stored and
        /// tracked on its own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CompanyDefaultAvailable
        {
            get
            {
                return this._companyDefaultAvailable;
            }
            set
            {
                if ((this._companyDefaultAvailable != value))
                {
                    this.RaiseDataMemberChanging("CompanyDefaultAvailable");
                    this.ValidateProperty("CompanyDefaultAvailable", value);
                    this._companyDefaultAvailable = value;
                    this.RaiseDataMemberChanged("CompanyDefaultAvailable");
                }
            }
        }
        
        /// <summary>
        /// Setting this to true has no effect on CompanyDefaultAvailable or any other member. There
        /// is no cross-property logic in these setters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CompanyDefaultEnable
        {
            get
            {
                return this._companyDefaultEnable;
            }
            set
            {
                if ((this._companyDefaultEnable != value))
                {
                    this.RaiseDataMemberChanging("CompanyDefaultEnable");
                    this.ValidateProperty("CompanyDefaultEnable", value);
                    this._companyDefaultEnable = value;
                    this.RaiseDataMemberChanged("CompanyDefaultEnable");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped with its original value like every data member, so an update carries both
        /// the old and the new setting for the concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ConsolidatedInvoiceAllowed
        {
            get
            {
                return this._consolidatedInvoiceAllowed;
            }
            set
            {
                if ((this._consolidatedInvoiceAllowed != value))
                {
                    this.RaiseDataMemberChanging("ConsolidatedInvoiceAllowed");
                    this.ValidateProperty("ConsolidatedInvoiceAllowed", value);
                    this._consolidatedInvoiceAllowed = value;
                    this.RaiseDataMemberChanged("ConsolidatedInvoiceAllowed");
                }
            }
        }
        
        /// <summary>
        /// Independent of ConsolidatedInvoiceAllowed; no setter in this class reads another
        /// property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ConsolidatedInvoiceEnable
        {
            get
            {
                return this._consolidatedInvoiceEnable;
            }
            set
            {
                if ((this._consolidatedInvoiceEnable != value))
                {
                    this.RaiseDataMemberChanging("ConsolidatedInvoiceEnable");
                    this.ValidateProperty("ConsolidatedInvoiceEnable", value);
                    this._consolidatedInvoiceEnable = value;
                    this.RaiseDataMemberChanged("ConsolidatedInvoiceEnable");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from AllowCrossCompanyValues, and the two flags are not kept in step
        /// here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CrossCompanyValuesEnable
        {
            get
            {
                return this._crossCompanyValuesEnable;
            }
            set
            {
                if ((this._crossCompanyValuesEnable != value))
                {
                    this.RaiseDataMemberChanging("CrossCompanyValuesEnable");
                    this.ValidateProperty("CrossCompanyValuesEnable", value);
                    this._crossCompanyValuesEnable = value;
                    this.RaiseDataMemberChanged("CrossCompanyValuesEnable");
                }
            }
        }
        
        /// <summary>
        /// Default false until deserialization or a setter assigns it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustomerDefaultAvailable
        {
            get
            {
                return this._customerDefaultAvailable;
            }
            set
            {
                if ((this._customerDefaultAvailable != value))
                {
                    this.RaiseDataMemberChanging("CustomerDefaultAvailable");
                    this.ValidateProperty("CustomerDefaultAvailable", value);
                    this._customerDefaultAvailable = value;
                    this.RaiseDataMemberChanged("CustomerDefaultAvailable");
                }
            }
        }
        
        /// <summary>
        /// Follows the same guarded sequence. Setting false over false leaves the entity untouched
        /// and raises no change notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustomerDefaultEnable
        {
            get
            {
                return this._customerDefaultEnable;
            }
            set
            {
                if ((this._customerDefaultEnable != value))
                {
                    this.RaiseDataMemberChanging("CustomerDefaultEnable");
                    this.ValidateProperty("CustomerDefaultEnable", value);
                    this._customerDefaultEnable = value;
                    this.RaiseDataMemberChanged("CustomerDefaultEnable");
                }
            }
        }
        
        /// <summary>
        /// No length limit on the client, unlike DimName and SourceTypeDescr, so any string or null
        /// passes validation here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string DimComment
        {
            get
            {
                return this._dimComment;
            }
            set
            {
                if ((this._dimComment != value))
                {
                    this.RaiseDataMemberChanging("DimComment");
                    this.ValidateProperty("DimComment", value);
                    this._dimComment = value;
                    this.RaiseDataMemberChanged("DimComment");
                }
            }
        }
        
        /// <summary>
        /// Any int value, including negative ones, passes client validation because no Range
        /// attribute is present.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimType
        {
            get
            {
                return this._dimType;
            }
            set
            {
                if ((this._dimType != value))
                {
                    this.RaiseDataMemberChanging("DimType");
                    this.ValidateProperty("DimType", value);
                    this._dimType = value;
                    this.RaiseDataMemberChanged("DimType");
                }
            }
        }
        
        /// <summary>
        /// Independent flag. Changing DimType does not reset or recompute it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DimTypeIsOptional
        {
            get
            {
                return this._dimTypeIsOptional;
            }
            set
            {
                if ((this._dimTypeIsOptional != value))
                {
                    this.RaiseDataMemberChanging("DimTypeIsOptional");
                    this.ValidateProperty("DimTypeIsOptional", value);
                    this._dimTypeIsOptional = value;
                    this.RaiseDataMemberChanged("DimTypeIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Being Nullable&lt;int&gt;, DisplayOrder compares with lifted !=. Null to 0 counts as a
        /// change and raises events, while null to null and 3 to 3 are skipped.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DisplayOrder
        {
            get
            {
                return this._displayOrder;
            }
            set
            {
                if ((this._displayOrder != value))
                {
                    this.RaiseDataMemberChanging("DisplayOrder");
                    // Validation receives the nullable value, possibly null, which passes because
                    // no Required attribute is declared.
                    this.ValidateProperty("DisplayOrder", value);
                    this._displayOrder = value;
                    this.RaiseDataMemberChanged("DisplayOrder");
                }
            }
        }
        
        /// <summary>
        /// Distinct from EnableEmployeeReporting. Assigning one does not touch the other, so
        /// callers must set each flag explicitly.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EmployeeReportingEnable
        {
            get
            {
                return this._employeeReportingEnable;
            }
            set
            {
                if ((this._employeeReportingEnable != value))
                {
                    this.RaiseDataMemberChanging("EmployeeReportingEnable");
                    this.ValidateProperty("EmployeeReportingEnable", value);
                    this._employeeReportingEnable = value;
                    this.RaiseDataMemberChanged("EmployeeReportingEnable");
                }
            }
        }
        
        /// <summary>
        /// Holds its own field, _enableEmployeeReporting. A concurrency check compares it
        /// separately from EmployeeReportingEnable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EnableEmployeeReporting
        {
            get
            {
                return this._enableEmployeeReporting;
            }
            set
            {
                if ((this._enableEmployeeReporting != value))
                {
                    this.RaiseDataMemberChanging("EnableEmployeeReporting");
                    this.ValidateProperty("EnableEmployeeReporting", value);
                    this._enableEmployeeReporting = value;
                    this.RaiseDataMemberChanged("EnableEmployeeReporting");
                }
            }
        }
        
        /// <summary>
        /// Plain tracked flag; no setter here enforces any relation between it and JobEnable or
        /// JobMandatory.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EnableOnlyOnJob
        {
            get
            {
                return this._enableOnlyOnJob;
            }
            set
            {
                if ((this._enableOnlyOnJob != value))
                {
                    this.RaiseDataMemberChanging("EnableOnlyOnJob");
                    this.ValidateProperty("EnableOnlyOnJob", value);
                    this._enableOnlyOnJob = value;
                    this.RaiseDataMemberChanged("EnableOnlyOnJob");
                }
            }
        }
        
        /// <summary>
        /// Participates in the concurrency check like every other data member, so a server-side
        /// change to it between load and save is detectable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EnableOnSubscription
        {
            get
            {
                return this._enableOnSubscription;
            }
            set
            {
                if ((this._enableOnSubscription != value))
                {
                    this.RaiseDataMemberChanging("EnableOnSubscription");
                    this.ValidateProperty("EnableOnSubscription", value);
                    this._enableOnSubscription = value;
                    this.RaiseDataMemberChanged("EnableOnSubscription");
                }
            }
        }
        
        /// <summary>
        /// Independent of PipelineEnable and PipelineMandatory on the client.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool EnablePipelineBudget
        {
            get
            {
                return this._enablePipelineBudget;
            }
            set
            {
                if ((this._enablePipelineBudget != value))
                {
                    this.RaiseDataMemberChanging("EnablePipelineBudget");
                    this.ValidateProperty("EnablePipelineBudget", value);
                    this._enablePipelineBudget = value;
                    this.RaiseDataMemberChanged("EnablePipelineBudget");
                }
            }
        }
        
        /// <summary>
        /// StringLength(128) without Required: null and strings of up to 128 characters pass, while
        /// 129 characters fail.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string ExtSysRef
        {
            get
            {
                return this._extSysRef;
            }
            set
            {
                if ((this._extSysRef != value))
                {
                    this.RaiseDataMemberChanging("ExtSysRef");
                    this.ValidateProperty("ExtSysRef", value);
                    this._extSysRef = value;
                    this.RaiseDataMemberChanged("ExtSysRef");
                }
            }
        }
        
        /// <summary>
        /// Plain flag. This class takes no other action when it becomes false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// JobEnable, JobIsOptional and JobMandatory are three separate fields. The class allows
        /// any combination, including all true.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobEnable
        {
            get
            {
                return this._jobEnable;
            }
            set
            {
                if ((this._jobEnable != value))
                {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        /// <summary>
        /// Validated and tracked on its own; no rule here ties it to JobEnable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobIsOptional
        {
            get
            {
                return this._jobIsOptional;
            }
            set
            {
                if ((this._jobIsOptional != value))
                {
                    this.RaiseDataMemberChanging("JobIsOptional");
                    this.ValidateProperty("JobIsOptional", value);
                    this._jobIsOptional = value;
                    this.RaiseDataMemberChanged("JobIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Stored without reference to JobIsOptional; combinations are not checked on the client.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobMandatory
        {
            get
            {
                return this._jobMandatory;
            }
            set
            {
                if ((this._jobMandatory != value))
                {
                    this.RaiseDataMemberChanging("JobMandatory");
                    this.ValidateProperty("JobMandatory", value);
                    this._jobMandatory = value;
                    this.RaiseDataMemberChanged("JobMandatory");
                }
            }
        }
        
        /// <summary>
        /// LedgerEnable and LedgerEnableIsOptional are set independently. The setters contain no
        /// mutual exclusion.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool LedgerEnable
        {
            get
            {
                return this._ledgerEnable;
            }
            set
            {
                if ((this._ledgerEnable != value))
                {
                    this.RaiseDataMemberChanging("LedgerEnable");
                    this.ValidateProperty("LedgerEnable", value);
                    this._ledgerEnable = value;
                    this.RaiseDataMemberChanged("LedgerEnable");
                }
            }
        }
        
        /// <summary>
        /// Same guarded change sequence as the other flags; only an actual flip is tracked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool LedgerEnableIsOptional
        {
            get
            {
                return this._ledgerEnableIsOptional;
            }
            set
            {
                if ((this._ledgerEnableIsOptional != value))
                {
                    this.RaiseDataMemberChanging("LedgerEnableIsOptional");
                    this.ValidateProperty("LedgerEnableIsOptional", value);
                    this._ledgerEnableIsOptional = value;
                    this.RaiseDataMemberChanged("LedgerEnableIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Independent of PipelineMandatory and EnablePipelineBudget in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PipelineEnable
        {
            get
            {
                return this._pipelineEnable;
            }
            set
            {
                if ((this._pipelineEnable != value))
                {
                    this.RaiseDataMemberChanging("PipelineEnable");
                    this.ValidateProperty("PipelineEnable", value);
                    this._pipelineEnable = value;
                    this.RaiseDataMemberChanged("PipelineEnable");
                }
            }
        }
        
        /// <summary>
        /// May be true while PipelineEnable is false; nothing here prevents that combination.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PipelineMandatory
        {
            get
            {
                return this._pipelineMandatory;
            }
            set
            {
                if ((this._pipelineMandatory != value))
                {
                    this.RaiseDataMemberChanging("PipelineMandatory");
                    this.ValidateProperty("PipelineMandatory", value);
                    this._pipelineMandatory = value;
                    this.RaiseDataMemberChanged("PipelineMandatory");
                }
            }
        }
        
        /// <summary>
        /// No length or required attribute, so null and strings of any length are accepted by
        /// client validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string SourceRecordSource
        {
            get
            {
                return this._sourceRecordSource;
            }
            set
            {
                if ((this._sourceRecordSource != value))
                {
                    this.RaiseDataMemberChanging("SourceRecordSource");
                    this.ValidateProperty("SourceRecordSource", value);
                    this._sourceRecordSource = value;
                    this.RaiseDataMemberChanged("SourceRecordSource");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range rule. Changing it does not update SourceTypeDescr.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SourceType
        {
            get
            {
                return this._sourceType;
            }
            set
            {
                if ((this._sourceType != value))
                {
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) without Required: null passes, and a 1001-character description
        /// fails.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string SourceTypeDescr
        {
            get
            {
                return this._sourceTypeDescr;
            }
            set
            {
                if ((this._sourceTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("SourceTypeDescr");
                    this.ValidateProperty("SourceTypeDescr", value);
                    this._sourceTypeDescr = value;
                    this.RaiseDataMemberChanged("SourceTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Separate from SubscriptionDefaultEnable; each is round-tripped and concurrency-checked
        /// on its own.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool SubscriptionDefaultAvailable
        {
            get
            {
                return this._subscriptionDefaultAvailable;
            }
            set
            {
                if ((this._subscriptionDefaultAvailable != value))
                {
                    this.RaiseDataMemberChanging("SubscriptionDefaultAvailable");
                    this.ValidateProperty("SubscriptionDefaultAvailable", value);
                    this._subscriptionDefaultAvailable = value;
                    this.RaiseDataMemberChanged("SubscriptionDefaultAvailable");
                }
            }
        }
        
        /// <summary>
        /// Default false. Setting it does not affect EnableOnSubscription.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SubscriptionDefaultEnable
        {
            get
            {
                return this._subscriptionDefaultEnable;
            }
            set
            {
                if ((this._subscriptionDefaultEnable != value))
                {
                    this.RaiseDataMemberChanging("SubscriptionDefaultEnable");
                    this.ValidateProperty("SubscriptionDefaultEnable", value);
                    this._subscriptionDefaultEnable = value;
                    this.RaiseDataMemberChanged("SubscriptionDefaultEnable");
                }
            }
        }
        
        /// <summary>
        /// TaskListAllowed and TaskListEnable are stored and validated independently of each other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TaskListAllowed
        {
            get
            {
                return this._taskListAllowed;
            }
            set
            {
                if ((this._taskListAllowed != value))
                {
                    this.RaiseDataMemberChanging("TaskListAllowed");
                    this.ValidateProperty("TaskListAllowed", value);
                    this._taskListAllowed = value;
                    this.RaiseDataMemberChanged("TaskListAllowed");
                }
            }
        }
        
        /// <summary>
        /// May be true while TaskListAllowed is false; the class does not check the pair.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool TaskListEnable
        {
            get
            {
                return this._taskListEnable;
            }
            set
            {
                if ((this._taskListEnable != value))
                {
                    this.RaiseDataMemberChanging("TaskListEnable");
                    this.ValidateProperty("TaskListEnable", value);
                    this._taskListEnable = value;
                    this.RaiseDataMemberChanged("TaskListEnable");
                }
            }
        }
        
        /// <summary>
        /// Independent of VouchRegIntIsOptional, with no cross-check between the two.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchRegIntEnable
        {
            get
            {
                return this._vouchRegIntEnable;
            }
            set
            {
                if ((this._vouchRegIntEnable != value))
                {
                    this.RaiseDataMemberChanging("VouchRegIntEnable");
                    this.ValidateProperty("VouchRegIntEnable", value);
                    this._vouchRegIntEnable = value;
                    this.RaiseDataMemberChanged("VouchRegIntEnable");
                }
            }
        }
        
        /// <summary>
        /// Same guarded sequence: changing, validate, assign, changed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchRegIntIsOptional
        {
            get
            {
                return this._vouchRegIntIsOptional;
            }
            set
            {
                if ((this._vouchRegIntIsOptional != value))
                {
                    this.RaiseDataMemberChanging("VouchRegIntIsOptional");
                    this.ValidateProperty("VouchRegIntIsOptional", value);
                    this._vouchRegIntIsOptional = value;
                    this.RaiseDataMemberChanged("VouchRegIntIsOptional");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from VouchRegJobIsOptional and from the job flags above.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchRegJobEnable
        {
            get
            {
                return this._vouchRegJobEnable;
            }
            set
            {
                if ((this._vouchRegJobEnable != value))
                {
                    this.RaiseDataMemberChanging("VouchRegJobEnable");
                    this.ValidateProperty("VouchRegJobEnable", value);
                    this._vouchRegJobEnable = value;
                    this.RaiseDataMemberChanged("VouchRegJobEnable");
                }
            }
        }
        
        /// <summary>
        /// Last tracked flag; like the others it is sent back with its original value for the
        /// server's concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchRegJobIsOptional
        {
            get
            {
                return this._vouchRegJobIsOptional;
            }
            set
            {
                if ((this._vouchRegJobIsOptional != value))
                {
                    this.RaiseDataMemberChanging("VouchRegJobIsOptional");
                    this.ValidateProperty("VouchRegJobIsOptional", value);
                    this._vouchRegJobIsOptional = value;
                    this.RaiseDataMemberChanged("VouchRegJobIsOptional");
                }
            }
        }

        /// <summary>
        /// Returns DimNum boxed as the entity identity. Two loaded records with DimNum 5 resolve to
        /// the same identity and so are treated as the same entity. Because the identity is read
        /// live from DimNum, changing the key after the entity is attached would change its
        /// identity, which the Editable attribute on DimNum is set up to prevent.
        /// </summary>
        public override object GetIdentity ()
        {
            return DimNum;
        }
    }
}

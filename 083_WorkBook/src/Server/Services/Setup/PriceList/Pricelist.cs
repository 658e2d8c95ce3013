/*
 * Client-side WCF RIA Services entity types for price list setup: rows from a reference-list
 * query, customer-access rows, price data setup rows, jobs and languages. Every property setter
 * follows the same path: compare with the stored value, validate the new value, store it, then
 * raise change notifications. Most setters wrap the assignment in
 * RaiseDataMemberChanging/RaiseDataMemberChanged so the entity records an edit. The
 * Editable(false) key setters only raise PropertyChanged. Each type's GetIdentity returns its key
 * field, which the client uses to tell instances apart. Job also links to a Pricelist through a
 * lazily built EntityRef that is matched on its JobID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using MimeFen.Silverlight.Core; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
namespace WorkBook.Server.Services.Setup.PriceList {
/// <summary>
/// The contract namespace must match the one the service serializes with, or the data contract
/// serializer will not map the incoming members onto this type.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
public sealed class GetPriceDataSourceRefListResult : Entity {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public GetPriceDataSourceRefListResult() {
    }
    /// <summary>
    /// Backing field for the key; GetIdentity reads it directly rather than going through the
    /// property.
    /// </summary>
    private int _recordId;
    /// <summary>
    /// Editable(false, AllowInitialValue=true) lets the key be set while the entity is new but not
    /// edited later, and RoundtripOriginal sends the original value back with any update.
    /// </summary>
    [DataMember()]
    [Editable(false, AllowInitialValue=true)]
    [Key()]
    [RoundtripOriginal()]
    public int RecordId {
        get {
            return this._recordId;
        }
        // Unlike the other setters, the key setter skips
        // RaiseDataMemberChanging/RaiseDataMemberChanged, so bindings see the change but it is not
        // recorded as a data member edit.
        set {
            if ((this._recordId != value)) {
                // Validation runs against the incoming value before the field is overwritten, so
                // the attributes on the property judge the new value, not the old one.
                this.ValidateProperty("RecordId", value);
                this._recordId = value;
                this.RaisePropertyChanged("RecordId");
            }
        }
    }
    private int? _refId;
    [DataMember()]
    public int? RefId {
        get {
            return this._refId;
        }
        set {
            // The lifted != on int? treats null and null as equal and null and 0 as different, so
            // assigning null twice raises nothing but changing null to 0 does.
            if ((this._refId != value)) {
                // Changing must be raised before the assignment and Changed after it, so the
                // entity can capture its state before the field moves; swapping the order would
                // lose the prior value.
                this.RaiseDataMemberChanging("RefId");
                this.ValidateProperty("RefId", value);
                this._refId = value;
                this.RaiseDataMemberChanged("RefId");
            }
        }
    }
    private string _refText;
    [DataMember()]
    public string RefText {
        get {
            return this._refText;
        }
        set {
            // String != compares by value, so assigning an equal string instance raises nothing,
            // while switching between null and "" counts as a change.
            if ((this._refText != value)) {
                this.RaiseDataMemberChanging("RefText");
                this.ValidateProperty("RefText", value);
                this._refText = value;
                this.RaiseDataMemberChanged("RefText");
            }
        }
    }

    /// <summary>
    /// Computes a value from the key properties of the 'GetPriceDataSourceRefListResult' object.
    /// </summary>
    /// <returns>An object instance that represents the key of the current entity.</returns>
    public override object GetIdentity() {
        // Returns the boxed int key; two rows with the same RecordId have equal identities.
        return this._recordId;
    }

    /// <summary>
    /// A control that renders this entity without a display member path shows RefText, which may be
    /// null.
    /// </summary>
    public override string ToString() {
        return this.RefText;
    }
}

/// <summary>
/// Customer access row whose identity is CustId alone, so rows sharing a CustId but differing in
/// PriceListId or RecordId have the same identity.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
public sealed class GetPricelistCustomerAccessResult : Entity {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public GetPricelistCustomerAccessResult() {
    }
    /// <summary>
    /// Key field, returned by GetIdentity.
    /// </summary>
    private int _custId;
    [DataMember()]
    [Editable(false, AllowInitialValue=true)]
    [Key()]
    [RoundtripOriginal()]
    public int CustId {
        get {
            return this._custId;
        }
        set {
            if ((this._custId != value)) {
                this.ValidateProperty("CustId", value);
                this._custId = value;
                this.RaisePropertyChanged("CustId");
            }
        }
    }
    private string _custName;
    [DataMember()]
    public string CustName {
        get {
            return this._custName;
        }
        set {
            if ((this._custName != value)) {
                this.RaiseDataMemberChanging("CustName");
                this.ValidateProperty("CustName", value);
                this._custName = value;
                this.RaiseDataMemberChanged("CustName");
            }
        }
    }
    /// <summary>
    /// Three-state flag: true, false or null. A change from null to false counts as a change and is
    /// tracked.
    /// </summary>
    private bool? _isSelected;
    [DataMember()]
    public bool? IsSelected {
        get {
            return this._isSelected;
        }
        set {
            if ((this._isSelected != value)) {
                this.RaiseDataMemberChanging("IsSelected");
                this.ValidateProperty("IsSelected", value);
                this._isSelected = value;
                this.RaiseDataMemberChanged("IsSelected");
            }
        }
    }
    /// <summary>
    /// A plain tracked data member here, not a key or association, so changing it marks an edit
    /// like any other field.
    /// </summary>
    private int _priceListId;
    [DataMember()]
    public int PriceListId {
        get {
            return this._priceListId;
        }
        set {
            if ((this._priceListId != value)) {
                this.RaiseDataMemberChanging("PriceListId");
                this.ValidateProperty("PriceListId", value);
                this._priceListId = value;
                this.RaiseDataMemberChanged("PriceListId");
            }
        }
    }
    /// <summary>
    /// Unlike in the reference-list type, RecordId here is an ordinary data member and not the key,
    /// so its setter raises the Changing/Changed pair.
    /// </summary>
    private int _recordId;
    [DataMember()]
    public int RecordId {
        get {
            return this._recordId;
        }
        set {
            if ((this._recordId != value)) {
                this.RaiseDataMemberChanging("RecordId");
                this.ValidateProperty("RecordId", value);
                this._recordId = value;
                this.RaiseDataMemberChanged("RecordId");
            }
        }
    }

    /// <summary>
    /// Computes a value from the key properties of the 'GetPricelistCustomerAccessResult' object.
    /// </summary>
    /// <returns>An object instance that represents the key of the current entity.</returns>
    public override object GetIdentity() {
        // Identity comes from CustId, not RecordId.
        return this._custId;
    }
}

/// <summary>
/// Price data setup row keyed by PricelistDataId. RowId and PricelistId are ordinary tracked
/// members, and two members carry custom validation.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
public sealed class GetPricelistDataSetupListResult : Entity {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public GetPricelistDataSetupListResult() {
    }
    private int? _activityID;
    [DataMember()]
    public int? ActivityID {
        get {
            return this._activityID;
        }
        set {
            if ((this._activityID != value)) {
                this.RaiseDataMemberChanging("ActivityID");
                this.ValidateProperty("ActivityID", value);
                this._activityID = value;
                this.RaiseDataMemberChanged("ActivityID");
            }
        }
    }
    private string _activityText;
    [DataMember()]
    public string ActivityText {
        get {
            return this._activityText;
        }
        set {
            if ((this._activityText != value)) {
                this.RaiseDataMemberChanging("ActivityText");
                this.ValidateProperty("ActivityText", value);
                this._activityText = value;
                this.RaiseDataMemberChanged("ActivityText");
            }
        }
    }
    private string _currencyCode;
    [DataMember()]
    public string CurrencyCode {
        get {
            return this._currencyCode;
        }
        set {
            if ((this._currencyCode != value)) {
                this.RaiseDataMemberChanging("CurrencyCode");
                this.ValidateProperty("CurrencyCode", value);
                this._currencyCode = value;
                this.RaiseDataMemberChanged("CurrencyCode");
            }
        }
    }
    /// <summary>
    /// Nullable level code; DataLevelDescription is a separate member and is not derived from it
    /// here.
    /// </summary>
    private int? _dataLevel;
    [DataMember()]
    public int? DataLevel {
        get {
            return this._dataLevel;
        }
        set {
            if ((this._dataLevel != value)) {
                this.RaiseDataMemberChanging("DataLevel");
                this.ValidateProperty("DataLevel", value);
                this._dataLevel = value;
                this.RaiseDataMemberChanged("DataLevel");
            }
        }
    }
    private string _dataLevelDescription;
    [DataMember()]
    public string DataLevelDescription {
        get {
            return this._dataLevelDescription;
        }
        set {
            if ((this._dataLevelDescription != value)) {
                this.RaiseDataMemberChanging("DataLevelDescription");
                this.ValidateProperty("DataLevelDescription", value);
                this._dataLevelDescription = value;
                this.RaiseDataMemberChanged("DataLevelDescription");
            }
        }
    }
    /// <summary>
    /// Decimal equality ignores scale, so changing 1.0m to 1.00m raises no notification even though
    /// the stored scale would differ.
    /// </summary>
    private decimal? _externalCost;
    [DataMember()]
    public decimal? ExternalCost {
        get {
            return this._externalCost;
        }
        set {
            if ((this._externalCost != value)) {
                this.RaiseDataMemberChanging("ExternalCost");
                this.ValidateProperty("ExternalCost", value);
                this._externalCost = value;
                this.RaiseDataMemberChanged("ExternalCost");
            }
        }
    }
    private decimal? _externalProfitFactor;
    /// <summary>
    /// CustomValidation makes ValidateProperty call the static IsExternalProfitFactorValid method
    /// of ValidateExternalProfitFactor with the new value, together with any other validation
    /// attributes.
    /// </summary>
    [CustomValidation(typeof(ValidateExternalProfitFactor), "IsExternalProfitFactorValid")]
    [DataMember()]
    public decimal? ExternalProfitFactor {
        get {
            return this._externalProfitFactor;
        }
        set {
            if ((this._externalProfitFactor != value)) {
                this.RaiseDataMemberChanging("ExternalProfitFactor");
                this.ValidateProperty("ExternalProfitFactor", value);
                this._externalProfitFactor = value;
                this.RaiseDataMemberChanged("ExternalProfitFactor");
            }
        }
    }
    /// <summary>
    /// DateTime equality compares ticks only, so assigning the same instant with a different Kind
    /// is not seen as a change and is not stored.
    /// </summary>
    private DateTime? _fromDate;
    [DataMember()]
    public DateTime? FromDate {
        get {
            return this._fromDate;
        }
        set {
            if ((this._fromDate != value)) {
                this.RaiseDataMemberChanging("FromDate");
                this.ValidateProperty("FromDate", value);
                this._fromDate = value;
                this.RaiseDataMemberChanged("FromDate");
            }
        }
    }
    private decimal? _hourSale;
    /// <summary>
    /// HourSale is checked by the static IsHourSaleValid method of ValidateHourSale each time the
    /// setter runs with a different value.
    /// </summary>
    [CustomValidation(typeof(ValidateHourSale), "IsHourSaleValid")]
    [DataMember()]
    public decimal? HourSale {
        get {
            return this._hourSale;
        }
        set {
            if ((this._hourSale != value)) {
                this.RaiseDataMemberChanging("HourSale");
                this.ValidateProperty("HourSale", value);
                this._hourSale = value;
                this.RaiseDataMemberChanged("HourSale");
            }
        }
    }
    /// <summary>
    /// Carries no validation attribute, unlike HourSale, so any decimal or null is accepted.
    /// </summary>
    private decimal? _hourSaleIC;
    [DataMember()]
    public decimal? HourSaleIC {
        get {
            return this._hourSaleIC;
        }
        set {
            if ((this._hourSaleIC != value)) {
                this.RaiseDataMemberChanging("HourSaleIC");
                this.ValidateProperty("HourSaleIC", value);
                this._hourSaleIC = value;
                this.RaiseDataMemberChanged("HourSaleIC");
            }
        }
    }
    /// <summary>
    /// Nullable flags; a null value is distinct from false for change detection.
    /// </summary>
    private bool? _isActive;
    [DataMember()]
    public bool? IsActive {
        get {
            return this._isActive;
        }
        set {
            if ((this._isActive != value)) {
                this.RaiseDataMemberChanging("IsActive");
                this.ValidateProperty("IsActive", value);
                this._isActive = value;
                this.RaiseDataMemberChanged("IsActive");
            }
        }
    }
    private bool? _isUsed;
    [DataMember()]
    public bool? IsUsed {
        get {
            return this._isUsed;
        }
        set {
            if ((this._isUsed != value)) {
                this.RaiseDataMemberChanging("IsUsed");
                this.ValidateProperty("IsUsed", value);
                this._isUsed = value;
                this.RaiseDataMemberChanged("IsUsed");
            }
        }
    }
    private decimal? _materialsUnitSale;
    [DataMember()]
    public decimal? MaterialsUnitSale {
        get {
            return this._materialsUnitSale;
        }
        set {
            if ((this._materialsUnitSale != value)) {
                this.RaiseDataMemberChanging("MaterialsUnitSale");
                this.ValidateProperty("MaterialsUnitSale", value);
                this._materialsUnitSale = value;
                this.RaiseDataMemberChanged("MaterialsUnitSale");
            }
        }
    }
    /// <summary>
    /// Key of this row, set once while new, sent back with its original value, and returned by
    /// GetIdentity.
    /// </summary>
    private int _pricelistDataId;
    [Key()]
    [Editable(false, AllowInitialValue=true)]
    [RoundtripOriginal()]
    [DataMember()]
    public int PricelistDataId {
        get {
            return this._pricelistDataId;
        }
        set {
            if ((this._pricelistDataId != value)) {
                this.ValidateProperty("PricelistDataId", value);
                this._pricelistDataId = value;
                this.RaisePropertyChanged("PricelistDataId");
            }
        }
    }
    /// <summary>
    /// Nullable id held as plain data; no association is declared on it in this type.
    /// </summary>
    private int? _pricelistId;
    [DataMember()]
    public int? PricelistId {
        get {
            return this._pricelistId;
        }
        set {
            if ((this._pricelistId != value)) {
                this.RaiseDataMemberChanging("PricelistId");
                this.ValidateProperty("PricelistId", value);
                this._pricelistId = value;
                this.RaiseDataMemberChanged("PricelistId");
            }
        }
    }
    /// <summary>
    /// Non-nullable and not the key; a new row starts at 0 until assigned.
    /// </summary>
    private int _rowId;
    [DataMember()]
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
    /// <summary>
    /// Source fields are independent members; the setters keep no relationship between SourceType
    /// and SourceTypeDescription, or between SourceRefId and SourceRefName.
    /// </summary>
    private int? _sourcePriority;
    [DataMember()]
    public int? SourcePriority {
        get {
            return this._sourcePriority;
        }
        set {
            if ((this._sourcePriority != value)) {
                this.RaiseDataMemberChanging("SourcePriority");
                this.ValidateProperty("SourcePriority", value);
                this._sourcePriority = value;
                this.RaiseDataMemberChanged("SourcePriority");
            }
        }
    }
    private int? _sourceRefId;
    [DataMember()]
    public int? SourceRefId {
        get {
            return this._sourceRefId;
        }
        set {
            if ((this._sourceRefId != value)) {
                this.RaiseDataMemberChanging("SourceRefId");
                this.ValidateProperty("SourceRefId", value);
                this._sourceRefId = value;
                this.RaiseDataMemberChanged("SourceRefId");
            }
        }
    }
    private string _sourceRefName;
    [DataMember()]
    public string SourceRefName {
        get {
            return this._sourceRefName;
        }
        set {
            if ((this._sourceRefName != value)) {
                this.RaiseDataMemberChanging("SourceRefName");
                this.ValidateProperty("SourceRefName", value);
                this._sourceRefName = value;
                this.RaiseDataMemberChanged("SourceRefName");
            }
        }
    }
    private int? _sourceType;
    [DataMember()]
    public int? SourceType {
        get {
            return this._sourceType;
        }
        set {
            if ((this._sourceType != value)) {
                this.RaiseDataMemberChanging("SourceType");
                this.ValidateProperty("SourceType", value);
                this._sourceType = value;
                this.RaiseDataMemberChanged("SourceType");
            }
        }
    }
    private string _sourceTypeDescription;
    [DataMember()]
    public string SourceTypeDescription {
        get {
            return this._sourceTypeDescription;
        }
        set {
            if ((this._sourceTypeDescription != value)) {
                this.RaiseDataMemberChanging("SourceTypeDescription");
                this.ValidateProperty("SourceTypeDescription", value);
                this._sourceTypeDescription = value;
                this.RaiseDataMemberChanged("SourceTypeDescription");
            }
        }
    }

    /// <summary>
    /// Computes a value from the key properties of the 'GetPricelistDataSetupListResult' object.
    /// </summary>
    /// <returns>An object instance that represents the key of the current entity.</returns>
    public override object GetIdentity() {
        // Identity is PricelistDataId, so RowId values may repeat without clashing.
        return this._pricelistDataId;
    }
}

/// <summary>
/// Job entity whose nullable key is also the foreign key of its link to a Pricelist.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
public sealed class Job : Entity {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Job() {
    }
    /// <summary>
    /// Unlike the other keys, JobID is nullable and has no Editable(false), and its setter records
    /// the edit, so the Pricelist setter can rewrite it after creation.
    /// </summary>
    private int? _jobID;
    [Key()]
    [RoundtripOriginal()]
    [DataMember()]
    public int? JobID {
        get {
            return this._jobID;
        }
        set {
            if ((this._jobID != value)) {
                this.RaiseDataMemberChanging("JobID");
                this.ValidateProperty("JobID", value);
                this._jobID = value;
                this.RaiseDataMemberChanged("JobID");
            }
        }
    }
    /// <summary>
    /// Required rejects null and, by default, the empty string, and StringLength(255) rejects a
    /// 256-character name; both are checked when the setter runs.
    /// </summary>
    private string _jobNavn;
    [Required()]
    [StringLength(255)]
    [DataMember()]
    [RoundtripOriginal()]
    public string JobNavn {
        get {
            return this._jobNavn;
        }
        set {
            if ((this._jobNavn != value)) {
                this.RaiseDataMemberChanging("JobNavn");
                this.ValidateProperty("JobNavn", value);
                this._jobNavn = value;
                this.RaiseDataMemberChanged("JobNavn");
            }
        }
    }
    /// <summary>
    /// RoundtripOriginal sends the original status back with updates, alongside the key and name.
    /// </summary>
    private int _jobStatusID;
    [RoundtripOriginal()]
    [DataMember()]
    public int JobStatusID {
        get {
            return this._jobStatusID;
        }
        set {
            if ((this._jobStatusID != value)) {
                this.RaiseDataMemberChanging("JobStatusID");
                this.ValidateProperty("JobStatusID", value);
                this._jobStatusID = value;
                this.RaiseDataMemberChanged("JobStatusID");
            }
        }
    }
    /// <summary>
    /// Stays null until the Pricelist getter first runs.
    /// </summary>
    private EntityRef<Pricelist> _pricelist;
    /// <summary>
    /// The association pairs this entity's JobID with Pricelist.JobId, and IsForeignKey marks Job
    /// as the side holding the foreign key.
    /// </summary>
    [Association("Pricelist_Job", "JobID", "JobId", IsForeignKey=true)]
    public Pricelist Pricelist {
        get {
            // Created on first read, passing FilterPricelist so the reference resolves to the
            // Pricelist whose JobId matches this JobID.
            if ((this._pricelist == null)) {
                this._pricelist = new EntityRef<Pricelist>(this, "Pricelist", this.FilterPricelist);
            }
            return this._pricelist.Entity;
        }
        set {
            // Reading through the getter also guarantees _pricelist is created before the code
            // below writes _pricelist.Entity.
            Pricelist current = this.Pricelist;
            if ((current != value)) {
                this.ValidateProperty("Pricelist", value);
                // Breaks the old link on both sides: this reference is emptied, then the previous
                // Pricelist's Job back-reference is set to null.
                if ((current != null)) {
                    this._pricelist.Entity = null;
                    current.Job = null;
                }
                if ((value != null)) {
                    // Copies the key through the JobID setter so the change is tracked. For
                    // example, a Pricelist with JobId 42 makes JobID 42.
                    this.JobID = value.JobId;
                }
                else {
                    // Clearing the link also clears the foreign key to null.
                    this.JobID = default(int?);
                }
                // Assigned after JobID is updated, so the filter and the stored entity agree.
                this._pricelist.Entity = value;
                if ((value != null)) {
                    // Sets the reverse side so the new Pricelist points back at this Job.
                    value.Job = this;
                }
                // Raised as a plain property change, since Pricelist is not a serialized data
                // member.
                this.RaisePropertyChanged("Pricelist");
            }
        }
    }
    /// <summary>
    /// object.Equals is true when both values are null or their boxed values are equal. For
    /// example, JobID 42 matches a Pricelist whose JobId boxes to int 42.
    /// </summary>
    private bool FilterPricelist(Pricelist entity) {
        return (object.Equals(entity.JobId, this.JobID) == true);
    }

    /// <summary>
    /// Computes a value from the key properties of the 'Job' object.
    /// </summary>
    /// <returns>An object instance that represents the key of the current entity.</returns>
    public override object GetIdentity() {
        // Identity can be null while JobID is unset.
        return this._jobID;
    }

    public override string ToString() {
        // A null JobID concatenates as empty. For example, JobID 7 and JobNavn "Setup" give "7 -
        // Setup", and a null JobID gives " - Setup".
        return this.JobID+" - "+this.JobNavn;
    }
}

/// <summary>
/// Language entity keyed by LCID, with both members marked for concurrency checks.
/// </summary>
[DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
public sealed class Lang : Entity {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Lang() {
    }
    private string _langName;
    /// <summary>
    /// ConcurrencyCheck together with RoundtripOriginal sends the original name back on update so
    /// it can be compared against the stored row.
    /// </summary>
    [StringLength(255)]
    [ConcurrencyCheck()]
    [Required()]
    [RoundtripOriginal()]
    [DataMember()]
    public string LangName {
        get {
            return this._langName;
        }
        set {
            if ((this._langName != value)) {
                this.RaiseDataMemberChanging("LangName");
                this.ValidateProperty("LangName", value);
                this._langName = value;
                this.RaiseDataMemberChanged("LangName");
            }
        }
    }
    private int _lcid;
    /// <summary>
    /// LCID is the key but has no Editable(false), so it stays editable and its setter records the
    /// change like any other data member.
    /// </summary>
    [Key()]
    [ConcurrencyCheck()]
    [RoundtripOriginal()]
    [DataMember()]
    public int LCID {
        get {
            return this._lcid;
        }
        set {
            if ((this._lcid != value)) {
                this.RaiseDataMemberChanging("LCID");
                this.ValidateProperty("LCID", value);
                this._lcid = value;
                this.RaiseDataMemberChanged("LCID");
            }
        }
    }

    /// <summary>
    /// Computes a value from the key properties of the 'Lang' object.
    /// </summary>
    /// <returns>An object instance that represents the key of the current entity.</returns>
    public override object GetIdentity() {
        return this._lcid;
    }

    /// <summary>
    /// Bound controls that fall back to ToString show the language name, which may be null.
    /// </summary>
    public override string ToString() {
        return this.LangName;
    }
}
}

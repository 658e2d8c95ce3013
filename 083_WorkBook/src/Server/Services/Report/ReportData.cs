/*
 * Holds one report's settings on the client as a change-tracked domain entity, keyed by ReportID,
 * and links it to the ReportParameterControl entities that share that ID. Every data property
 * except ReportID follows one setter sequence: skip if unchanged, call a partial Changing hook,
 * raise the base class's data-member-changing notification, validate, store, raise
 * data-member-changed, then call the partial Changed hook. ReportID only validates, stores and
 * raises a plain property-changed notification. The child collection is built on first access and
 * uses the private filter, attach and detach methods to keep each child's back-reference in step
 * with this entity.
 */
namespace WorkBook.Server.Services.Report {

    /// <summary>
    /// Class Entity Report.ReportData
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed partial class ReportData : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _activeCompanyId;
        
        private bool _enableLanguageOption;
        
        private bool _enableLayoutOption;
        
        private bool _enableWatermarkOption;
        
        private string _fontName;
        
        /// <summary>
        /// Nullable, so "no layout" (null) is a distinct value from layout 0; the same holds for
        /// _lcid and _watermarkID.
        /// </summary>
        private global::System.Nullable<int> _layoutID;
        
        private global::System.Nullable<int> _lcid;
        
        private int _outputCurrencyID;
        
        /// <summary>
        /// Entity key; GetIdentity returns this field directly, and FilterReportParameterControls
        /// matches children against it.
        /// </summary>
        private int _reportID;
        
        /// <summary>
        /// Stays null until the ReportParameterControls getter first runs and creates the
        /// collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportParameterControl> _reportParameterControls;
        
        private int _repParmDataID;
        
        private global::System.Nullable<int> _watermarkID;
        
        public ReportData() {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value as first loaded so it can travel back with an update,
        /// and ConcurrencyCheck makes that original value part of the optimistic concurrency
        /// comparison; every data property here except the key carries the same pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveCompanyId {
            get {
                return this._activeCompanyId;
            }
            set {
                // The guard makes assigning the current value a no-op: no hooks, no notifications,
                // no validation and no change recorded, so rebinding an unchanged value does not
                // mark the entity modified.
                if ((this._activeCompanyId != value)) {
                    // The partial hook runs before anything else, so it sees the old field value
                    // alongside the incoming one.
                    this.ActiveCompanyIdChanging(value);
                    // Raised before the field changes so the base entity can note the property as
                    // modified while the old value is still in place; the matching changed
                    // notification follows the store.
                    this.RaiseDataMemberChanging("ActiveCompanyId");
                    this.ValidateProperty("ActiveCompanyId", value);
                    this._activeCompanyId = value;
                    this.RaiseDataMemberChanged("ActiveCompanyId");
                    this.ActiveCompanyIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLanguageOption {
            get {
                return this._enableLanguageOption;
            }
            set {
                if ((this._enableLanguageOption != value)) {
                    this.EnableLanguageOptionChanging(value);
                    this.RaiseDataMemberChanging("EnableLanguageOption");
                    this.ValidateProperty("EnableLanguageOption", value);
                    this._enableLanguageOption = value;
                    this.RaiseDataMemberChanged("EnableLanguageOption");
                    this.EnableLanguageOptionChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLayoutOption {
            get {
                return this._enableLayoutOption;
            }
            set {
                if ((this._enableLayoutOption != value)) {
                    this.EnableLayoutOptionChanging(value);
                    this.RaiseDataMemberChanging("EnableLayoutOption");
                    this.ValidateProperty("EnableLayoutOption", value);
                    this._enableLayoutOption = value;
                    this.RaiseDataMemberChanged("EnableLayoutOption");
                    this.EnableLayoutOptionChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableWatermarkOption {
            get {
                return this._enableWatermarkOption;
            }
            set {
                if ((this._enableWatermarkOption != value)) {
                    this.EnableWatermarkOptionChanging(value);
                    this.RaiseDataMemberChanging("EnableWatermarkOption");
                    this.ValidateProperty("EnableWatermarkOption", value);
                    this._enableWatermarkOption = value;
                    this.RaiseDataMemberChanged("EnableWatermarkOption");
                    this.EnableWatermarkOptionChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FontName {
            get {
                return this._fontName;
            }
            set {
                // String inequality compares by value, so "Arial" replacing "Arial" is skipped,
                // but null and an empty string count as different and both raise the full
                // notification sequence.
                if ((this._fontName != value)) {
                    this.FontNameChanging(value);
                    this.RaiseDataMemberChanging("FontName");
                    this.ValidateProperty("FontName", value);
                    this._fontName = value;
                    this.RaiseDataMemberChanged("FontName");
                    this.FontNameChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LayoutID {
            get {
                return this._layoutID;
            }
            set {
                // Lifted comparison on Nullable<int>: null to null is skipped, while null to 0 or
                // 0 to null counts as a change, so clearing a layout is tracked like any other
                // edit.
                if ((this._layoutID != value)) {
                    this.LayoutIDChanging(value);
                    this.RaiseDataMemberChanging("LayoutID");
                    this.ValidateProperty("LayoutID", value);
                    this._layoutID = value;
                    this.RaiseDataMemberChanged("LayoutID");
                    this.LayoutIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LCID {
            get {
                return this._lcid;
            }
            set {
                // Null here is treated as a value of its own, so setting null over a stored 1033
                // fires the hooks and notifications.
                if ((this._lcid != value)) {
                    this.LCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                    this.LCIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OutputCurrencyID {
            get {
                return this._outputCurrencyID;
            }
            set {
                if ((this._outputCurrencyID != value)) {
                    this.OutputCurrencyIDChanging(value);
                    this.RaiseDataMemberChanging("OutputCurrencyID");
                    this.ValidateProperty("OutputCurrencyID", value);
                    this._outputCurrencyID = value;
                    this.RaiseDataMemberChanged("OutputCurrencyID");
                    this.OutputCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Key carries Editable(false, AllowInitialValue=true): the ID may be given while the
        /// entity is new but is not meant to be edited after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReportID {
            get {
                return this._reportID;
            }
            set {
                // Unlike the other setters, no partial hooks and no data-member notifications run
                // here; only validation and RaisePropertyChanged, so a key assignment is not
                // reported as a data member edit.
                if ((this._reportID != value)) {
                    this.ValidateProperty("ReportID", value);
                    this._reportID = value;
                    this.RaisePropertyChanged("ReportID");
                }
            }
        }
        
        /// <summary>
        /// Association joins this entity's ReportID to each child's ReportID, which is the same
        /// test the filter method applies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ReportData_ReportParameterControl", "ReportID", "ReportID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportParameterControl> ReportParameterControls {
            get {
                // Created on first read and then reused; the filter, attach and detach delegates
                // passed here are the only places the collection learns which children belong and
                // how to link them.
                if ((this._reportParameterControls == null)) {
                    this._reportParameterControls = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ReportParameterControl>(this, "ReportParameterControls", this.FilterReportParameterControls, this.AttachReportParameterControls, this.DetachReportParameterControls);
                }
                return this._reportParameterControls;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RepParmDataID {
            get {
                return this._repParmDataID;
            }
            set {
                if ((this._repParmDataID != value)) {
                    this.RepParmDataIDChanging(value);
                    this.RaiseDataMemberChanging("RepParmDataID");
                    this.ValidateProperty("RepParmDataID", value);
                    this._repParmDataID = value;
                    this.RaiseDataMemberChanged("RepParmDataID");
                    this.RepParmDataIDChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WatermarkID {
            get {
                return this._watermarkID;
            }
            set {
                if ((this._watermarkID != value)) {
                    this.WatermarkIDChanging(value);
                    this.RaiseDataMemberChanging("WatermarkID");
                    this.ValidateProperty("WatermarkID", value);
                    this._watermarkID = value;
                    this.RaiseDataMemberChanged("WatermarkID");
                    this.WatermarkIDChanged();
                }
            }
        }
        
        /// <summary>
        /// These partial methods have no bodies here; where no other part of this class implements
        /// one, the language drops the call and its argument, so the setters behave as if the hook
        /// line were absent.
        /// </summary>
        partial void ActiveCompanyIdChanging(int value);
        partial void ActiveCompanyIdChanged();
        partial void EnableLanguageOptionChanging(bool value);
        partial void EnableLanguageOptionChanged();
        partial void EnableLayoutOptionChanging(bool value);
        partial void EnableLayoutOptionChanged();
        partial void EnableWatermarkOptionChanging(bool value);
        partial void EnableWatermarkOptionChanged();
        /// <summary>
        /// FontNameChanging receives the incoming string, which may be null, before validation
        /// runs.
        /// </summary>
        partial void FontNameChanging(string value);
        partial void FontNameChanged();
        partial void LayoutIDChanging(global::System.Nullable<int> value);
        partial void LayoutIDChanged();
        partial void LCIDChanging(global::System.Nullable<int> value);
        partial void LCIDChanged();
        partial void OutputCurrencyIDChanging(int value);
        partial void OutputCurrencyIDChanged();
        partial void RepParmDataIDChanging(int value);
        partial void RepParmDataIDChanged();
        partial void WatermarkIDChanging(global::System.Nullable<int> value);
        partial void WatermarkIDChanged();
        
        /// <summary>
        /// Called when a child joins the collection; setting the child's ReportData back-reference
        /// keeps both ends of the association pointing at each other.
        /// </summary>
        private void AttachReportParameterControls(ReportParameterControl entity) {
            entity.ReportData = this;
        }
        
        /// <summary>
        /// Called when a child leaves the collection; clearing ReportData breaks the child's link
        /// back to this entity.
        /// </summary>
        private void DetachReportParameterControls(ReportParameterControl entity) {
            entity.ReportData = null;
        }
        
        /// <summary>
        /// Decides membership: with this ReportID at 7, a child whose ReportID is 7 is included and
        /// one with 8 is not, so a child's ReportID changing moves it in or out of the collection.
        /// </summary>
        private bool FilterReportParameterControls(ReportParameterControl entity) {
            return (entity.ReportID == this.ReportID);
        }
        
        /// <summary>
        /// Returns the key boxed as an object; two ReportData instances with the same ReportID
        /// therefore report the same identity to the base Entity machinery.
        /// </summary>
        public override object GetIdentity() {
            return _reportID;
        }
    }
}

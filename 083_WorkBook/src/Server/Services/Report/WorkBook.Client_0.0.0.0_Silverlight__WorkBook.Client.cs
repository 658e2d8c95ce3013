/*
 * Defines a client-side WCF RIA Services entity that holds one selectable value for a report
 * parameter: display text, a selection flag, and a key made of four parts. Setters of ordinary
 * data members raise changing and changed notifications around validation. Key setters only
 * validate and raise PropertyChanged. The parent ReportParameterControl is found lazily through an
 * EntityRef that matches on ParameterName. Its setter keeps that foreign key and the parent's
 * ValueLists collection in step. GetIdentity combines the four key fields into an EntityKey, and
 * ToString shows the display text.
 */
namespace WorkBook.Server.Services.Report
{
    
    
    /// <summary>
    /// Represents an entity of type &apos;ValueList&apos;.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class ValueList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _displayText;
        
        private bool _isSelected;
        
        private string _parameterName;
        
        /// <summary>
        /// One of the four key parts, together with _refType, _repParmDataID and _value, that
        /// GetIdentity combines in that order.
        /// </summary>
        private int _parentRefID;
        
        private string _refType;
        
        /// <summary>
        /// Stays null until ReportParameterControl is first read; the getter creates the EntityRef
        /// on demand.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ReportParameterControl> _reportParameterControl;
        
        private int _repParmDataID;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ValueList"/> class.
        /// </summary>
        public ValueList()
        {
        }
        
        /// <summary>
        /// Gets or sets the &apos;DisplayText&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayText
        {
            get
            {
                return this._displayText;
            }
            set
            {
                // Assigning the current value is a no-op, so no notification or validation runs;
                // the string != operator compares contents, not references.
                if ((this._displayText != value))
                {
                    // Changing is raised before validation and the store, and Changed only after,
                    // so the base Entity sees the edit bracketed around the new value.
                    this.RaiseDataMemberChanging("DisplayText");
                    // The RequiredAttribute on this property rejects null and empty text during
                    // this check.
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;IsSelected&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // Unlike the string members, IsSelected carries no RequiredAttribute, so
                // validation here checks only the other attributes.
                if ((this._isSelected != value))
                {
                    this.RaiseDataMemberChanging("IsSelected");
                    this.ValidateProperty("IsSelected", value);
                    this._isSelected = value;
                    this.RaiseDataMemberChanged("IsSelected");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ParameterName&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ParameterName
        {
            get
            {
                return this._parameterName;
            }
            set
            {
                // ParameterName is also the foreign key to ReportParameterControl; that property's
                // setter writes it too, including to null when the parent is cleared.
                if ((this._parameterName != value))
                {
                    this.RaiseDataMemberChanging("ParameterName");
                    this.ValidateProperty("ParameterName", value);
                    this._parameterName = value;
                    this.RaiseDataMemberChanged("ParameterName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ParentRefID&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentRefID
        {
            get
            {
                return this._parentRefID;
            }
            set
            {
                // Key properties skip RaiseDataMemberChanging/Changed and raise only
                // PropertyChanged; EditableAttribute(false, AllowInitialValue=true) marks them as
                // settable only to an initial value.
                if ((this._parentRefID != value))
                {
                    this.ValidateProperty("ParentRefID", value);
                    this._parentRefID = value;
                    this.RaisePropertyChanged("ParentRefID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;RefType&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                // RefType is both a key part and Required, and GetIdentity returns null while it
                // is null.
                if ((this._refType != value))
                {
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;ReportParameterControl&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ReportParameterControl_ValueList", "ParameterName", "ParameterName", IsForeignKey=true)]
        public ReportParameterControl ReportParameterControl
        {
            get
            {
                // The EntityRef is built on first access with FilterReportParameterControl as its
                // match rule, so the parent is looked up rather than stored when loaded.
                if ((this._reportParameterControl == null))
                {
                    this._reportParameterControl = new global::System.ServiceModel.DomainServices.Client.EntityRef<ReportParameterControl>(this, "ReportParameterControl", this.FilterReportParameterControl);
                }
                return this._reportParameterControl.Entity;
            }
            set
            {
                // Reading through the getter both gets the old parent and makes sure
                // _reportParameterControl exists before it is dereferenced below.
                ReportParameterControl previousValue = this.ReportParameterControl;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ReportParameterControl", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing from the old parent's
                        // collection. If that removal sets this property back, the getter already
                        // returns null, and the equality check stops a second pass.
                        this._reportParameterControl.Entity = null;
                        previousValue.ValueLists.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's key so the filter keeps matching. For example, a
                        // parent with ParameterName "Region" makes this entity's ParameterName
                        // "Region".
                        this.ParameterName = value.ParameterName;
                    }
                    else
                    {
                        // Clearing the parent also clears the foreign key, which goes through
                        // ParameterName's Required validation with null.
                        this.ParameterName = null;
                    }
                    // The reference is set before joining the new parent's collection, so any
                    // write-back from ValueLists.Add finds previousValue equal to value and does
                    // nothing.
                    this._reportParameterControl.Entity = value;
                    if ((value != null))
                    {
                        value.ValueLists.Add(this);
                    }
                    this.RaisePropertyChanged("ReportParameterControl");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;RepParmDataID&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RepParmDataID
        {
            get
            {
                return this._repParmDataID;
            }
            set
            {
                if ((this._repParmDataID != value))
                {
                    // Like ParentRefID, this int key part defaults to 0, so it never blocks
                    // GetIdentity the way a null string key part does.
                    this.ValidateProperty("RepParmDataID", value);
                    this._repParmDataID = value;
                    this.RaisePropertyChanged("RepParmDataID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;Value&apos; value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    // Value is a key part, so changing it changes the result of GetIdentity.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef calls this for candidate ReportParameterControl entities and takes one
        /// whose ParameterName equals this entity's. With a null ParameterName, only a parent whose
        /// ParameterName is also null matches.
        /// </summary>
        private bool FilterReportParameterControl(ReportParameterControl entity)
        {
            return (entity.ParameterName == this.ParameterName);
        }
        
        /// <summary>
        /// Computes a value from the key property values of the <see cref="ValueList"/> instance.
        /// </summary>
        /// <returns>An <see cref="global::System.Object"/> instance holding the key for the current <see cref="ValueList"/> instance.</returns>
        public override object GetIdentity()
        {
            // Only the two string key parts can be missing, because the int parts always hold a
            // value. Null here means the entity has no identity yet.
            if (((this._refType == null) 
                        || (this._value == null)))
            {
                return null;
            }
            // For example, ParentRefID 5, RefType "A", RepParmDataID 7 and Value "X" give a key
            // built from (5, "A", 7, "X"). Two entities with all four parts equal get the same
            // identity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._parentRefID, this._refType, this._repParmDataID, this._value);
        }

        /// <summary>
        /// Returns DisplayText as it is, so an entity whose DisplayText is still null gives a null
        /// string.
        /// </summary>
        public override string ToString()
        {
            return DisplayText;
        }
    }
}

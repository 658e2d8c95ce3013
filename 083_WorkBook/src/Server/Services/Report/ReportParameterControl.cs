/*
 * Client-side RIA Services entity describing one report parameter, identified only by
 * ParameterName, with three kinds of links. It points to its ReportData through ReportID and joins
 * that report's ReportParameterControls. It owns the ValueList entries whose ParameterName equals
 * its own. It also pairs one-to-one with another parameter control: this control's ChildParmID
 * must equal the partner's RefType. The ChildParm and ParentParm setters call each other, so
 * setting either end links both, and only the ChildParm side writes a stored key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Report
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Report")]
    public sealed class ReportParameterControl : Entity
    {
        /// <summary>
        /// Reference to the control whose RefType equals this control's ChildParmID; created on
        /// first read of ChildParm.
        /// </summary>
        private EntityRef<ReportParameterControl> _childParm;
        private string _childParmID;
        private string _controlType;
        private string _displayText;
        private bool _hideLable;
        private bool _isHidden;
        private bool _isRequired;
        private Nullable<int> _listRowSourceType;
        private string _parameterName;
        /// <summary>
        /// Reverse side of the pairing: the control whose ChildParmID equals this control's
        /// RefType.
        /// </summary>
        private EntityRef<ReportParameterControl> _parentParm;
        private int _parmId;
        private string _refType;
        /// <summary>
        /// Owning report, resolved by comparing ReportID.
        /// </summary>
        private EntityRef<ReportData> _reportData;
        private int _reportID;
        private int _repParmDataID;
        private int _showRows;
        private string _silverlightParameterName;
        private string _value;
        /// <summary>
        /// ValueList entries sharing this ParameterName; created on first read of ValueLists.
        /// </summary>
        private EntityCollection<ValueList> _valueLists;
        public ReportParameterControl()
        {
        }

        /// <summary>
        /// Foreign-key end of the pairing: this control's ChildParmID refers to the partner's
        /// RefType.
        /// </summary>
        [Association("ReportParameterControl_ReportParameterControl", "ChildParmID", "RefType", IsForeignKey=true)]
        public ReportParameterControl ChildParm
        {
            get
            {
                if ((this._childParm == null))
                {
                    this._childParm = new EntityRef<ReportParameterControl>(this, "ChildParm", this.FilterChildParm);
                }
                return this._childParm.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef if needed, so the writes below
                // always have a target.
                ReportParameterControl previous = this.ChildParm;
                if ((previous != value))
                {
                    this.ValidateProperty("ChildParm", value);
                    if ((previous != null))
                    {
                        // This side is cleared first. The old partner's ParentParm setter then
                        // calls back with ChildParm set to null, finds no partner here and stops.
                        this._childParm.Entity = null;
                        previous.ParentParm = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied from the partner before the reference is stored, so
                        // FilterChildParm accepts it. For example, a partner with RefType "Region"
                        // makes ChildParmID "Region".
                        this.ChildParmID = value.RefType;
                    }
                    else
                    {
                        // Unlinking clears the stored key, so no partner matches afterwards.
                        this.ChildParmID = default(string);
                    }
                    this._childParm.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse link. Its setter calls ChildParm with this control
                        // again, finds previous equal to value and does nothing more.
                        value.ParentParm = this;
                    }
                    this.RaisePropertyChanged("ChildParm");
                }
            }
        }

        /// <summary>
        /// Stored half of the pairing; the ChildParm setter writes it from the partner's RefType.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string ChildParmID
        {
            get
            {
                return this._childParmID;
            }
            set
            {
                if ((this._childParmID != value))
                {
                    this.RaiseDataMemberChanging("ChildParmID");
                    this.ValidateProperty("ChildParmID", value);
                    this._childParmID = value;
                    this.RaiseDataMemberChanged("ChildParmID");
                }
            }
        }

        /// <summary>
        /// ValidateProperty checks Required on each change, so a null or empty ControlType fails
        /// validation before the field is written.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        public string ControlType
        {
            get
            {
                return this._controlType;
            }
            set
            {
                if ((this._controlType != value))
                {
                    this.RaiseDataMemberChanging("ControlType");
                    this.ValidateProperty("ControlType", value);
                    this._controlType = value;
                    this.RaiseDataMemberChanged("ControlType");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        public string DisplayText
        {
            get
            {
                return this._displayText;
            }
            set
            {
                if ((this._displayText != value))
                {
                    this.RaiseDataMemberChanging("DisplayText");
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool HideLable
        {
            get
            {
                return this._hideLable;
            }
            set
            {
                if ((this._hideLable != value))
                {
                    this.RaiseDataMemberChanging("HideLable");
                    this.ValidateProperty("HideLable", value);
                    this._hideLable = value;
                    this.RaiseDataMemberChanged("HideLable");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsHidden
        {
            get
            {
                return this._isHidden;
            }
            set
            {
                if ((this._isHidden != value))
                {
                    this.RaiseDataMemberChanging("IsHidden");
                    this.ValidateProperty("IsHidden", value);
                    this._isHidden = value;
                    this.RaiseDataMemberChanged("IsHidden");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsRequired
        {
            get
            {
                return this._isRequired;
            }
            set
            {
                if ((this._isRequired != value))
                {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> ListRowSourceType
        {
            get
            {
                return this._listRowSourceType;
            }
            set
            {
                // Nullable comparison: null and 0 are unequal, so going from null to 0 raises the
                // change events.
                if ((this._listRowSourceType != value))
                {
                    this.RaiseDataMemberChanging("ListRowSourceType");
                    this.ValidateProperty("ListRowSourceType", value);
                    this._listRowSourceType = value;
                    this.RaiseDataMemberChanged("ListRowSourceType");
                }
            }
        }

        /// <summary>
        /// Sole key, returned by GetIdentity and matched by FilterValueLists. Like the other
        /// Editable(false) keys, its setter raises only PropertyChanged and allows only an initial
        /// value.
        /// </summary>
        [Key]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue=true)]
        [Required]
        public string ParameterName
        {
            get
            {
                return this._parameterName;
            }
            set
            {
                if ((this._parameterName != value))
                {
                    this.ValidateProperty("ParameterName", value);
                    this._parameterName = value;
                    this.RaisePropertyChanged("ParameterName");
                }
            }
        }

        /// <summary>
        /// Non-foreign-key end of the pairing: the partner is found by comparing its ChildParmID
        /// with this control's RefType, and this setter writes no key of its own.
        /// </summary>
        [Association("ReportParameterControl_ReportParameterControl", "RefType", "ChildParmID")]
        public ReportParameterControl ParentParm
        {
            get
            {
                if ((this._parentParm == null))
                {
                    this._parentParm = new EntityRef<ReportParameterControl>(this, "ParentParm", this.FilterParentParm);
                }
                return this._parentParm.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef before the writes below.
                ReportParameterControl previous = this.ParentParm;
                if ((previous != value))
                {
                    this.ValidateProperty("ParentParm", value);
                    if ((previous != null))
                    {
                        // Clearing this reference before calling previous.ChildParm with null
                        // means the old partner's ChildParm setter, which resets its ChildParmID,
                        // finds nothing left to undo when it calls back here.
                        this._parentParm.Entity = null;
                        previous.ChildParm = null;
                    }
                    this._parentParm.Entity = value;
                    if ((value != null))
                    {
                        // This call writes value.ChildParmID from this control's RefType and calls
                        // back into this property, where previous now equals value.
                        value.ChildParm = this;
                    }
                    this.RaisePropertyChanged("ParentParm");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ParmId
        {
            get
            {
                return this._parmId;
            }
            set
            {
                if ((this._parmId != value))
                {
                    this.RaiseDataMemberChanging("ParmId");
                    this.ValidateProperty("ParmId", value);
                    this._parmId = value;
                    this.RaiseDataMemberChanged("ParmId");
                }
            }
        }

        /// <summary>
        /// Matched against a partner's ChildParmID; this setter changes only this field and leaves
        /// any partner's ChildParmID as it is.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        public string RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Foreign-key link to the owning report through ReportID.
        /// </summary>
        [Association("ReportData_ReportParameterControl", "ReportID", "ReportID", IsForeignKey=true)]
        public ReportData ReportData
        {
            get
            {
                if ((this._reportData == null))
                {
                    this._reportData = new EntityRef<ReportData>(this, "ReportData", this.FilterReportData);
                }
                return this._reportData.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef before it is written below.
                ReportData previous = this.ReportData;
                if ((previous != value))
                {
                    this.ValidateProperty("ReportData", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this control leaves the old report's
                        // ReportParameterControls.
                        this._reportData.Entity = null;
                        previous.ReportParameterControls.Remove(this);
                    }
                    if ((value != null))
                    {
                        // ReportID is copied before the reference is stored, so FilterReportData
                        // matches the new report; with null, ReportID becomes 0.
                        this.ReportID = value.ReportID;
                    }
                    else
                    {
                        this.ReportID = default(int);
                    }
                    this._reportData.Entity = value;
                    if ((value != null))
                    {
                        // Runs last, once ReportID and the reference both agree with the new
                        // report.
                        value.ReportParameterControls.Add(this);
                    }
                    this.RaisePropertyChanged("ReportData");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ReportID
        {
            get
            {
                return this._reportID;
            }
            set
            {
                if ((this._reportID != value))
                {
                    this.RaiseDataMemberChanging("ReportID");
                    this.ValidateProperty("ReportID", value);
                    this._reportID = value;
                    this.RaiseDataMemberChanged("ReportID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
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
                    this.RaiseDataMemberChanging("RepParmDataID");
                    this.ValidateProperty("RepParmDataID", value);
                    this._repParmDataID = value;
                    this.RaiseDataMemberChanged("RepParmDataID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ShowRows
        {
            get
            {
                return this._showRows;
            }
            set
            {
                if ((this._showRows != value))
                {
                    this.RaiseDataMemberChanging("ShowRows");
                    this.ValidateProperty("ShowRows", value);
                    this._showRows = value;
                    this.RaiseDataMemberChanged("ShowRows");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string SilverlightParameterName
        {
            get
            {
                return this._silverlightParameterName;
            }
            set
            {
                if ((this._silverlightParameterName != value))
                {
                    this.RaiseDataMemberChanging("SilverlightParameterName");
                    this.ValidateProperty("SilverlightParameterName", value);
                    this._silverlightParameterName = value;
                    this.RaiseDataMemberChanged("SilverlightParameterName");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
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
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }

        [Association("ReportParameterControl_ValueList", "ParameterName", "ParameterName")]
        public EntityCollection<ValueList> ValueLists
        {
            get
            {
                if ((this._valueLists == null))
                {
                    // FilterValueLists matches on ParameterName, and the attach and detach
                    // callbacks set or clear each ValueList's ReportParameterControl.
                    this._valueLists = new EntityCollection<ValueList>(this, "ValueLists", this.FilterValueLists, this.AttachValueLists, this.DetachValueLists);
                }
                return this._valueLists;
            }
        }

        private bool FilterChildParm(ReportParameterControl entity)
        {
            // Plain string equality: a null ChildParmID also matches a partner whose RefType is
            // null.
            return (entity.RefType == this.ChildParmID);
        }

        private bool FilterParentParm(ReportParameterControl entity)
        {
            // Mirror of FilterChildParm from the other end; null on both sides also counts as a
            // match.
            return (entity.ChildParmID == this.RefType);
        }

        private bool FilterReportData(ReportData entity)
        {
            // Integer match; a ReportID of 0 matches a report whose ReportID is 0.
            return (entity.ReportID == this.ReportID);
        }

        private void AttachValueLists(ValueList entity)
        {
            entity.ReportParameterControl = this;
        }

        private void DetachValueLists(ValueList entity)
        {
            entity.ReportParameterControl = null;
        }

        private bool FilterValueLists(ValueList entity)
        {
            // Matches on ParameterName alone, so every ValueList with this name belongs here, and
            // null also matches null.
            return (entity.ParameterName == this.ParameterName);
        }

        public override object GetIdentity()
        {
            // The key alone serves as identity, so it is null until ParameterName is set.
            return this._parameterName;
        }
        public override string ToString()
        {
            // Returns the label text, which is null while DisplayText is unset.
            return this.DisplayText;
        }
    }
}

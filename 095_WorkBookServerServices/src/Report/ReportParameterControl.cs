/*
 * Represents one report parameter as a LINQ to SQL entity: its scalar columns, the report it
 * belongs to, the value lists offered for it, and a one-to-one link to another parameter control.
 * Scalar setters skip an unchanged value, raise PropertyChanging, write the field, then raise
 * PropertyChanged. Association setters clear the old partner, assign the new one and call back
 * into the partner's matching property so both ends stay in step. The key columns ReportID and
 * ChildParmID are written by those setters and refuse direct change once their association holds a
 * value.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// MetadataTypeAttribute points at the nested class, so attributes placed on its members apply
    /// to the same-named members of this entity.
    /// </summary>
    [TableAttribute(Name = "")][global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ReportParameterControl.ReportParameterControlMetaData))]
    public class ReportParameterControl: System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private string _ControlType;

        private string _Value;

        private string _ParameterName;

        private string _DisplayText;

        private int _ReportID;

        private string _SilverlightParameterName;

        private int _RepParmDataID;

        private string _RefType;

        private bool _IsHidden;

        private bool _HideLable;

        private int _ParmId;

        private string _ChildParmID;

        private System.Nullable<int> _ListRowSourceType;

        private int _ShowRows;

        private bool _IsRequired;

        /// <summary>
        /// Reverse end of the self-association: the control whose ChildParmID equals this control's
        /// RefType.
        /// </summary>
        private System.Data.Linq.EntityRef<ReportParameterControl> _ParentParm;

        /// <summary>
        /// Value lists whose ParameterName matches this control's ParameterName; the constructor
        /// wires its add and remove callbacks.
        /// </summary>
        private System.Data.Linq.EntitySet<ValueList> _ValueLists;

        private System.Data.Linq.EntityRef<ReportData> _ReportData;

        /// <summary>
        /// Forward end of the self-association: the control whose RefType equals this control's
        /// ChildParmID.
        /// </summary>
        private System.Data.Linq.EntityRef<ReportParameterControl> _ChildParm;

        /// <summary>
        /// Returns DisplayText, which the mapping marks as not nullable.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayText;
        }

        public ReportParameterControl()
        {
            this._ParentParm = default(System.Data.Linq.EntityRef<ReportParameterControl>);
            // attach_ValueLists and detach_ValueLists run whenever an item enters or leaves the
            // set, so each ValueList's back reference follows its membership.
            this._ValueLists = new System.Data.Linq.EntitySet<ValueList>(new System.Action<ValueList>(this.attach_ValueLists), new System.Action<ValueList>(this.detach_ValueLists));
            this._ReportData = default(System.Data.Linq.EntityRef<ReportData>);
            this._ChildParm = default(System.Data.Linq.EntityRef<ReportParameterControl>);
        }

        [ColumnAttribute(Storage = "_ControlType", CanBeNull = false)]
        public string ControlType
        {
            get
            {
                return this._ControlType;
            }
            set
            {
                if ((this._ControlType != value))
                {
                    this.SendPropertyChanging();
                    this._ControlType = value;
                    this.SendPropertyChanged("ControlType");
                }
            }
        }

        [ColumnAttribute(Storage = "_Value")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// ParameterName is this entity's only key column, and ValueLists joins on it.
        /// </summary>
        [ColumnAttribute(Storage = "_ParameterName", CanBeNull = false, IsPrimaryKey = true)]
        public string ParameterName
        {
            get
            {
                return this._ParameterName;
            }
            set
            {
                if ((this._ParameterName != value))
                {
                    this.SendPropertyChanging();
                    this._ParameterName = value;
                    this.SendPropertyChanged("ParameterName");
                }
            }
        }

        [ColumnAttribute(Storage = "_DisplayText", CanBeNull = false)]
        public string DisplayText
        {
            get
            {
                return this._DisplayText;
            }
            set
            {
                if ((this._DisplayText != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayText = value;
                    this.SendPropertyChanged("DisplayText");
                }
            }
        }

        [ColumnAttribute(Storage = "_ReportID")]
        public int ReportID
        {
            get
            {
                return this._ReportID;
            }
            set
            {
                if ((this._ReportID != value))
                {
                    // Once ReportData has been loaded or assigned, the key must be changed through
                    // ReportData; writing ReportID directly then throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._ReportData.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReportID = value;
                    this.SendPropertyChanged("ReportID");
                }
            }
        }

        [ColumnAttribute(Storage = "_SilverlightParameterName")]
        public string SilverlightParameterName
        {
            get
            {
                return this._SilverlightParameterName;
            }
            set
            {
                if ((this._SilverlightParameterName != value))
                {
                    this.SendPropertyChanging();
                    this._SilverlightParameterName = value;
                    this.SendPropertyChanged("SilverlightParameterName");
                }
            }
        }

        [ColumnAttribute(Storage = "_RepParmDataID")]
        public int RepParmDataID
        {
            get
            {
                return this._RepParmDataID;
            }
            set
            {
                if ((this._RepParmDataID != value))
                {
                    this.SendPropertyChanging();
                    this._RepParmDataID = value;
                    this.SendPropertyChanged("RepParmDataID");
                }
            }
        }

        [ColumnAttribute(Storage = "_RefType", CanBeNull = false)]
        public string RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [ColumnAttribute(Storage = "_IsHidden")]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if ((this._IsHidden != value))
                {
                    this.SendPropertyChanging();
                    this._IsHidden = value;
                    this.SendPropertyChanged("IsHidden");
                }
            }
        }

        [ColumnAttribute(Storage = "_HideLable")]
        public bool HideLable
        {
            get
            {
                return this._HideLable;
            }
            set
            {
                if ((this._HideLable != value))
                {
                    this.SendPropertyChanging();
                    this._HideLable = value;
                    this.SendPropertyChanged("HideLable");
                }
            }
        }

        [ColumnAttribute(Storage = "_ParmId")]
        public int ParmId
        {
            get
            {
                return this._ParmId;
            }
            set
            {
                if ((this._ParmId != value))
                {
                    this.SendPropertyChanging();
                    this._ParmId = value;
                    this.SendPropertyChanged("ParmId");
                }
            }
        }

        [ColumnAttribute(Storage = "_ChildParmID")]
        public string ChildParmID
        {
            get
            {
                return this._ChildParmID;
            }
            set
            {
                if ((this._ChildParmID != value))
                {
                    // Same rule as ReportID: after ChildParm is loaded or assigned, the link must
                    // be changed through ChildParm rather than this column.
                    if (this._ChildParm.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ChildParmID = value;
                    this.SendPropertyChanged("ChildParmID");
                }
            }
        }

        [ColumnAttribute(Storage = "_ListRowSourceType")]
        public System.Nullable<int> ListRowSourceType
        {
            get
            {
                return this._ListRowSourceType;
            }
            set
            {
                // Lifted comparison on nullable values: going from null to 0 counts as a change
                // and raises both events, while null to null does not.
                if ((this._ListRowSourceType != value))
                {
                    this.SendPropertyChanging();
                    this._ListRowSourceType = value;
                    this.SendPropertyChanged("ListRowSourceType");
                }
            }
        }

        [ColumnAttribute(Storage = "_ShowRows")]
        public int ShowRows
        {
            get
            {
                return this._ShowRows;
            }
            set
            {
                if ((this._ShowRows != value))
                {
                    this.SendPropertyChanging();
                    this._ShowRows = value;
                    this.SendPropertyChanged("ShowRows");
                }
            }
        }

        [ColumnAttribute(Storage = "_IsRequired")]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if ((this._IsRequired != value))
                {
                    this.SendPropertyChanging();
                    this._IsRequired = value;
                    this.SendPropertyChanged("IsRequired");
                }
            }
        }

        /// <summary>
        /// IsForeignKey is false, so this is the reverse of ChildParm and writes no column on this
        /// object; the partner's ChildParm setter, called below, updates the partner's ChildParmID.
        /// </summary>
        [AssociationAttribute(Name = "ReportParameterControl_ReportParameterControl", Storage = "_ParentParm", ThisKey = "RefType", OtherKey = "ChildParmID", IsUnique = true, IsForeignKey = false)]
        public ReportParameterControl ParentParm
        {
            get
            {
                return this._ParentParm.Entity;
            }
            set
            {
                // The second condition lets a first assignment through even when old and new are
                // both null, so the reference becomes marked as assigned.
                ReportParameterControl previousValue = this._ParentParm.Entity;
                if (((previousValue != value)
                            || (this._ParentParm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before calling into the old partner; when
                        // that partner's ChildParm setter calls back into this setter, the old
                        // value is already null and assigned, so the call returns without
                        // recursing.
                        this._ParentParm.Entity = null;
                        previousValue.ChildParm = null;
                    }
                    // Assigned before the partner call so that value.ChildParm = this, when it
                    // reaches back into this setter, finds this link already in place and stops.
                    this._ParentParm.Entity = value;
                    if ((value != null))
                    {
                        value.ChildParm = this;
                    }
                    this.SendPropertyChanged("ParentParm");
                }
            }
        }

        [AssociationAttribute(Name = "ReportParameterControl_ValueList", Storage = "_ValueLists", ThisKey = "ParameterName", OtherKey = "ParameterName")]
        public System.Data.Linq.EntitySet<ValueList> ValueLists
        {
            get
            {
                return this._ValueLists;
            }
            set
            {
                // Assign replaces the set's contents with the given items rather than storing the
                // passed collection object, and the attach and detach callbacks run for the items
                // involved.
                this._ValueLists.Assign(value);
            }
        }

        /// <summary>
        /// IsForeignKey marks this as the side that holds the key: ReportID here matches ReportID
        /// on ReportData.
        /// </summary>
        [AssociationAttribute(Name = "ReportData_ReportParameterControl", Storage = "_ReportData", ThisKey = "ReportID", OtherKey = "ReportID", IsForeignKey = true)]
        public ReportData ReportData
        {
            get
            {
                return this._ReportData.Entity;
            }
            set
            {
                ReportData previousValue = this._ReportData.Entity;
                if (((previousValue != value)
                            || (this._ReportData.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ReportData.Entity = null;
                        // Removing from the old report's collection and adding to the new one's
                        // keeps ReportParameterControls in step with this reference.
                        previousValue.ReportParameterControls.Remove(this);
                    }
                    this._ReportData.Entity = value;
                    if ((value != null))
                    {
                        value.ReportParameterControls.Add(this);
                        // Writes the field, not the ReportID property, whose setter would throw
                        // now that the reference has a value; no PropertyChanged is raised for
                        // ReportID.
                        this._ReportID = value.ReportID;
                    }
                    else
                    {
                        // Clearing the report resets the key to 0; a control with ReportID 12 has
                        // ReportID 0 after ReportData is set to null.
                        this._ReportID = default(int);
                    }
                    this.SendPropertyChanged("ReportData");
                }
            }
        }

        /// <summary>
        /// The side that holds the key: ChildParmID here matches the partner's RefType.
        /// </summary>
        [AssociationAttribute(Name = "ReportParameterControl_ReportParameterControl", Storage = "_ChildParm", ThisKey = "ChildParmID", OtherKey = "RefType", IsForeignKey = true)]
        public ReportParameterControl ChildParm
        {
            get
            {
                return this._ChildParm.Entity;
            }
            set
            {
                ReportParameterControl previousValue = this._ChildParm.Entity;
                if (((previousValue != value)
                            || (this._ChildParm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ChildParm.Entity = null;
                        // As in ParentParm, the own reference is cleared first, so the old
                        // partner's call back into ChildParm sees null already assigned and stops.
                        previousValue.ParentParm = null;
                    }
                    this._ChildParm.Entity = value;
                    if ((value != null))
                    {
                        value.ParentParm = this;
                        // Copies the partner's RefType into the key field directly; for a partner
                        // with RefType "A" this control's ChildParmID becomes "A", and assigning
                        // null resets it to null.
                        this._ChildParmID = value.RefType;
                    }
                    else
                    {
                        this._ChildParmID = default(string);
                    }
                    this.SendPropertyChanged("ChildParm");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the shared args with an empty property name, so listeners are not told which
        /// property will change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the EntitySet when an item is added; setting the item's ReportParameterControl
        /// runs its setter, which also copies this control's ParameterName into the item.
        /// </summary>
        private void attach_ValueLists(ValueList entity)
        {
            this.SendPropertyChanging();
            entity.ReportParameterControl = this;
        }

        /// <summary>
        /// Called when an item is removed; clearing its reference makes the item's setter reset its
        /// ParameterName to null.
        /// </summary>
        private void detach_ValueLists(ValueList entity)
        {
            this.SendPropertyChanging();
            entity.ReportParameterControl = null;
        }

        /// <summary>
        /// Carries attributes only, for the MetadataTypeAttribute above; its member names must
        /// match the entity's properties for the attributes to apply, and the private constructor
        /// keeps other classes from creating it.
        /// </summary>
        internal sealed class ReportParameterControlMetaData
        {

            private ReportParameterControlMetaData()
            {
                this.ValueLists = null;
                this.ChildParm = null;
            }

            /// <summary>
            /// IncludeAttribute makes a domain service send the associated value lists to the
            /// client together with this entity; without it the association is left out.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public System.Data.Linq.EntitySet<ValueList> ValueLists;

            /// <summary>
            /// Likewise sends the linked child control along with this entity.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ReportParameterControl ChildParm;
        }
    }
}
